/*
 * Looks up a machine by its number, shows its game, brand and current counters, and sends new
 * entry and exit counters back through clsParametros.WmGlWeb. pic_enter_Click_1 must run first,
 * because it fills the labels and stores IdMaq and IdRec, and the Guardar handler sends IdRec with
 * the two edited counters. Replies from every remote call are '|'-separated strings split into the
 * shared vec array. Focus handlers hand the focused box to Teclado.Caja, and key handlers filter
 * typed characters through clsUtil.ValidarCaja. The bottom icons close this form and open other
 * forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using sytedor.Clases;

namespace sytedor
{
	public class Contadores : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox TxtCancel;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox TxtJack;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox TxtBilletero;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TxtSalidas;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TxtEntradas;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label txtmarca;
		private System.Windows.Forms.Label txtjuego;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pic_enter;
		private System.Windows.Forms.TextBox txtNromaquina;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label labContadores;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.PictureBox pcPassword;
		private System.Windows.Forms.PictureBox pcSlot;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem mnt_salir;
		private System.Windows.Forms.Panel panel4;
		private sytedor.Teclado Teclado;
		private System.Windows.Forms.MenuItem menuItem1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// IdMaq and IdRec are filled from lookup replies, and IdRec is the record key the save
        /// call sends; IdRec changes only when a counter query answers OK.
        /// </summary>
        private string IdMaq = string.Empty;
        private string IdRec = string.Empty;
        private string Moneda = string.Empty;
        /// <summary>
        /// vec and str_datos hold the latest remote reply and are overwritten by each call;
        /// chr_separador is the field delimiter for every reply.
        /// </summary>
        private string[] vec;
        private string str_datos;
        private char chr_separador = '|';
		private sytedor.Clases.clsUtil objUtil =new sytedor.Clases.clsUtil();

		public Contadores()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The Billetero, Jack Pot and Cancel boxes start disabled, so only the machine number,
		/// Entradas and Salidas take input. KeyPreview lets Contadores_KeyDown see keys before the
		/// focused control does.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Contadores));
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.Teclado = new sytedor.Teclado();
			this.TxtCancel = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.TxtJack = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.TxtBilletero = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.TxtSalidas = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TxtEntradas = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtmarca = new System.Windows.Forms.Label();
			this.txtjuego = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pic_enter = new System.Windows.Forms.PictureBox();
			this.txtNromaquina = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.labContadores = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pcPassword = new System.Windows.Forms.PictureBox();
			this.pcSlot = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnt_salir = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.panel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightBlue;
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.TxtCancel);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.TxtJack);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.TxtBilletero);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.TxtSalidas);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.TxtEntradas);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Location = new System.Drawing.Point(1, 72);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(237, 132);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.Teclado);
			this.panel4.Location = new System.Drawing.Point(144, 6);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(100, 121);
			// 
			// Teclado
			// 
			this.Teclado._Caja = null;
			this.Teclado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.Teclado.Location = new System.Drawing.Point(0, 0);
			this.Teclado.Name = "Teclado";
			this.Teclado.Size = new System.Drawing.Size(94, 120);
			this.Teclado.TabIndex = 0;
			// 
			// TxtCancel
			// 
			this.TxtCancel.BackColor = System.Drawing.Color.White;
			this.TxtCancel.Enabled = false;
			this.TxtCancel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.TxtCancel.Location = new System.Drawing.Point(53, 106);
			this.TxtCancel.Name = "TxtCancel";
			this.TxtCancel.Size = new System.Drawing.Size(90, 24);
			this.TxtCancel.TabIndex = 5;
			this.TxtCancel.GotFocus += new System.EventHandler(this.TxtCancel_GotFocus);
			this.TxtCancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCancel_KeyPress);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label8.Location = new System.Drawing.Point(6, 111);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(44, 17);
			this.label8.Text = "Cancel";
			// 
			// TxtJack
			// 
			this.TxtJack.Enabled = false;
			this.TxtJack.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.TxtJack.Location = new System.Drawing.Point(53, 80);
			this.TxtJack.Name = "TxtJack";
			this.TxtJack.Size = new System.Drawing.Size(90, 24);
			this.TxtJack.TabIndex = 4;
			this.TxtJack.GotFocus += new System.EventHandler(this.TxtJack_GotFocus);
			this.TxtJack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtJack_KeyPress);
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label7.Location = new System.Drawing.Point(6, 84);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(45, 14);
			this.label7.Text = "Jack Pot";
			// 
			// TxtBilletero
			// 
			this.TxtBilletero.BackColor = System.Drawing.Color.White;
			this.TxtBilletero.Enabled = false;
			this.TxtBilletero.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.TxtBilletero.Location = new System.Drawing.Point(53, 54);
			this.TxtBilletero.Name = "TxtBilletero";
			this.TxtBilletero.Size = new System.Drawing.Size(90, 24);
			this.TxtBilletero.TabIndex = 3;
			this.TxtBilletero.GotFocus += new System.EventHandler(this.TxtBilletero_GotFocus);
			this.TxtBilletero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBilletero_KeyPress_1);
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(6, 60);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(59, 14);
			this.label6.Text = "Billetero";
			// 
			// TxtSalidas
			// 
			this.TxtSalidas.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.TxtSalidas.Location = new System.Drawing.Point(53, 28);
			this.TxtSalidas.Name = "TxtSalidas";
			this.TxtSalidas.Size = new System.Drawing.Size(90, 24);
			this.TxtSalidas.TabIndex = 2;
			this.TxtSalidas.GotFocus += new System.EventHandler(this.TxtSalidas_GotFocus);
			this.TxtSalidas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSalidas_KeyPress);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(7, 35);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 14);
			this.label5.Text = "Salidas";
			// 
			// TxtEntradas
			// 
			this.TxtEntradas.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.TxtEntradas.Location = new System.Drawing.Point(53, 2);
			this.TxtEntradas.Name = "TxtEntradas";
			this.TxtEntradas.Size = new System.Drawing.Size(90, 24);
			this.TxtEntradas.TabIndex = 1;
			this.TxtEntradas.GotFocus += new System.EventHandler(this.TxtEntradas_GotFocus);
			this.TxtEntradas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtEntradas_KeyPress);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(6, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(59, 14);
			this.label4.Text = "Entradas";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.LightBlue;
			this.panel2.Controls.Add(this.txtmarca);
			this.panel2.Controls.Add(this.txtjuego);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.pic_enter);
			this.panel2.Controls.Add(this.txtNromaquina);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Location = new System.Drawing.Point(1, 1);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(237, 70);
			// 
			// txtmarca
			// 
			this.txtmarca.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtmarca.Location = new System.Drawing.Point(101, 52);
			this.txtmarca.Name = "txtmarca";
			this.txtmarca.Size = new System.Drawing.Size(108, 15);
			// 
			// txtjuego
			// 
			this.txtjuego.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtjuego.Location = new System.Drawing.Point(7, 52);
			this.txtjuego.Name = "txtjuego";
			this.txtjuego.Size = new System.Drawing.Size(108, 15);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(126, 39);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(83, 13);
			this.label3.Text = "Marca";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(11, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 13);
			this.label2.Text = "Juego";
			// 
			// pic_enter
			// 
			this.pic_enter.Image = ((System.Drawing.Image)(resources.GetObject("pic_enter.Image")));
			this.pic_enter.Location = new System.Drawing.Point(126, 12);
			this.pic_enter.Name = "pic_enter";
			this.pic_enter.Size = new System.Drawing.Size(24, 24);
			this.pic_enter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pic_enter.Click += new System.EventHandler(this.pic_enter_Click_1);
			// 
			// txtNromaquina
			// 
			this.txtNromaquina.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.txtNromaquina.Location = new System.Drawing.Point(3, 14);
			this.txtNromaquina.Name = "txtNromaquina";
			this.txtNromaquina.Size = new System.Drawing.Size(112, 24);
			this.txtNromaquina.TabIndex = 0;
			this.txtNromaquina.GotFocus += new System.EventHandler(this.txtNromaquina_GotFocus);
			this.txtNromaquina.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNromaquina_KeyPress_1);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(7, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 13);
			this.label1.Text = "Nro Máquina";
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(179, 256);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(52, 12);
			this.label10.Text = "Password";
			// 
			// labContadores
			// 
			this.labContadores.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.labContadores.ForeColor = System.Drawing.Color.Black;
			this.labContadores.Location = new System.Drawing.Point(133, 256);
			this.labContadores.Name = "labContadores";
			this.labContadores.Size = new System.Drawing.Size(40, 12);
			this.labContadores.Text = "Slots";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.LightBlue;
			this.panel3.Controls.Add(this.pcPassword);
			this.panel3.Controls.Add(this.pcSlot);
			this.panel3.Location = new System.Drawing.Point(10, 206);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(224, 50);
			// 
			// pcPassword
			// 
			this.pcPassword.Image = ((System.Drawing.Image)(resources.GetObject("pcPassword.Image")));
			this.pcPassword.Location = new System.Drawing.Point(175, 2);
			this.pcPassword.Name = "pcPassword";
			this.pcPassword.Size = new System.Drawing.Size(46, 47);
			this.pcPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pcPassword.Tag = "uuu";
			this.pcPassword.Click += new System.EventHandler(this.pcPassword_Click);
			// 
			// pcSlot
			// 
			this.pcSlot.Image = ((System.Drawing.Image)(resources.GetObject("pcSlot.Image")));
			this.pcSlot.Location = new System.Drawing.Point(123, 2);
			this.pcSlot.Name = "pcSlot";
			this.pcSlot.Size = new System.Drawing.Size(46, 48);
			this.pcSlot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pcSlot.Tag = "uuu";
			this.pcSlot.Click += new System.EventHandler(this.pcSlot_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.mnt_salir);
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			// 
			// mnt_salir
			// 
			this.mnt_salir.Text = "Salir";
			this.mnt_salir.Click += new System.EventHandler(this.mnt_salir_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Guardar";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// Contadores
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.label10);
			this.Controls.Add(this.labContadores);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "Contadores";
			this.Text = "Contadores";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contadores_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void txtNromaquina_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (objUtil.ValidarCaja(e)) 
			{
				e.Handled = false;
			}
			else 
			{
				e.Handled = true;		
			}				
		}

		/// <summary>
		/// ValidarCaja decides each key: true lets the character reach the box, and false sets
		/// Handled so the character is dropped.
		/// </summary>
		private void TxtEntradas_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (objUtil.ValidarCaja(e)) 
			{
				e.Handled = false;
			}
			else 
			{
				e.Handled = true;		
			}	
		}

		private void TxtSalidas_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (objUtil.ValidarCaja(e)) 
			{
				e.Handled = false;
			}
			else 
			{
				e.Handled = true;		
			}	
		}

		private void TxtBilletero_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The disabled counter boxes swallow every key, so their values come only from the
			// server reply.
			e.Handled = true;		
		}

		private void TxtJack_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;		
		}

		private void TxtCancel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;		
		}

		/// <summary>
		/// Clears the counters and machine labels but keeps the machine number, so the user can
		/// retry or type the next one. An empty game or brand label also makes the save check fail
		/// until a new lookup succeeds.
		/// </summary>
		private void LimpiaForma()
		{
			TxtEntradas.Text="";
			TxtSalidas.Text="";
			TxtBilletero.Text="";
			TxtJack.Text="";
			TxtCancel.Text="";
			txtjuego.Text="";
			txtmarca.Text="";
		}

		/// <summary>
		/// Closes this form before showing frmMaquina modally, then disposes the dialog once it
		/// returns.
		/// </summary>
		private void pcSlot_Click(object sender, System.EventArgs e)
		{
			this.Close();
			frmMaquina NewMaquina = new frmMaquina();
			NewMaquina.ShowDialog();	
			NewMaquina.Dispose();
		}

		private void mnt_salir_Click(object sender, System.EventArgs e)
		{
			// Only a Yes answer closes and disposes the form; No leaves it open as it was.
			if (MessageBox.Show("Realmente desea salir de la aplicación", "GLoBUS mobile", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				this.Close();
				this.Dispose();
			}
		}

		private void Contadores_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Up)
			{
			}
			if(e.KeyCode == Keys.Down )
			{
			}
			if(e.KeyCode == Keys.Left)
			{
			}
			if(e.KeyCode == Keys.Right)
			{
			}
			if(e.KeyCode == Keys.Enter)
			{
			}
		}

		private void pic_enter_Click_1(object sender, System.EventArgs e)
		{
            string str_respuesta="";
			try
			{
				objUtil.Activar_Cursor(true);
				if (this.txtNromaquina.Text!="")
				{
					str_respuesta = clsParametros.WmGlWeb.WM_RetornarDatosMaquina(this.txtNromaquina.Text, clsDefiniciones.vp_IdNego);
					if (str_respuesta != "")
					{
						// For example, a reply 'A|B|C|D' sets IdMaq to A, the game label to B, the
						// brand label to C and Moneda to D. An empty reply means the machine does
						// not exist.
						vec = str_respuesta.Split(chr_separador);
						IdMaq = vec[0];
						this.txtjuego.Text  =vec[1];
						this.txtmarca.Text  =vec[2];
						Moneda              =vec[3];
						
						str_respuesta = clsParametros.WmGlWeb.WM_ConsultaContadoresActuales(IdMaq, clsDefiniciones.vp_IdNego);
						vec = str_respuesta.Split(chr_separador);
					
						// A reply like 'OK|100|40|20|5|3|77' sets Entradas 100, Salidas 40,
						// Billetero 20, Jack Pot 5, Cancel 3 and IdRec 77, each parsed as a
						// double, with the second assignment deciding the final text. Any other
						// first field shows the server message from vec[1] and leaves the counter
						// boxes unchanged.
						if (vec[0] == "OK")
						{
							this.TxtEntradas.Text = Convert.ToDouble(vec[1]).ToString("#,#");
							this.TxtEntradas.Text = Convert.ToDouble(vec[1]).ToString("");
							this.TxtSalidas.Text  = Convert.ToDouble(vec[2]).ToString("#,#");
							this.TxtSalidas.Text  = Convert.ToDouble(vec[2]).ToString("");
							this.TxtBilletero.Text= Convert.ToDouble(vec[3]).ToString("#,#");
							this.TxtBilletero.Text= Convert.ToDouble(vec[3]).ToString("");
							this.TxtJack.Text     = Convert.ToDouble(vec[4]).ToString("#,#");
							this.TxtJack.Text     = Convert.ToDouble(vec[4]).ToString("");
							this.TxtCancel.Text   = Convert.ToDouble(vec[5]).ToString("#,#");
							this.TxtCancel.Text   = Convert.ToDouble(vec[5]).ToString("");
							IdRec                 = Convert.ToDouble(vec[6]).ToString("#,#");
							IdRec                 = Convert.ToDouble(vec[6]).ToString("");
						}
						else
						{
							objUtil.Activar_Cursor(false);
							MessageBox.Show(vec[1], "GLoBUS mobile");
							return;
						}
					}
					else
					{
						// For an unknown machine, everything is cleared and focus returns to the
						// number box for another try.
						objUtil.Activar_Cursor(false);
						LimpiaForma();
						this.txtNromaquina.Focus();
						MessageBox.Show("El Codigo de la máquina no existe","GLoBUS mobile");						
					}
					objUtil.Activar_Cursor(false);
				}
				else
				{
					objUtil.Activar_Cursor(false);
					MessageBox.Show("Por favor ingrese un numero valido","GLoBUS mobile");						
					return;
				}	
			}
			catch(Exception exc)
			{
				objUtil.Activar_Cursor(false);
				MessageBox.Show(exc.Message,"GLoBUS mobile");
			}
		}

		/// <summary>
		/// Creates CambiarPass, closes this form, then shows the dialog modally and disposes it
		/// after it closes.
		/// </summary>
		private void pcPassword_Click(object sender, System.EventArgs e)
		{
			CambiarPass FrmCambiarPass =new CambiarPass();
			this.Close();
			FrmCambiarPass.ShowDialog();		
			FrmCambiarPass.Dispose();
		}

		private void txtNromaquina_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (objUtil.ValidarCaja(e)) 
			{
				e.Handled = false;
			}
			else 
			{
				e.Handled = true;		
			}	
		}

		private void TxtBilletero_KeyPress_1(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;		
		}

		/// <summary>
		/// Guardar requires the number, game, brand, Entradas, Salidas and Billetero to be
		/// non-empty; Jack Pot and Cancel are neither checked nor sent. Game and brand are set only
		/// by a lookup, so a lookup must have succeeded first. The single &amp; evaluates all six
		/// comparisons, with the same result as &amp;&amp;.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			if(this.txtNromaquina.Text != "" &        
				this.txtjuego.Text     != ""  &          
				this.txtmarca.Text     != ""  &
				this.TxtEntradas.Text  != ""  &        
				this.TxtSalidas.Text   != ""  &          
				this.TxtBilletero.Text != "")
			{
				objUtil.Activar_Cursor(true);
				str_datos = clsParametros.WmGlWeb.WM_actaulizaContadoresEyS(IdRec, clsDefiniciones.vp_IdNego, this.TxtEntradas.Text,
					this.TxtSalidas.Text);
				// If the first field is not OK, vec[1] is shown as the problem. With OK, a vec[1]
				// of '-1' means the collection is not open, '-2' means the new counters are not
				// above the current ones, and '0' with a vec[2] of '0' means the update was
				// refused. For example, 'OK|0|1' and 'OK|7' both reach the success path.
				vec = str_datos.Split(chr_separador);
				if (vec[0] == "OK")
				{
					switch (vec[1])
					{
						case "-1":
							objUtil.Activar_Cursor(false);
							MessageBox.Show("El recaudo no se encuetra abierto", "GLoBUS mobile");
							return;
						case "-2":
							objUtil.Activar_Cursor(false);
							MessageBox.Show("Verifique que los contadores a actualizar sean superiores a los actuales", "GLoBUS mobile");
							return;
						case "0": 
							if(vec[2] == "0")
							{
								objUtil.Activar_Cursor(false);
								MessageBox.Show("Los contadores no pueden ser acutalizados", "GLoBUS mobile");
								return;
							}
							break;
						default:
							break;
					}
				}
				else 
				{
					objUtil.Activar_Cursor(false);
					MessageBox.Show("Problemas al actualizar. "+ vec[1], "GLoBUS mobile");
					return;
				}
				// On success the user gets a confirmation, the form is cleared and focus returns
				// to the machine number for the next entry.
				MessageBox.Show("Datos actualizados", "GLoBUS mobile");
				LimpiaForma();
				this.txtNromaquina.Focus();
				objUtil.Activar_Cursor(false);
			}
			else
			{
				MessageBox.Show("Datos incompletos", "GLoBUS mobile");
				this.txtNromaquina.Focus();
			}
		}

		/// <summary>
		/// Each editable box assigns itself to Teclado.Caja when it gets focus, so Caja always
		/// follows the focused input.
		/// </summary>
		private void txtNromaquina_GotFocus(object sender, System.EventArgs e)
		{
			Teclado.Caja = this.txtNromaquina;
		}

		private void TxtEntradas_GotFocus(object sender, System.EventArgs e)
		{
			Teclado.Caja = this.TxtEntradas;
		}

		private void TxtSalidas_GotFocus(object sender, System.EventArgs e)
		{
			Teclado.Caja = this.TxtSalidas;
		}

		/// <summary>
		/// The disabled boxes set Caja to null instead of to themselves.
		/// </summary>
		private void TxtBilletero_GotFocus(object sender, System.EventArgs e)
		{
			Teclado.Caja = null;
		}

		private void TxtJack_GotFocus(object sender, System.EventArgs e)
		{
			Teclado.Caja = null;
		}

		private void TxtCancel_GotFocus(object sender, System.EventArgs e)
		{
			Teclado.Caja = null;
		}
	}
}
