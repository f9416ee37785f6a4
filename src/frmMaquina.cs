/*
 * Drives a slot-machine collection screen in three steps: a lookup fetches the machine's details
 * and its list of collection types, a validation asks the web service for the amount due on the
 * typed counter, and a save posts the collection. Each step calls clsParametros.WmGlWeb and reads
 * a pipe-delimited reply by position. The lookup reply is kept in vec, and Llenar_Combox reads it
 * to build the type list. Maquina and Contador tie the save to the machine and counter that the
 * earlier steps accepted. Other menu items and picture buttons exit, or close this form to open
 * the counters or password forms.
 */
using System;
using System.Windows.Forms;
using System.Data;
using sytedor.Clases;

namespace sytedor
{
    public partial class frmMaquina : Form
    {
        /// <summary>
        /// Session state for the selected machine. Maquina holds the machine number that the last
        /// lookup found; Contador holds the counter that was last validated, and stays empty until a
        /// validation succeeds. Saving needs both to still match the text boxes.
        /// </summary>
        string Moneda = "0", IdRecaudo="0", IdMaq= "0", Maquina=string.Empty, Contador = string.Empty;
        /// <summary>
        /// Separator for the lookup and save replies; the validation reply is split on a literal
        /// '|' instead.
        /// </summary>
        char chr_separador = '|';
        /// <summary>
        /// Activar_Cursor toggles the busy cursor around each service call, and ValidarCaja decides
        /// which keystrokes the numeric boxes accept.
        /// </summary>
        clsUtil objUtil = new clsUtil();
        public frmMaquina()
        {
            InitializeComponent();
            // Runs while vec is still null, so the combo starts with only the placeholder row.
            Llenar_Combox();
            
        }

