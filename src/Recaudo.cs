/*
 * This collection form looks up a machine by number through clsParametros.wmpokarM, loads its open
 * collection counters and sends all five counters back. pic_enter_Click fills the game and brand
 * labels first, and the Guardar button will not send until those labels and the main counters are
 * filled. Replies are '|'-separated strings split into the shared vec field. Every counter box is
 * editable and filtered through clsUtil.ValidarCaja. The bottom icons open another form modally
 * and close this one once it returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace sytedor
{
	public class Recaudo : System.Windows.Forms.Form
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
		/// <summary>
		/// This is the delimiter for every remote reply; vec and str_datos below hold the latest
		/// reply and are reused by each call.
		/// </summary>
		private char chr_separador='|';
		
		private sytedor.Clases.clsUtil objUtil = new sytedor.Clases.clsUtil();

		private string[] vec;
		private string str_datos;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label txtmarca;
		private System.Windows.Forms.Label txtjuego;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pic_enter;
		private System.Windows.Forms.TextBox txtNromaquina;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label labContadores;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.PictureBox pcPassword;
		private System.Windows.Forms.PictureBox pcCaja;
		private System.Windows.Forms.PictureBox pcSlot;
		private System.Windows.Forms.PictureBox pcContadores;
	

		private System.ComponentModel.IContainer components = null;

		public Recaudo()
		{
			InitializeComponent();
		}


		/// <summary>
		/// The lookup makes two calls, both keyed by the typed machine number:
		/// WM_RetornarDatosMaquina gives the game and brand, and WM_CargarDatosRecaudo gives the
		/// counters. The cursor is turned off on every exit, including the catch.
		/// </summary>
		private void pic_enter_Click(object sender, System.EventArgs e)
		{
			try
			{
				objUtil.Activar_Cursor(true);

				if (this.txtNromaquina.Text=="")
				{
					objUtil.Activar_Cursor(false);
					MessageBox.Show("Por favor ingrese un numero valido","sytedor");					
					return;
				}

				str_datos = sytedor.Clases.clsParametros.wmpokarM.WM_RetornarDatosMaquina (this.txtNromaquina.Text);
				if (str_datos=="")
				{
					objUtil.Activar_Cursor(false);
					LimpiaForma();
					
					this.txtNromaquina.Focus();
					MessageBox.Show("El Codigo de la máquina no existe","sytedor");
				}
				else
				{
					// For example, a reply 'A|B' sets the game to A and the brand to B.
					vec=str_datos.Split(chr_separador);

					this.txtjuego.Text=vec[0];
					this.txtmarca.Text=vec[1];

					str_datos = sytedor.Clases.clsParametros.wmpokarM.WM_CargarDatosRecaudo(this.txtNromaquina.Text);

					vec=str_datos.Split(chr_separador);

					// The first field also acts as a status. A negative value such as '-1' means
					// there is no open collection and clears the form. Otherwise '150|80|30|0|2'
					// sets Entradas 150, Salidas 80, Billetero 30, Jack Pot 0 and Cancel 2. A
					// non-integer first field makes Convert.ToInt32 throw, and the catch shows the
					// message.
					if (Convert.ToInt32(vec[0])<0)
					{
						this.txtNromaquina.Focus();
						LimpiaForma();
						MessageBox.Show("El Codigo de la máquina no tiene recaudo abierto","sytedor");
					}
					else				
					{
						this.TxtEntradas.Text=vec[0];
						this.TxtSalidas.Text=vec[1];
						this.TxtBilletero.Text=vec[2];
						this.TxtJack.Text=vec[3];
						this.TxtCancel.Text=vec[4];
						this.TxtEntradas.Focus();
					}
					objUtil.Activar_Cursor(false);
				}
			}
			catch(Exception ex)
			{
				objUtil.Activar_Cursor(false);
				MessageBox.Show(ex.Message,"sytedor");
			}	
		}

		/// <summary>
		/// Jack Pot and Cancel may be blank but are still sent. All six values go to
		/// WM_ActualizarRecaudo keyed by the machine number, then the form is cleared and focus
		/// returns to the number box.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (this.txtNromaquina.Text!="" & this.txtjuego.Text!="" & this.txtmarca.Text!="" & this.TxtEntradas.Text!="" & this.TxtSalidas.Text!="" &  this.TxtBilletero.Text!="")
			{
				objUtil.Activar_Cursor(true);
				str_datos = sytedor.Clases.clsParametros.wmpokarM.WM_ActualizarRecaudo(this.txtNromaquina.Text,this.TxtEntradas.Text,this.TxtSalidas.Text,this.TxtBilletero.Text,this.TxtJack.Text,this.TxtCancel.Text);				
				MessageBox.Show("Datos actualizados","sytedor");
				LimpiaForma();
				this.txtNromaquina.Focus();
				objUtil.Activar_Cursor(false);
			}		
			else
			{
				MessageBox.Show("Datos incompletos","sytedor");
				this.txtNromaquina.Focus();
			}	
		}

		private void txtNromaquina_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// If ValidarCaja returns true the key passes through; if false, the key is marked
			// handled and the box drops it.
			if (objUtil.ValidarCaja(e)) e.Handled = false; else e.Handled =true; 			
		}

		private void TxtEntradas_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (objUtil.ValidarCaja(e)) e.Handled = false; else e.Handled =true; 		
		}

		private void TxtSalidas_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (objUtil.ValidarCaja(e)) e.Handled = false; else e.Handled =true; 		
		}

		private void TxtBilletero_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (objUtil.ValidarCaja(e)) e.Handled = false; else e.Handled =true; 		
		}

		private void TxtJack_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (objUtil.ValidarCaja(e)) e.Handled = false; else e.Handled =true; 		
		}

		private void TxtCancel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (objUtil.ValidarCaja(e)) e.Handled = false; else e.Handled =true; 		
		}

		/// <summary>
		/// Clears the counters and labels but keeps the machine number.
		/// </summary>
		private void LimpiaForma()
		{
			this.TxtEntradas.Text="";
			this.TxtSalidas.Text="";
			this.TxtBilletero.Text="";
			this.TxtJack.Text="";
			this.TxtCancel.Text="";
			this.txtjuego.Text="";
			this.txtmarca.Text="";
		}

		/// <summary>
		/// Shows frmMaquina modally, disposes it, and only then closes this form.
		/// </summary>
		private void pcSlot_Click(object sender, System.EventArgs e)
		{
			frmMaquina objmaquina = new frmMaquina();
			objmaquina.ShowDialog();
			objmaquina.Dispose();
			this.Close();
		}

		/// <summary>
		/// Opens a new Recaudo modally over this one, and this instance closes after the new one is
		/// dismissed.
		/// </summary>
		private void pcContadores_Click_1(object sender, System.EventArgs e)
		{
			Recaudo objRecaudo = new Recaudo();
			objRecaudo.ShowDialog();
			objRecaudo.Dispose();
			this.Close();
		}

		/// <summary>
		/// Follows the same pattern with CuadreCaja: modal dialog, dispose, then close this form.
		/// </summary>
		private void pcCaja_Click_1(object sender, System.EventArgs e)
		{
			CuadreCaja objCuadreCaja = new CuadreCaja();
			objCuadreCaja.ShowDialog();
			objCuadreCaja.Dispose();
			this.Close();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recaudo));
			this.panel1 = new System.Windows.Forms.Panel();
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
			this.button1 = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtmarca = new System.Windows.Forms.Label();
			this.txtjuego = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pic_enter = new System.Windows.Forms.PictureBox();
			this.txtNromaquina = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.labContadores = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pcPassword = new System.Windows.Forms.PictureBox();
			this.pcCaja = new System.Windows.Forms.PictureBox();
			this.pcSlot = new System.Windows.Forms.PictureBox();
			this.pcContadores = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			base.SuspendLayout();
			this.panel1.BackColor = System.Drawing.Color.LightBlue;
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
			this.panel1.Location = new System.Drawing.Point(1, 77);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(239, 112);
			this.TxtCancel.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Regular);
			this.TxtCancel.Location = new System.Drawing.Point(118, 87);
			this.TxtCancel.Name = "TxtCancel";
			this.TxtCancel.Size = new System.Drawing.Size(112, 18);
			this.TxtCancel.TabIndex = 5;
			this.TxtCancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtCancel_KeyPress);
			this.label8.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label8.Location = new System.Drawing.Point(6, 89);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(94, 17);
			this.label8.Text = "Cancel Credit";
			this.TxtJack.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Regular);
			this.TxtJack.Location = new System.Drawing.Point(118, 67);
			this.TxtJack.Name = "TxtJack";
			this.TxtJack.Size = new System.Drawing.Size(112, 18);
			this.TxtJack.TabIndex = 4;
			this.TxtJack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtJack_KeyPress);
			this.label7.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label7.Location = new System.Drawing.Point(6, 70);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 14);
			this.label7.Text = "Jack Pot";
			this.TxtBilletero.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Regular);
			this.TxtBilletero.Location = new System.Drawing.Point(118, 46);
			this.TxtBilletero.Name = "TxtBilletero";
			this.TxtBilletero.Size = new System.Drawing.Size(112, 18);
			this.TxtBilletero.TabIndex = 3;
			this.TxtBilletero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtSalidas_KeyPress);
			this.label6.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(6, 49);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(59, 14);
			this.label6.Text = "Billetero";
			this.TxtSalidas.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Regular);
			this.TxtSalidas.Location = new System.Drawing.Point(118, 26);
			this.TxtSalidas.Name = "TxtSalidas";
			this.TxtSalidas.Size = new System.Drawing.Size(112, 18);
			this.TxtSalidas.TabIndex = 2;
			this.TxtSalidas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtSalidas_KeyPress);
			this.label5.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(7, 29);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 14);
			this.label5.Text = "Salidas";
			this.TxtEntradas.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Regular);
			this.TxtEntradas.Location = new System.Drawing.Point(118, 5);
			this.TxtEntradas.Name = "TxtEntradas";
			this.TxtEntradas.Size = new System.Drawing.Size(112, 18);
			this.TxtEntradas.TabIndex = 1;
			this.TxtEntradas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtEntradas_KeyPress);
			this.label4.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(6, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(59, 14);
			this.label4.Text = "Entradas";
			this.button1.BackColor = System.Drawing.Color.LightBlue;
			this.button1.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.button1.Location = new System.Drawing.Point(67, 197);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(118, 17);
			this.button1.TabIndex = 6;
			this.button1.Text = "Guardar";
			this.button1.Click += new System.EventHandler(button1_Click);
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
			this.panel2.Size = new System.Drawing.Size(238, 70);
			this.txtmarca.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			this.txtmarca.Location = new System.Drawing.Point(124, 50);
			this.txtmarca.Name = "txtmarca";
			this.txtmarca.Size = new System.Drawing.Size(108, 15);
			this.txtjuego.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			this.txtjuego.Location = new System.Drawing.Point(7, 50);
			this.txtjuego.Name = "txtjuego";
			this.txtjuego.Size = new System.Drawing.Size(108, 15);
			this.label3.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(126, 37);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(83, 13);
			this.label3.Text = "Marca";
			this.label2.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(11, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 13);
			this.label2.Text = "Juego";
			this.pic_enter.Image = (System.Drawing.Image)resources.GetObject("pic_enter.Image");
			this.pic_enter.Location = new System.Drawing.Point(126, 12);
			this.pic_enter.Name = "pic_enter";
			this.pic_enter.Size = new System.Drawing.Size(24, 24);
			this.pic_enter.Click += new System.EventHandler(pic_enter_Click);
			this.txtNromaquina.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Regular);
			this.txtNromaquina.Location = new System.Drawing.Point(3, 19);
			this.txtNromaquina.Name = "txtNromaquina";
			this.txtNromaquina.Size = new System.Drawing.Size(112, 18);
			this.txtNromaquina.TabIndex = 0;
			this.txtNromaquina.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtNromaquina_KeyPress);
			this.label1.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(7, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 13);
			this.label1.Text = "Nro Máquina";
			this.label10.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(179, 273);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(52, 12);
			this.label10.Text = "Password";
			this.label9.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(134, 273);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(37, 12);
			this.label9.Text = "Caja";
			this.label11.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Location = new System.Drawing.Point(67, 273);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(45, 12);
			this.label11.Text = "Recaudo";
			this.labContadores.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Bold);
			this.labContadores.ForeColor = System.Drawing.Color.Black;
			this.labContadores.Location = new System.Drawing.Point(18, 274);
			this.labContadores.Name = "labContadores";
			this.labContadores.Size = new System.Drawing.Size(40, 12);
			this.labContadores.Text = "Slots";
			this.panel3.BackColor = System.Drawing.Color.LightBlue;
			this.panel3.Controls.Add(this.pcPassword);
			this.panel3.Controls.Add(this.pcCaja);
			this.panel3.Controls.Add(this.pcSlot);
			this.panel3.Controls.Add(this.pcContadores);
			this.panel3.Location = new System.Drawing.Point(7, 221);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(223, 50);
			this.pcPassword.Image = (System.Drawing.Image)resources.GetObject("pcPassword.Image");
			this.pcPassword.Location = new System.Drawing.Point(175, 2);
			this.pcPassword.Name = "pcPassword";
			this.pcPassword.Size = new System.Drawing.Size(46, 47);
			this.pcPassword.Tag = "uuu";
			this.pcCaja.Image = (System.Drawing.Image)resources.GetObject("pcCaja.Image");
			this.pcCaja.Location = new System.Drawing.Point(118, 3);
			this.pcCaja.Name = "pcCaja";
			this.pcCaja.Size = new System.Drawing.Size(46, 47);
			this.pcCaja.Tag = "uuu";
			this.pcCaja.Click += new System.EventHandler(pcCaja_Click_1);
			this.pcSlot.Image = (System.Drawing.Image)resources.GetObject("pcSlot.Image");
			this.pcSlot.Location = new System.Drawing.Point(0, 2);
			this.pcSlot.Name = "pcSlot";
			this.pcSlot.Size = new System.Drawing.Size(46, 48);
			this.pcSlot.Tag = "uuu";
			this.pcSlot.Click += new System.EventHandler(pcSlot_Click);
			this.pcContadores.Image = (System.Drawing.Image)resources.GetObject("pcContadores.Image");
			this.pcContadores.Location = new System.Drawing.Point(59, 3);
			this.pcContadores.Name = "pcContadores";
			this.pcContadores.Size = new System.Drawing.Size(51, 45);
			this.pcContadores.Tag = "uuu";
			this.pcContadores.Click += new System.EventHandler(pcContadores_Click_1);
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			base.ClientSize = new System.Drawing.Size(240, 294);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.labContadores);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.panel2);
			base.Name = "Recaudo";
			this.Text = "Recaudo";
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		#endregion

	}
}
