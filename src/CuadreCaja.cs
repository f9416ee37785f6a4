/*
 * Shows a cash balance summary for the current session. When the form loads, it asks the web
 * service for a DataSet and binds that DataSet's "rec_slots" table to the grid. It then asks the
 * service for a pipe-delimited totals string and fills the income, expense, bases and balance
 * boxes from its fields. Any failure during loading is caught and reported in a message box. Three
 * of the icons each open another form modally and then close this one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using sytedor.Clases;
using sytedor.WMpokar;

namespace sytedor
{
	/// <summary>
	/// Descripción breve de CuadreCaja.
	/// </summary>
	public class CuadreCaja : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.DataGrid gridCaja;
		private System.Windows.Forms.TextBox txtValorIng;
		private System.Windows.Forms.TextBox txtValorEgr;
		private System.Windows.Forms.TextBox txtSaldo;
		private System.Windows.Forms.TextBox txtBases;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label labContadores;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.PictureBox pcPassword;
		private System.Windows.Forms.PictureBox pcRecaudo;
		private System.Windows.Forms.PictureBox pcContadores;
		private System.Windows.Forms.PictureBox pcSlot;
		/// <summary>
		/// Raw totals string from WM_TotalSlots; the load handler reads field 0 as expenses, 1 as
		/// income and 2 as bases.
		/// </summary>
		private string str_datos;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private clsUtil objUtil = new clsUtil();
		/// <summary>
		/// Web service client that only the load handler uses.
		/// </summary>
		private Service wmpokar = new Service();
		DataSet dt = null;

		public CuadreCaja()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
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

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar 
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CuadreCaja));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.gridCaja = new System.Windows.Forms.DataGrid();
			this.txtValorIng = new System.Windows.Forms.TextBox();
			this.txtValorEgr = new System.Windows.Forms.TextBox();
			this.txtSaldo = new System.Windows.Forms.TextBox();
			this.txtBases = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.labContadores = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pcPassword = new System.Windows.Forms.PictureBox();
			this.pcRecaudo = new System.Windows.Forms.PictureBox();
			this.pcContadores = new System.Windows.Forms.PictureBox();
			this.pcSlot = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridCaja
			// 
			this.gridCaja.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.gridCaja.Location = new System.Drawing.Point(0, 69);
			this.gridCaja.Name = "gridCaja";
			this.gridCaja.Size = new System.Drawing.Size(240, 130);
			this.gridCaja.TabIndex = 0;
			// 
			// txtValorIng
			// 
			this.txtValorIng.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.txtValorIng.Location = new System.Drawing.Point(41, 9);
			this.txtValorIng.Name = "txtValorIng";
			this.txtValorIng.Size = new System.Drawing.Size(81, 18);
			this.txtValorIng.TabIndex = 1;
			// 
			// txtValorEgr
			// 
			this.txtValorEgr.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.txtValorEgr.Location = new System.Drawing.Point(159, 9);
			this.txtValorEgr.Name = "txtValorEgr";
			this.txtValorEgr.Size = new System.Drawing.Size(79, 18);
			this.txtValorEgr.TabIndex = 3;
			// 
			// txtSaldo
			// 
			this.txtSaldo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.txtSaldo.Location = new System.Drawing.Point(159, 37);
			this.txtSaldo.Name = "txtSaldo";
			this.txtSaldo.Size = new System.Drawing.Size(79, 18);
			this.txtSaldo.TabIndex = 8;
			// 
			// txtBases
			// 
			this.txtBases.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.txtBases.Location = new System.Drawing.Point(41, 37);
			this.txtBases.Name = "txtBases";
			this.txtBases.Size = new System.Drawing.Size(82, 18);
			this.txtBases.TabIndex = 7;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightBlue;
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 67);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(126, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 12);
			this.label3.Text = "Saldo";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(5, 44);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.Text = "Bases";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(128, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(25, 12);
			this.label2.Text = "Egr";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(5, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 12);
			this.label1.Text = "Ing";
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(174, 254);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(52, 12);
			this.label10.Text = "Password";
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(121, 254);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 12);
			this.label9.Text = "Recaudo";
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Location = new System.Drawing.Point(53, 254);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(61, 12);
			this.label11.Text = "Contadores";
			// 
			// labContadores
			// 
			this.labContadores.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			this.labContadores.ForeColor = System.Drawing.Color.Black;
			this.labContadores.Location = new System.Drawing.Point(13, 254);
			this.labContadores.Name = "labContadores";
			this.labContadores.Size = new System.Drawing.Size(40, 12);
			this.labContadores.Text = "Slots";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.LightBlue;
			this.panel3.Controls.Add(this.pcPassword);
			this.panel3.Controls.Add(this.pcRecaudo);
			this.panel3.Controls.Add(this.pcSlot);
			this.panel3.Controls.Add(this.pcContadores);
			this.panel3.Location = new System.Drawing.Point(5, 202);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(223, 50);
			// 
			// pcPassword
			// 
			this.pcPassword.Image = ((System.Drawing.Image)(resources.GetObject("pcPassword.Image")));
			this.pcPassword.Location = new System.Drawing.Point(174, 2);
			this.pcPassword.Name = "pcPassword";
			this.pcPassword.Size = new System.Drawing.Size(46, 47);
			this.pcPassword.Tag = "uuu";
			// 
			// pcRecaudo
			// 
			this.pcRecaudo.Image = ((System.Drawing.Image)(resources.GetObject("pcRecaudo.Image")));
			this.pcRecaudo.Location = new System.Drawing.Point(118, 3);
			this.pcRecaudo.Name = "pcRecaudo";
			this.pcRecaudo.Size = new System.Drawing.Size(46, 47);
			this.pcRecaudo.Tag = "uuu";
			this.pcRecaudo.Click += new System.EventHandler(this.pcRecaudo_Click);
			// 
			// pcContadores
			// 
			this.pcContadores.Image = ((System.Drawing.Image)(resources.GetObject("pcContadores.Image")));
			this.pcContadores.Location = new System.Drawing.Point(59, 3);
			this.pcContadores.Name = "pcContadores";
			this.pcContadores.Size = new System.Drawing.Size(51, 45);
			this.pcContadores.Tag = "uuu";
			this.pcContadores.Click += new System.EventHandler(this.pcContadores_Click);
			// 
			// pcSlot
			// 
			this.pcSlot.Image = ((System.Drawing.Image)(resources.GetObject("pcSlot.Image")));
			this.pcSlot.Location = new System.Drawing.Point(0, 2);
			this.pcSlot.Name = "pcSlot";
			this.pcSlot.Size = new System.Drawing.Size(46, 48);
			this.pcSlot.Tag = "uuu";
			this.pcSlot.Click += new System.EventHandler(this.pcSlot_Click);
			// 
			// CuadreCaja
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.labContadores);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.txtSaldo);
			this.Controls.Add(this.txtBases);
			this.Controls.Add(this.txtValorEgr);
			this.Controls.Add(this.txtValorIng);
			this.Controls.Add(this.gridCaja);
			this.Controls.Add(this.panel1);
			this.Menu = this.mainMenu1;
			this.Name = "CuadreCaja";
			this.Text = "CuadreCaja";
			this.Load += new System.EventHandler(this.CuadreCaja_Load);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void CuadreCaja_Load(object sender, System.EventArgs e)
		{
			dt = new DataSet();
			try
			{
				string[] strArray ;
				char delimiter = '|';
				// The session date, technician and cash box from clsDefiniciones are passed in
				// that order. Only the table named "rec_slots" is bound; if that name is absent
				// the indexer yields null and the grid shows nothing.
				dt = wmpokar.WM_Caja(clsDefiniciones.vp_Fecsistema,clsDefiniciones.vp_Tecnico,clsDefiniciones.vp_Caja);
				gridCaja.DataSource = dt.Tables["rec_slots"];
				
				str_datos = wmpokar.WM_TotalSlots(clsDefiniciones.vp_Fecsistema, clsDefiniciones.vp_Tecnico,clsDefiniciones.vp_Caja);
			
				// A string with fewer than three fields, or a field that is not numeric, throws
				// here or below, and the catch block handles it.
				strArray = str_datos.Split(delimiter);
				// The "#,#" format renders zero as an empty string, so the following check falls
				// back to the raw field. For example "0" becomes "" and is shown as "0", while
				// "1500" becomes "1,500" with the current culture's separator.
				txtValorIng.Text = Convert.ToDecimal(strArray[1]).ToString("#,#");
				if( txtValorIng.Text=="" )txtValorIng.Text = strArray[1];
 	
				txtValorEgr.Text = Convert.ToDecimal(strArray[0]).ToString("#,#"); 
				if( txtValorEgr.Text=="" )txtValorEgr.Text = strArray[0];
				txtBases.Text = Convert.ToDecimal(strArray[2]).ToString("#,#"); 
				if( txtBases.Text=="" )txtBases.Text = strArray[2];
				decimal dec_suma;
				// Balance is income plus float minus expenses, e.g. 500 + 100 - 200 = 400.
				dec_suma = Convert.ToDecimal(strArray[1]) + Convert.ToDecimal(strArray[2]);
				dec_suma = dec_suma - Convert.ToDecimal(strArray[0]);
				txtSaldo.Text = dec_suma.ToString("#,#");
				if( txtSaldo.Text=="" )txtSaldo.Text = dec_suma.ToString();			
			}
			catch( Exception ex)
			{
				// ex.Message goes in the caption argument, so the error text appears as the title
				// and the fixed text as the body.
				MessageBox.Show("No hay datos para cargar",ex.Message);
			}
		}

		/// <summary>
		/// The child form runs modally, is disposed once it returns, and then this form closes so
		/// control goes back to whoever opened it.
		/// </summary>
		private void pcSlot_Click(object sender, System.EventArgs e)
		{
			frmMaquina frm = new frmMaquina();
			frm.ShowDialog();
			frm.Dispose();
			this.Close();
		}

		private void pcContadores_Click(object sender, System.EventArgs e)
		{
			Contadores frm = new Contadores();
			frm.ShowDialog();
			frm.Dispose();
			this.Close();
		}

		private void pcRecaudo_Click(object sender, System.EventArgs e)
		{
			Recaudo frm = new Recaudo();
			frm.ShowDialog();
			frm.Dispose();
			this.Close();
		}

	}
}