        /// <summary>
        /// Lets a keystroke through only when ValidarCaja approves it; setting Handled to true
        /// discards the character.
        /// </summary>
        private void txtNromaquina_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (objUtil.ValidarCaja(e) == true)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Row one is the placeholder with code "0", which picValContador treats as nothing
        /// selected; then vec is read in code/description pairs from index 4. For example, eight
        /// fields add (vec[4], vec[5]) and (vec[6], vec[7]); with seven fields the second pair
        /// reads past the end, the exception is swallowed and the rows already added stay.
        /// </summary>
        private void Llenar_Combox()
        {
            DataTable dtt = new DataTable();
            string[] codigos = new string[2];
            dtt.Columns.Add("Codigo");
            dtt.Columns.Add("Descripcion");

            codigos[0] = "0";
            codigos[1] = "--Seleccione el Tipo--";
            dtt.Rows.Add(codigos);
            // While vec is null, vec.Length throws and the empty catch leaves the table with just
            // the placeholder.
            try
            {
               
                // Indexes 0 to 3 are the fields pic_enter_Click_1 reads; i advances by two per
                // pass, once here and once in the loop header.
                for (int i = 4; i < vec.Length; i++)
                {
                    codigos[0] = vec[i];
                    i = i + 1;
                    codigos[1] = vec[i];
                    dtt.Rows.Add(codigos);

                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Binding sits in finally so the combo is refreshed whatever the loop did;
                // DisplayMember shows Descripcion and SelectedValue returns Codigo.
                cmbtipo.DataSource = dtt;
                cmbtipo.ValueMember = "Codigo";
                cmbtipo.DisplayMember = "Descripcion";
            }

        }

       
        private void pcRecaudo_Click(object sender, EventArgs e)
        {

        }

        
        private void txtcontador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (objUtil.ValidarCaja(e) == true)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void pcContadores_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Clears the displayed values only; Maquina, Contador, IdMaq and the combo are left to the
        /// callers.
        /// </summary>
        private void LimpiarForma()
        {
            txtcontador.Text = "";
            txtcontador_anterior.Text = "";
            txtjuego.Text = "";
            txtmarca.Text = "";
           
            txtvalor_pagar.Text = "";
        }

        private void pcCaja_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Last lookup reply, kept as a field because Llenar_Combox rebuilds the type list from it,
        /// including after each save.
        /// </summary>
        string[] vec;
        /// <summary>
        /// Looks up the typed machine number for clsDefiniciones.vp_IdNego. A found machine fills
        /// the labels, IdMaq, Moneda and Maquina and reloads the type list; an empty reply or the
        /// service's not-found text clears the form and shows an error.
        /// </summary>
        private void pic_enter_Click_1(object sender, EventArgs e)
        {
            try
            {
                objUtil.Activar_Cursor(true);
                if (txtNromaquina.Text != "")
                {
                    string datos = clsParametros.WmGlWeb.WM_RetornarDatosMaquina(txtNromaquina.Text, clsDefiniciones.vp_IdNego);
                    if (datos != "")
                    {
                        vec = datos.Split(chr_separador);
                        if (vec[0]!="El numero de maquina no existe")
                        {
                            IdMaq = vec[0];
                            txtjuego.Text = vec[1];
                            txtmarca.Text = vec[2];
                            Moneda = vec[3];
                            // Typing a different number after this makes validation and saving
                            // refuse until the lookup is repeated.
                            Maquina=txtNromaquina.Text;
                            
                            Llenar_Combox();
                            
                        }
                        else
                        {
                            objUtil.Activar_Cursor(false);
                            LimpiarForma();
                            txtNromaquina.Focus();
                            MessageBox.Show("El Codigo de la máquina no existe", "GLoBUS mobile");
                            return;
                        }

                    }
                    else
                    {
                        objUtil.Activar_Cursor(false);
                        LimpiarForma();
                        txtNromaquina.Focus();
                        MessageBox.Show("El Codigo de la máquina no existe", "GLoBUS mobile");
                        return;
                    }
                    
                }
                else
                {
                    objUtil.Activar_Cursor(false);
                    MessageBox.Show("Por favor ingrese un numero valido", "GLoBUS mobile");
                    return;
                }
                // Only the found-machine path reaches this line; the other branches return after
                // restoring the cursor.
                objUtil.Activar_Cursor(false);
            }
            catch (Exception Ex)
            {
                objUtil.Activar_Cursor(false);
                MessageBox.Show(Ex.Message, "GLoBUS mobile");
            }

        }

        /// <summary>
        /// Asks WM_Valor for the amount due on the typed counter, passing the combo's display text
        /// and the lookup's Moneda. The reply is read by position: [0] status, [1] amount, [2]
        /// collection id, [3] previous counter.
        /// </summary>
        private void picValContador_Click(object sender, EventArgs e)
        {
            string[] Cad;
            string Datosrecaudo="";
            try
            {
                // Cleared first so any failure below, including a parse exception caught at the
                // end, leaves nothing that saving would accept.
                Contador = string.Empty;
                objUtil.Activar_Cursor(true);
                if (txtNromaquina.Text != "")
                {
                    // Code "0" is the placeholder row added by Llenar_Combox.
                    if ((string)cmbtipo.SelectedValue != "0")
                    {

                        if (Maquina == txtNromaquina.Text)
                        {
                            Datosrecaudo = clsParametros.WmGlWeb.WM_Valor(IdMaq, clsDefiniciones.vp_IdNego, txtcontador.Text, cmbtipo.Text, Moneda);
                            Cad = Datosrecaudo.Split('|');
                            // Short-circuiting keeps Cad[1] from being read when the status is not
                            // OK; an amount of zero or less is reported as a wrong counter.
                            if (Cad[0] == "OK" && Convert.ToDecimal(Cad[1]) > 0)
                            {
                                // Grouped format, e.g. 1500 becomes "1,500" under a culture that
                                // groups with commas; the save handler converts it back before
                                // sending.
                                txtvalor_pagar.Text = Convert.ToDouble(Cad[1]).ToString("#,#");
                                txtcontador_anterior.Text = Convert.ToDouble(Cad[3]).ToString("#,#");
                                // This replaces the grouped text from the line above, so the
                                // previous counter shows ungrouped, e.g. "1500".
                                txtcontador_anterior.Text = Convert.ToDouble(Cad[3]).ToString("");
                                IdRecaudo = Cad[2];
                                Contador = txtcontador.Text;
                                objUtil.Activar_Cursor(false);
                            }
                            else
                            {
                                objUtil.Activar_Cursor(false);
                                MessageBox.Show("El Contador (" + txtcontador.Text + ") digitado no es el correcto", "GLoBUS mobile");
                                txtcontador_anterior.Text = "";
                                txtvalor_pagar.Text = "";
                                IdRecaudo = "0";
                                Contador = string.Empty;
                            }
                        }
                        else
                        {
                            objUtil.Activar_Cursor(false);
                            MessageBox.Show("Por favor verifique el numero de maquina", "GLoBUS mobile");
                            return;
                        }
                        
                    }
                    else
                    {
                        objUtil.Activar_Cursor(false);
                        MessageBox.Show("Por favor seleccione el tipo", "GLoBUS mobile");
                        return;
                    }

                }
                else
                {
                    objUtil.Activar_Cursor(false);
                    MessageBox.Show("Por favor ingrese un numero valido", "GLoBUS mobile");
                    return;
                }
            }
            catch (Exception Ex)
            {
                objUtil.Activar_Cursor(false);
                MessageBox.Show(Ex.Message, "GLoBUS mobile");
            }
        }

        /// <summary>
        /// Closes this form before opening Contadores modally, and disposes that form once its
        /// dialog returns.
        /// </summary>
        private void pcRecaudo_Click_1(object sender, EventArgs e)
        {
            this.Close();
            Contadores f = new Contadores();
            f.ShowDialog();
            f.Dispose();
            
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default answer, so a stray confirm does not exit.
            if (MessageBox.Show("Realmente desea salir de la aplicación", "GLoBUS mobile", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.Close();
                this.Dispose();
            }
        }

        private void pcPassword_Click(object sender, EventArgs e)
        {

            // CambiarPass is created before Close, then shown modally and disposed after its
            // dialog returns.
            CambiarPass f = new CambiarPass();
            this.Close();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// The handler the designer attaches to txtNromaquina.KeyPress; same ValidarCaja filter.
        /// </summary>
        private void txtNromaquina_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (objUtil.ValidarCaja(e) == true)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The handler the designer attaches to txtcontador.KeyPress; same filter.
        /// </summary>
        private void txtcontador_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (objUtil.ValidarCaja(e) == true)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hands the keypad control this box as its Caja on focus; the counter box does the same
        /// and the combo sets it to null.
        /// </summary>
        private void txtNromaquina_GotFocus_1(object sender, EventArgs e)
        {
            teclado.Caja = txtNromaquina;
        }

        private void cmbtipo_GotFocus(object sender, EventArgs e)
        {
            teclado.Caja = null;
        }

        private void txtcontador_GotFocus_1(object sender, EventArgs e)
        {
            teclado.Caja = txtcontador;
        }

        /// <summary>
        /// Posts the validated collection. The menu item stays disabled meanwhile so repeated taps
        /// cannot send duplicate saves, and every exit path, the catch included, re-enables it.
        /// </summary>
        private void menuItem2_Click_1(object sender, EventArgs e)
        {
            menuItem2.Enabled = false;
            string Mensa = string.Empty,Tipo=string.Empty;
            try
            {
                 objUtil.Activar_Cursor(true);
                string[] Msn;
                 if (txtNromaquina.Text != "")
                     {
                         
                       if (txtvalor_pagar.Text != "" && txtcontador_anterior.Text != "")
                       {

                           // Maps the combo's display text to the one-letter type sent to the
                           // service; any other text leaves Tipo empty.
                           switch (cmbtipo.Text)
                           {
                               case "RECAUDO BILLETERO":
                                   Tipo = "B";
                                   break;
                               case "PAGO CANCEL CREDIT":
                                   Tipo = "C";
                                   break;
                               case "PAGO JACK POT":
                                   Tipo = "J";
                                   break;
                               default:
                                   break;
                           }
                           // Strips the grouping added at validation, e.g. "1,500" becomes "1500";
                           // this runs before the match check below, and text the culture cannot
                           // parse throws into the catch.
                           txtvalor_pagar.Text = Convert.ToDecimal(txtvalor_pagar.Text).ToString("");
                           // Editing either box after validating makes this fail, so the step must
                           // be redone.
                           if (Contador == txtcontador.Text && Maquina == txtNromaquina.Text)
                           {
                               Mensa = clsParametros.WmGlWeb.WM_GuardarSlorP(IdMaq, Tipo, clsDefiniciones.vp_Fecsistema, txtvalor_pagar.Text, txtcontador.Text, clsDefiniciones.vp_Tecnico, 
                                            txtcontador_anterior.Text , "1", clsDefiniciones.vp_IdNego, IdRecaudo,cmbtipo.SelectedValue.ToString(),txtNromaquina.Text);
                               Msn = Mensa.Split(chr_separador);
                               // Status codes come in the first field; otherwise the second field
                               // must be OK. A reply without a separator makes Msn[1] throw, which
                               // the catch reports.
                               if (Msn[0] == "-2")
                               {
                                   MessageBox.Show("Por favor verifique la fecha de cierre", "GLoBUS mobile");
                                   objUtil.Activar_Cursor(false);
                                   menuItem2.Enabled = true;
                                   return;
                               }
                               if (Msn[0] == "-3")
                               {
                                   MessageBox.Show("Por favor ingrese el slot por caja con usuario autorizado", "GLoBUS mobile");
                                   objUtil.Activar_Cursor(false);
                                   menuItem2.Enabled = true;
                                   return;
                               }
                               if (Msn[1] == "OK")
                               {
                                   MessageBox.Show("Actualizacion de datos con exito", "GLoBUS mobile");
                                   LimpiarForma();
                                   Contador = string.Empty;
                                   // With Maquina cleared, the next validation or save is refused
                                   // until a new lookup.
                                   Maquina = string.Empty;
                                   // Unbinding before Llenar_Combox rebuilds from the same vec
                                   // puts the placeholder back as the selection.
                                   cmbtipo.DataSource = null;
                                   Llenar_Combox();
                                   txtNromaquina.Focus();
                                   menuItem2.Enabled = true;
                               }
                               else
                               {
                                   MessageBox.Show("Fallo actualizacion, " + Mensa, "GLoBUS mobile");
                                   menuItem2.Enabled = true;
                               }
                           }
                           else
                           {
                               // A matching Maquina means the counter is what differs.
                               MessageBox.Show(Maquina == txtNromaquina.Text ? "Por favor verifique el contador digitado" : "Por favor verifique el numero de maquina", "GLoBUS mobile");
                               objUtil.Activar_Cursor(false);
                               menuItem2.Enabled = true;
                               return;
                           }
                     
                       }
                       else
                       {
                           MessageBox.Show("Datos incompletos");
                           menuItem2.Enabled = true;
                           txtcontador.Focus();
                       }
             
                   }
                   else
                   {
                       MessageBox.Show("Debe digitar el número de la máquina", "GLoBUS mobile");
                       menuItem2.Enabled = true;
                       txtNromaquina.Focus();
                   }
                   // Reached after the incomplete-data branches too. The early returns above skip
                   // it, so they restore the cursor themselves.
                   objUtil.Activar_Cursor(false);

            }
            catch (Exception Ex)
            {
                objUtil.Activar_Cursor(false);
                MessageBox.Show(Ex.Message);
                menuItem2.Enabled = true;
            }
          
        }

   

    }
}
