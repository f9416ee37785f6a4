/*
 * Lets the signed-in technician replace the password. Guardar first checks that all three boxes
 * are filled, that the current password equals clsDefiniciones.vp_PassActual and that the
 * confirmation matches. Only then does it ask clsParametros.WmGlWeb.WM_CambiarClave to store the
 * new one. The service's '|'-separated reply is split, and a first field of "NO" shows the second
 * field as the reason. Any other reply counts as success: the new password is copied into
 * vp_PassActual and the form closes. Salir closes the form only after a Yes to its question.
 */
using System;
using System.Windows.Forms;
using sytedor.Clases;

namespace sytedor
{
    /// <summary>
    /// Changes the signed-in technician's password, checking the current one against the one
    /// typed at sign-in.
    /// </summary>
    public class CambiarPass : System.Windows.Forms.Form
    {
        /// <summary>
        /// Splits the service's reply into fields, so it must match the separator the service
        /// writes.
        /// </summary>
        private char chr_separador = '|';
        /// <summary>
        /// Switches the wait cursor on and off around the service call.
        /// </summary>
        private clsUtil objUtil = new clsUtil();
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtClaveActual;
        private System.Windows.Forms.TextBox TxtClaveNueva;
        private System.Windows.Forms.TextBox TxtConfirmacion;

        public CambiarPass()
        {
            this.InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtClaveActual = new System.Windows.Forms.TextBox();
            this.TxtClaveNueva = new System.Windows.Forms.TextBox();
            this.TxtConfirmacion = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Salir";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Guardar";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.TxtClaveActual);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.TxtClaveNueva);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.TxtConfirmacion);
            this.panel1.Location = new System.Drawing.Point(5, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(231, 100);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.Text = "Clave actual:";
            // 
            // TxtClaveActual
            // 
            this.TxtClaveActual.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.TxtClaveActual.Location = new System.Drawing.Point(95, 19);
            this.TxtClaveActual.Name = "TxtClaveActual";
            this.TxtClaveActual.PasswordChar = '*';
            this.TxtClaveActual.Size = new System.Drawing.Size(128, 18);
            this.TxtClaveActual.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(10, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 12);
            this.label2.Text = "Clave nueva:";
            // 
            // TxtClaveNueva
            // 
            this.TxtClaveNueva.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.TxtClaveNueva.Location = new System.Drawing.Point(95, 43);
            this.TxtClaveNueva.Name = "TxtClaveNueva";
            this.TxtClaveNueva.PasswordChar = '*';
            this.TxtClaveNueva.Size = new System.Drawing.Size(128, 18);
            this.TxtClaveNueva.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(10, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 12);
            this.label3.Text = "Confirmar:";
            // 
            // TxtConfirmacion
            // 
            this.TxtConfirmacion.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.TxtConfirmacion.Location = new System.Drawing.Point(95, 67);
            this.TxtConfirmacion.Name = "TxtConfirmacion";
            this.TxtConfirmacion.PasswordChar = '*';
            this.TxtConfirmacion.Size = new System.Drawing.Size(128, 18);
            this.TxtConfirmacion.TabIndex = 2;
            // 
            // CambiarPass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.Menu = this.mainMenu1;
            this.Name = "CambiarPass";
            this.Text = "Password";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // The second button, No, is the default, so the form stays open unless Yes is chosen.
            if (MessageBox.Show("Realmente desea salir de la aplicación", "GLoBUS mobile", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.Close();
                // Dispose after Close also frees the form when it was shown with ShowDialog, where
                // Close alone only hides it.
                this.Dispose();
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // Boxes are checked in screen order, and the first empty one stops the change.
            if (this.TxtClaveActual.Text == string.Empty)
            {
                MessageBox.Show("La casilla clave actual es obligatoria", "GLoBUS mobile");
                return;
            }

            if (this.TxtClaveNueva.Text == string.Empty)
            {
                MessageBox.Show("La casilla clave nueva es obligatoria", "GLoBUS mobile");
                return;
            }

            if (this.TxtConfirmacion.Text == string.Empty)
            {
                MessageBox.Show("La casilla confirmar clave es obligatoria", "GLoBUS mobile");
                return;
            }

            // Checked here, before any service call, with an exact, case-sensitive comparison:
            // typing "Abc" when the stored password is "abc" stops the change.
            if (this.TxtClaveActual.Text != clsDefiniciones.vp_PassActual)
            {
                MessageBox.Show("La clave actual no es correcta", "GLoBUS mobile");
                return;
            }

            // Only equality is required, so a new password equal to the current one is accepted.
            if (this.TxtConfirmacion.Text != this.TxtClaveNueva.Text)
            {
                MessageBox.Show("La confirmación no coincide con la clave nueva", "GLoBUS mobile");
                return;
            }

            try
            {
                this.objUtil.Activar_Cursor(true);
                // A reply such as "NO|La clave actual no es correcta" gives vec_str {"NO", "La
                // clave actual no es correcta"} and shows that text. The cursor is reset before
                // the check so it never stays busy over the message.
                string[] vec_str = clsParametros.WmGlWeb.WM_CambiarClave(clsDefiniciones.vp_Tecnico, this.TxtClaveActual.Text, this.TxtClaveNueva.Text).Split(this.chr_separador);
                this.objUtil.Activar_Cursor(false);
                if (vec_str[0] == "NO")
                {
                    MessageBox.Show(vec_str[1], "GLoBUS mobile");
                    return;
                }

                // Updated only after the service accepted the change, so a later change in this
                // session is checked against the new password.
                clsDefiniciones.vp_PassActual = this.TxtClaveNueva.Text;
                MessageBox.Show("La clave fue cambiada con exito", "GLoBUS mobile");
                this.Close();
            }
            catch (Exception ex)
            {
                // A failed call skips the earlier reset, so the cursor is turned off here before
                // the error text is shown.
                this.objUtil.Activar_Cursor(false);
                MessageBox.Show(ex.Message, "GLoBUS mobile");
            }
        }
    }
}
