/*
 * Main menu form with icon buttons that each open a working form, such as collections, counters,
 * machines or the cash balance, as a modal dialog and dispose it afterwards. The constructor runs
 * the login dialog before the menu is usable. The form has no border or control box, so the
 * "Salir" menu item, which asks for confirmation, is its exit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using sytedor.Clases;

namespace sytedor
{
	/// <summary>
	/// Descripción breve de frmMenu.
	/// </summary>
	public class frmMenu : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.PictureBox pcPassword;
		private System.Windows.Forms.PictureBox pcCaja;
		private System.Windows.Forms.PictureBox pcRecaudo;
		private System.Windows.Forms.PictureBox pcContadores;
		private System.Windows.Forms.PictureBox pcSlot;
		private System.Windows.Forms.MenuItem mntsalir;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmMenu()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			// Login runs modally before the menu appears. When it leaves clsParametros.bl_login
			// false, the menu closes as soon as it is shown.
			FrmInicio login = new FrmInicio();
			login.ShowDialog();
			login.Dispose();
			// A handler is attached only when login fails; on success nothing is added and the
			// menu stays open.
			if( clsParametros.bl_login == false )this.Shown += delegate { this.Close(); };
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.pcPassword = new System.Windows.Forms.PictureBox();
			this.pcCaja = new System.Windows.Forms.PictureBox();
			this.pcRecaudo = new System.Windows.Forms.PictureBox();
			this.pcContadores = new System.Windows.Forms.PictureBox();
			this.pcSlot = new System.Windows.Forms.PictureBox();
			this.mntsalir = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.mntsalir);
			// 
			// pcPassword
			// 
			this.pcPassword.Image = ((System.Drawing.Image)(resources.GetObject("pcPassword.Image")));
			this.pcPassword.Location = new System.Drawing.Point(191, 218);
			this.pcPassword.Name = "pcPassword";
			this.pcPassword.Size = new System.Drawing.Size(46, 47);
			this.pcPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pcPassword.Tag = "uuu";
			this.pcPassword.Click += new System.EventHandler(this.pcPassword_Click);
			// 
			// pcCaja
			// 
			this.pcCaja.Image = ((System.Drawing.Image)(resources.GetObject("pcCaja.Image")));
			this.pcCaja.Location = new System.Drawing.Point(3, 221);
			this.pcCaja.Name = "pcCaja";
			this.pcCaja.Size = new System.Drawing.Size(46, 47);
			this.pcCaja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pcCaja.Tag = "uuu";
			this.pcCaja.Click += new System.EventHandler(this.pcCaja_Click);
			// 
			// pcRecaudo
			// 
			this.pcRecaudo.Image = ((System.Drawing.Image)(resources.GetObject("pcRecaudo.Image")));
			this.pcRecaudo.Location = new System.Drawing.Point(3, 3);
			this.pcRecaudo.Name = "pcRecaudo";
			this.pcRecaudo.Size = new System.Drawing.Size(46, 48);
			this.pcRecaudo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pcRecaudo.Tag = "uuu";
			this.pcRecaudo.Click += new System.EventHandler(this.pcRecaudo_Click);
			// 
			// pcContadores
			// 
			this.pcContadores.Image = ((System.Drawing.Image)(resources.GetObject("pcContadores.Image")));
			this.pcContadores.Location = new System.Drawing.Point(186, 3);
			this.pcContadores.Name = "pcContadores";
			this.pcContadores.Size = new System.Drawing.Size(51, 45);
			this.pcContadores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pcContadores.Tag = "uuu";
			this.pcContadores.Click += new System.EventHandler(this.pcContadores_Click);
			// 
			// pcSlot
			// 
			this.pcSlot.Image = ((System.Drawing.Image)(resources.GetObject("pcSlot.Image")));
			this.pcSlot.Location = new System.Drawing.Point(97, 110);
			this.pcSlot.Name = "pcSlot";
			this.pcSlot.Size = new System.Drawing.Size(46, 48);
			this.pcSlot.Tag = "uuu";
			this.pcSlot.Click += new System.EventHandler(this.pcSlot_Click);
			// 
			// mntsalir
			// 
			this.mntsalir.Text = "Salir";
			this.mntsalir.Click += new System.EventHandler(this.mntsalir_Click);
			// 
			// frmMenu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.pcSlot);
			this.Controls.Add(this.pcPassword);
			this.Controls.Add(this.pcCaja);
			this.Controls.Add(this.pcRecaudo);
			this.Controls.Add(this.pcContadores);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmMenu";
			this.Text = "frmMenu";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Unlike CuadreCaja's icon handlers, these do not close the menu, so after the child
		/// dialog is disposed the user is back here.
		/// </summary>
		private void pcRecaudo_Click(object sender, System.EventArgs e)
		{
			Recaudo frm = new Recaudo ();
			frm.ShowDialog();
			frm.Dispose();
		}

		private void pcContadores_Click(object sender, System.EventArgs e)
		{
			Contadores frm = new Contadores ();
			frm.ShowDialog();
			frm.Dispose();
		}

		private void pcSlot_Click(object sender, System.EventArgs e)
		{
			frmMaquina frm = new frmMaquina ();
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// CuadreCaja closes itself after any of its own icon dialogs, which returns the user
		/// directly to this menu.
		/// </summary>
		private void pcCaja_Click(object sender, System.EventArgs e)
		{
			CuadreCaja frm = new CuadreCaja ();
			frm.ShowDialog();
			frm.Dispose();
		}

		private void pcPassword_Click(object sender, System.EventArgs e)
		{
		}

		private void mntsalir_Click(object sender, System.EventArgs e)
		{
			// Yes is the default button. Only a Yes answer disposes the menu, and any other answer
			// leaves it open.
			if (MessageBox.Show("Realmente desea salir de la aplicación","sytedor",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1) == DialogResult.Yes){
           		this.Dispose ();
			}
		}

	}
}
