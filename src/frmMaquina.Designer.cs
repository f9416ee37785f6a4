namespace sytedor
{
    partial class frmMaquina
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaquina));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pcPassword = new System.Windows.Forms.PictureBox();
            this.pcRecaudo = new System.Windows.Forms.PictureBox();
            this.labContadores = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNromaquina = new System.Windows.Forms.TextBox();
            this.pic_enter = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtjuego = new System.Windows.Forms.Label();
            this.txtmarca = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picValContador = new System.Windows.Forms.PictureBox();
            this.txtcontador_anterior = new System.Windows.Forms.Label();
            this.txtvalor_pagar = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtcontador = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbtipo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.teclado = new Teclado();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightBlue;
            this.panel1.Controls.Add(this.pcPassword);
            this.panel1.Controls.Add(this.pcRecaudo);
            this.panel1.Location = new System.Drawing.Point(3, 204);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 50);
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
            // pcRecaudo
            // 
            this.pcRecaudo.Image = ((System.Drawing.Image)(resources.GetObject("pcRecaudo.Image")));
            this.pcRecaudo.Location = new System.Drawing.Point(123, 2);
            this.pcRecaudo.Name = "pcRecaudo";
            this.pcRecaudo.Size = new System.Drawing.Size(46, 48);
            this.pcRecaudo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcRecaudo.Tag = "uuu";
            this.pcRecaudo.Click += new System.EventHandler(this.pcRecaudo_Click_1);
            // 
            // labContadores
            // 
            this.labContadores.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.labContadores.ForeColor = System.Drawing.Color.Black;
            this.labContadores.Location = new System.Drawing.Point(121, 255);
            this.labContadores.Name = "labContadores";
            this.labContadores.Size = new System.Drawing.Size(61, 12);
            this.labContadores.Text = "Contadores";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(179, 255);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 12);
            this.label10.Text = "Password";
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
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click_1);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(4, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.Text = "Nro Máquina";
            // 
            // txtNromaquina
            // 
            this.txtNromaquina.BackColor = System.Drawing.Color.White;
            this.txtNromaquina.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.txtNromaquina.Location = new System.Drawing.Point(5, 13);
            this.txtNromaquina.Name = "txtNromaquina";
            this.txtNromaquina.Size = new System.Drawing.Size(112, 24);
            this.txtNromaquina.TabIndex = 0;
            this.txtNromaquina.GotFocus += new System.EventHandler(this.txtNromaquina_GotFocus_1);
            this.txtNromaquina.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNromaquina_KeyPress_1);
            // 
            // pic_enter
            // 
            this.pic_enter.Image = ((System.Drawing.Image)(resources.GetObject("pic_enter.Image")));
            this.pic_enter.Location = new System.Drawing.Point(118, 13);
            this.pic_enter.Name = "pic_enter";
            this.pic_enter.Size = new System.Drawing.Size(23, 24);
            this.pic_enter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_enter.Click += new System.EventHandler(this.pic_enter_Click_1);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.Text = "Juego";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.Text = "Marca";
            // 
            // txtjuego
            // 
            this.txtjuego.BackColor = System.Drawing.Color.LightBlue;
            this.txtjuego.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtjuego.Location = new System.Drawing.Point(4, 48);
            this.txtjuego.Name = "txtjuego";
            this.txtjuego.Size = new System.Drawing.Size(108, 15);
            // 
            // txtmarca
            // 
            this.txtmarca.BackColor = System.Drawing.Color.LightBlue;
            this.txtmarca.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtmarca.Location = new System.Drawing.Point(3, 72);
            this.txtmarca.Name = "txtmarca";
            this.txtmarca.Size = new System.Drawing.Size(108, 15);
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
            this.panel2.Location = new System.Drawing.Point(3, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(236, 91);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightBlue;
            this.panel3.Controls.Add(this.picValContador);
            this.panel3.Controls.Add(this.txtcontador_anterior);
            this.panel3.Controls.Add(this.txtvalor_pagar);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.txtcontador);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.cmbtipo);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(3, 97);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(236, 102);
            // 
            // picValContador
            // 
            this.picValContador.Image = ((System.Drawing.Image)(resources.GetObject("picValContador.Image")));
            this.picValContador.Location = new System.Drawing.Point(118, 49);
            this.picValContador.Name = "picValContador";
            this.picValContador.Size = new System.Drawing.Size(23, 24);
            this.picValContador.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picValContador.Click += new System.EventHandler(this.picValContador_Click);
            // 
            // txtcontador_anterior
            // 
            this.txtcontador_anterior.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtcontador_anterior.Location = new System.Drawing.Point(120, 86);
            this.txtcontador_anterior.Name = "txtcontador_anterior";
            this.txtcontador_anterior.Size = new System.Drawing.Size(108, 17);
            // 
            // txtvalor_pagar
            // 
            this.txtvalor_pagar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtvalor_pagar.Location = new System.Drawing.Point(7, 86);
            this.txtvalor_pagar.Name = "txtvalor_pagar";
            this.txtvalor_pagar.Size = new System.Drawing.Size(108, 17);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(121, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 13);
            this.label7.Text = "Contador Anterior";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(7, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.Text = "Valor a Pagar";
            // 
            // txtcontador
            // 
            this.txtcontador.BackColor = System.Drawing.Color.White;
            this.txtcontador.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.txtcontador.Location = new System.Drawing.Point(7, 48);
            this.txtcontador.Name = "txtcontador";
            this.txtcontador.Size = new System.Drawing.Size(108, 24);
            this.txtcontador.TabIndex = 3;
            this.txtcontador.GotFocus += new System.EventHandler(this.txtcontador_GotFocus_1);
            this.txtcontador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcontador_KeyPress_1);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(7, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.Text = "Contador";
            // 
            // cmbtipo
            // 
            this.cmbtipo.BackColor = System.Drawing.Color.White;
            this.cmbtipo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmbtipo.Location = new System.Drawing.Point(7, 16);
            this.cmbtipo.Name = "cmbtipo";
            this.cmbtipo.Size = new System.Drawing.Size(133, 19);
            this.cmbtipo.TabIndex = 2;
            this.cmbtipo.GotFocus += new System.EventHandler(this.cmbtipo_GotFocus);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(5, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.Text = "Tipo";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.teclado);
            this.panel4.Location = new System.Drawing.Point(145, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(94, 122);
            // 
            // teclado
            // 
            this.teclado._Caja = null;
            this.teclado.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.teclado.Location = new System.Drawing.Point(1, 1);
            this.teclado.Name = "teclado";
            this.teclado.Size = new System.Drawing.Size(92, 120);
            this.teclado.TabIndex = 0;
            // 
            // frmMaquina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labContadores);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.Name = "frmMaquina";
            this.Text = "Slots";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pcRecaudo;
        private System.Windows.Forms.Label labContadores;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pcPassword;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNromaquina;
        private System.Windows.Forms.PictureBox pic_enter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label txtjuego;
        private System.Windows.Forms.Label txtmarca;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picValContador;
        private System.Windows.Forms.Label txtcontador_anterior;
        private System.Windows.Forms.Label txtvalor_pagar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtcontador;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbtipo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private Teclado teclado;
        private System.Windows.Forms.MenuItem menuItem2;
    }
}
