namespace sytedor.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using sytedor.Clases;
    using sytedor.stubs;

    /// <summary>
    /// Drives the screens as a user does. Each test starts from the stand-in's seeded data and an
    /// empty session; the modal windows that an action opens are read and closed by Ejecutar.
    /// </summary>
    public abstract class Pantallas
    {
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static int anidadas;

        protected Pantallas()
        {
            Datos.Conjunto.Clear();
            Datos.Conjunto.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Semilla.xml"));
            foreach (FieldInfo campo in typeof(clsDefiniciones).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                campo.SetValue(null, string.Empty);
            }

            clsParametros.bl_login = false;
        }

        /// <summary>
        /// Runs accion; each message box that it shows is answered with respuesta (OK where it
        /// only has OK) and its text returned in order; each other screen that it opens modally
        /// is handed to enPantalla, then closed.
        /// </summary>
        protected static List<string> Ejecutar(Action accion, Action<Form> enPantalla = null, DialogResult respuesta = DialogResult.Yes)
        {
            List<string> mensajes = new List<string>();
            List<Form> atendidas = Application.OpenForms.Cast<Form>().ToList();
            int nivel = ++anidadas;
            Exception falla = null;
            Timer reloj = new Timer();
            reloj.Interval = 20;
            reloj.Tick += delegate
            {
                // Only the innermost run answers: a window belongs to the action that opened it.
                if (nivel != anidadas)
                {
                    return;
                }

                foreach (Form forma in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!forma.Modal || !forma.Visible || atendidas.Contains(forma))
                    {
                        continue;
                    }

                    atendidas.Add(forma);

                    // Mono's message box keeps its text and buttons in these fields.
                    FieldInfo texto = forma.GetType().GetField("msgbox_text", Privado);
                    if (texto != null)
                    {
                        mensajes.Add((string)texto.GetValue(forma));
                        bool pregunta = (MessageBoxButtons)forma.GetType().GetField("msgbox_buttons", Privado).GetValue(forma) == MessageBoxButtons.YesNo;
                        forma.DialogResult = pregunta ? respuesta : DialogResult.OK;
                        continue;
                    }

                    try
                    {
                        if (enPantalla == null)
                        {
                            throw new InvalidOperationException("Pantalla no esperada: " + forma.Name);
                        }

                        enPantalla(forma);
                    }
                    catch (Exception ex)
                    {
                        falla = falla ?? ex;
                    }

                    if (!forma.IsDisposed)
                    {
                        forma.Close();
                    }
                }
            };
            reloj.Start();
            try
            {
                accion();
            }
            finally
            {
                reloj.Dispose();
                anidadas--;
            }

            if (falla != null)
            {
                throw new Exception(falla.Message, falla);
            }

            return mensajes;
        }

        /// <summary>
        /// Signs in on a new FrmInicio; the Slots screen it opens is handed to enSlots.
        /// </summary>
        protected static List<string> Entrar(string empresa, string login, string clave, Action<Form> enSlots = null)
        {
            using (FrmInicio inicio = new FrmInicio())
            {
                inicio.Show();
                return Aceptar(inicio, empresa, login, clave, enSlots);
            }
        }

        /// <summary>
        /// Fills the sign-in boxes and taps Aceptar.
        /// </summary>
        protected static List<string> Aceptar(Form inicio, string empresa, string login, string clave, Action<Form> enSlots = null)
        {
            Escribir(inicio, "TxtEmpresa", empresa);
            Escribir(inicio, "TxtLogin", login);
            Escribir(inicio, "TxtClave", clave);
            return Ejecutar(() => Clic(inicio, "btnaceptar"), enSlots);
        }

        /// <summary>
        /// On Slots: looks up the machine, picks the type by its code and checks the counter.
        /// </summary>
        protected static List<string> Verificar(Form slots, string numero, string codigo, string contador)
        {
            Escribir(slots, "txtNromaquina", numero);
            List<string> mensajes = Ejecutar(() => Clic(slots, "pic_enter"));
            Control<ComboBox>(slots, "cmbtipo").SelectedValue = codigo;
            Escribir(slots, "txtcontador", contador);
            mensajes.AddRange(Ejecutar(() => Clic(slots, "picValContador")));
            return mensajes;
        }

        protected static T Control<T>(Form forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, Privado).GetValue(forma);
        }

        protected static string Texto(Form forma, string nombre)
        {
            return Control<Control>(forma, nombre).Text;
        }

        protected static void Escribir(Form forma, string nombre, string texto)
        {
            Control<Control>(forma, nombre).Text = texto;
        }

        /// <summary>
        /// A click on a control (raising its Click as a tap does) or on a menu item.
        /// </summary>
        protected static void Clic(Form forma, string nombre)
        {
            object objeto = forma.GetType().GetField(nombre, Privado).GetValue(forma);
            if (objeto is MenuItem)
            {
                ((MenuItem)objeto).PerformClick();
                return;
            }

            typeof(Control).GetMethod("OnClick", Privado).Invoke(objeto, new object[] { EventArgs.Empty });
        }
    }
}
