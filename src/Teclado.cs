/*
 * A digit keypad control. btn0 to btn9 share Tecla_Click, which appends the clicked button's Text
 * to the target box, and btnBorrar drops the box's last character. The owning screen sets the
 * target through Caja or the public _Caja field, which hold the same reference and can be switched
 * at any time.
 */
namespace sytedor
{
    /// <summary>
    /// On-screen keypad: its keys type digits into Caja, the box that has focus, and the delete
    /// key removes the last character; with Caja null the keys do nothing.
    /// </summary>
    public class Teclado : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btnBorrar;

        /// <summary>
        /// The box the keys type into, set by the screen when a box gets focus.
        /// </summary>
        public System.Windows.Forms.TextBox _Caja;

        public Teclado()
        {
            this.InitializeComponent();
        }

        public System.Windows.Forms.TextBox Caja
        {
            get { return this._Caja; }
            set { this._Caja = value; }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn1
            // 
            this.btn1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn1.Location = new System.Drawing.Point(1, 0);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(30, 30);
            this.btn1.TabIndex = 0;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btn2
            // 
            this.btn2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn2.Location = new System.Drawing.Point(31, 0);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(30, 30);
            this.btn2.TabIndex = 1;
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btn3
            // 
            this.btn3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn3.Location = new System.Drawing.Point(61, 0);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(30, 30);
            this.btn3.TabIndex = 2;
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btn4
            // 
            this.btn4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn4.Location = new System.Drawing.Point(1, 30);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(30, 30);
            this.btn4.TabIndex = 3;
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btn5
            // 
            this.btn5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn5.Location = new System.Drawing.Point(31, 30);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(30, 30);
            this.btn5.TabIndex = 4;
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btn6
            // 
            this.btn6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn6.Location = new System.Drawing.Point(61, 30);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(30, 30);
            this.btn6.TabIndex = 5;
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btn7
            // 
            this.btn7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn7.Location = new System.Drawing.Point(1, 60);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(30, 30);
            this.btn7.TabIndex = 6;
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btn8
            // 
            this.btn8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn8.Location = new System.Drawing.Point(31, 60);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(30, 30);
            this.btn8.TabIndex = 7;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btn9
            // 
            this.btn9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn9.Location = new System.Drawing.Point(61, 60);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(30, 30);
            this.btn9.TabIndex = 8;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btn0
            // 
            this.btn0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn0.Location = new System.Drawing.Point(1, 90);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(60, 30);
            this.btn0.TabIndex = 9;
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.Tecla_Click);
            // 
            // btnBorrar
            // 
            this.btnBorrar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBorrar.Location = new System.Drawing.Point(61, 90);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(30, 30);
            this.btnBorrar.TabIndex = 10;
            this.btnBorrar.Text = "<";
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // Teclado
            // 
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.btn5);
            this.Controls.Add(this.btn6);
            this.Controls.Add(this.btn7);
            this.Controls.Add(this.btn8);
            this.Controls.Add(this.btn9);
            this.Controls.Add(this.btn0);
            this.Controls.Add(this.btnBorrar);
            this.Name = "Teclado";
            this.Size = new System.Drawing.Size(92, 120);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Each digit button types the character it is labelled with, so relabelling a button
        /// changes what it enters. For example, "12" plus key 3 gives "123".
        /// </summary>
        private void Tecla_Click(object sender, System.EventArgs e)
        {
            if (this._Caja != null)
            {
                this._Caja.Text = this._Caja.Text + ((System.Windows.Forms.Button)sender).Text;
            }
        }

        /// <summary>
        /// The length check keeps Substring from being asked for length -1 on an empty box, which
        /// would throw.
        /// </summary>
        private void btnBorrar_Click(object sender, System.EventArgs e)
        {
            if (this._Caja != null && this._Caja.Text.Length > 0)
            {
                this._Caja.Text = this._Caja.Text.Substring(0, this._Caja.Text.Length - 1);
            }
        }
    }
}
