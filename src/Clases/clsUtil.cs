/*
 * Provides stateless WinForms helpers: a message box chosen by a type string, a switch between the
 * wait and default cursor, and a key-press check that accepts only digits and backspace.
 */
using System;
using System.Windows.Forms;

namespace sytedor.Clases
{
    class clsUtil
    {
        public string MostrarMensaje(string strMensaje, string strTipo)
        {

            switch (strTipo)
            {
                case "Mensaje":
                    MessageBox.Show(strMensaje, "mivifen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                // Only a Yes answer to a "Pregunta" returns "OK". Every other path, including No,
                // the other types and unknown types, returns an empty string.
                case "Pregunta":
                    if (MessageBox.Show(strMensaje, "mivifen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        return "OK";
                    }

                    break;
                case "Critico":
                    MessageBox.Show(strMensaje, "mivifen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default:
                    break;
            }

            return "";

        }

        public void Activar_Cursor(bool bl_estado)
        {
            if (bl_estado)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }

        }

        public bool ValidarCaja(KeyPressEventArgs e)
        {
            bool bl_Valido = false;

            // Backspace is char 8. Char.IsNumber accepts any Unicode numeric character, not only 0
            // to 9.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            {
                bl_Valido = true;
            }
            else
            {
                bl_Valido = false;
            }

            return bl_Valido;
        }

    }
}
