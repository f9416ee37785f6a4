/*
 * Login form for the mobile app. The Aceptar handler first checks that company, login and password
 * are not empty. It then calls WM_Usuario on the shared proxy and splits the pipe-separated reply.
 * Next it calls WM_UsuariosNego for the technician's business data and stores the results in
 * clsDefiniciones. Finally it sets clsParametros.bl_login and opens frmMaquina modally.
 * GetDeviceID reads an application-specific device ID through cellcore.dll.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using sytedor.Clases;

namespace sytedor
{
    public partial class FrmInicio : System.Windows.Forms.Form
    {
        /// <summary>
        /// Field separator used to split every reply from the web service.
        /// </summary>
        private char chr_separador = '|';
        /// <summary>
        /// Its Activar_Cursor(true) starts the login, and every exit path from the handler calls
        /// Activar_Cursor(false) before showing a message.
        /// </summary>
        private clsUtil objUtil = new clsUtil();
        [DllImport("cellcore.dll", EntryPoint = "GetDeviceUniqueID")]
        private static extern int GetDeviceUniqueID(
        [In, Out] byte[] appdata,
        int cbApplictionData,
        int dwDeviceIDVersion,
        [In, Out] byte[] deviceIDOuput,
        out uint pcbDeviceIDOutput);

        static public string GetDeviceID()
        {
            // The ID is derived from this application-data string together with the device, so
            // changing the string changes the ID returned.
            string myStr = "MyApplication";
            byte[] bArray = new byte[myStr.Length];

            // Each character is cast straight to a byte, which is exact only for ASCII text.
            for (int i = 0; i != myStr.Length; i++)
                bArray[i] = (byte)myStr[i];

            int iApplicationDataSize = bArray.Length;
            // Fixed 20-byte output buffer; all 20 bytes are formatted below whatever size the call
            // reports back.
            byte[] deviceID = new byte[20];


            // the size of array we will pass to the method
            uint pcbDeviceIDOutput = 20;

            GetDeviceUniqueID(bArray, iApplicationDataSize, 1, deviceID,
              out pcbDeviceIDOutput);
            string sResult = "";

            for (int i = 0; i < deviceID.Length; i++)
            {
                // Dashes go before bytes 4, 6, 8 and 10, giving groups of 8, 4, 4, 4 and 20 hex
                // digits.
                if (i == 4 || i == 6 || i == 8 || i == 10)
                    sResult = string.Format("{0}-{1}", sResult, deviceID[i].ToString("x2"));
                else
                    sResult = string.Format("{0}{1}", sResult, deviceID[i].ToString("x2"));
            }

            return sResult;
        }

        private String[] vec_xml;

        private System.Windows.Forms.MainMenu mainMenu1;

        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox TxtEmpresa;

        private System.Windows.Forms.TextBox TxtClave;
        private System.Windows.Forms.Button btnaceptar;
        private System.Windows.Forms.Label LblUsuario;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtLogin;

        public FrmInicio()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// Closes the form only after the user answers Yes to the confirmation prompt.
        /// </summary>
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Desea salir de la aplicación", "GLoBUS mobile",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Close();
                Dispose();
            }
        }

        /// <summary>
        /// The validation order is company, then login, then password. Only the first empty field
        /// is reported, and text containing only spaces counts as filled.
        /// </summary>
        private void btnaceptar_Click_1(object sender, System.EventArgs e)
        {

            this.objUtil.Activar_Cursor(true);

            try
            {

                if (TxtEmpresa.Text == string.Empty)
                {
                    this.objUtil.Activar_Cursor(false);
                    MessageBox.Show("La casilla empresa es obligatoria", "GLoBUS mobile");
                    return;

                }


                if (TxtLogin.Text == string.Empty)
                {
                    this.objUtil.Activar_Cursor(false);
                    MessageBox.Show("La casilla login es obligatoria", "GLoBUS mobile");
                    return;

                }

                if (TxtClave.Text == string.Empty)
                {
                    this.objUtil.Activar_Cursor(false);
                    MessageBox.Show("La casilla clave es obligatoria", "GLoBUS mobile");
                    return;

                }


                //'validacion del usuario

                string rec = clsParametros.WmGlWeb.WM_Usuario(this.TxtLogin.Text, this.TxtEmpresa.Text, this.TxtClave.Text, "I");


                // Both this fixed text and an empty reply are treated as an unknown user.
                if (rec == "El usuario no existe" || rec == string.Empty)
                {
                    this.objUtil.Activar_Cursor(false);
                    MessageBox.Show("El usuario no existe", "GLoBUS mobile");
                    return;


                }

                // A reply such as "SI|T01|aviso" yields status "SI", technician "T01" and an
                // optional message "aviso".
                var vec_str = rec.Split(this.chr_separador);

                // Status "NO" rejects the login and shows the server's reason from field 1.
                if (vec_str[0] == "NO")
                {
                    this.objUtil.Activar_Cursor(false);
                    MessageBox.Show(vec_str[1], "GLoBUS mobile");
                    return;

                }
                else if (vec_str[0] == "SI")
                {
                    // A non-empty third field is only a warning here; the login still continues.
                    if (vec_str.Length > 2)
                    {
                        if (vec_str[2] != "")
                        {
                            this.objUtil.Activar_Cursor(false);

                            MessageBox.Show(vec_str[2], "GLoBUS mobile");

                        }
                    }


                    // The technician value must be set here because the next service call depends
                    // on it.
                    clsDefiniciones.vp_Tecnico = vec_str[1];

                }

                else
                {
                    this.objUtil.Activar_Cursor(false);
                    // Any status other than SI or NO also rejects the login, showing field 2 if
                    // present and otherwise the whole reply.
                    MessageBox.Show(vec_str.Length > 2 ? vec_str[2] : rec, "GLoBUS mobile");
                    return;

                }

                clsDefiniciones.vp_PassActual = this.TxtClave.Text;

                rec = clsParametros.WmGlWeb.WM_UsuariosNego(clsDefiniciones.vp_Tecnico);

                // Any status other than "NO" is accepted, and fields 1 to 3 are read below. A
                // reply with fewer than four fields throws, and the catch block reports it.
                var vec_str1 = rec.Split(this.chr_separador);


                if (vec_str1[0] == "NO")
                {
                    this.objUtil.Activar_Cursor(false);
                    MessageBox.Show(vec_str1[1], "GLoBUS mobile");
                    return;
                }


                this.objUtil.Activar_Cursor(false);

                clsDefiniciones.vp_Fecsistema = vec_str1[3];
                clsDefiniciones.vp_IdNego = vec_str1[1];
                clsDefiniciones.vp_NegoNombre = vec_str1[2];
                clsDefiniciones.vp_IdEmpresa = this.TxtEmpresa.Text;
                // The login flag and session values are set before frmMaquina opens, so that form
                // can read them.
                clsParametros.bl_login = true;

                frmMaquina objfrmTMaquina = new frmMaquina();

                // Blocks until frmMaquina closes, and this login form closes after that.
                objfrmTMaquina.ShowDialog();
                objfrmTMaquina.Dispose();
                this.Close();



            }
            catch (Exception ex)
            {
                // Service and network failures from either call end here, with the cursor reset
                // and the exception text shown.
                this.objUtil.Activar_Cursor(false);
                MessageBox.Show(ex.Message, "GLoBUS mobile");

            }



        }

    }
}
