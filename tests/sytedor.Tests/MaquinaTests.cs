/*
 * Tests the Slots screen. A lookup fills the game, the brand and the type list. A check compares
 * the typed counter with the stored one and shows the amount to pay and the previous counter.
 * Saving needs that check to still match the machine, the counter, the date and an authorized
 * user. Verificar joins the lookup and check messages in order.
 */
namespace sytedor.Tests
{
    using System.Linq;
    using System.Data;
    using System.Windows.Forms;
    using sytedor.Clases;
    using Xunit;

    public class MaquinaTests : Pantallas
    {
        [Fact]
        public void LookupShowsGameBrandAndTypes()
        {
            Entrar("1", "jperez", "1234", slots =>
            {
                Escribir(slots, "txtNromaquina", "101");

                Assert.Empty(Ejecutar(() => Clic(slots, "pic_enter")));
                Assert.Equal("Lucky Sevens", Texto(slots, "txtjuego"));
                Assert.Equal("IGT", Texto(slots, "txtmarca"));
                // The list is bound to a table whose first row is the placeholder, and a selected
                // value of 0 later counts as no type chosen.
                var tipos = (DataTable)Control<ComboBox>(slots, "cmbtipo").DataSource;
                Assert.Equal(new[] { "--Seleccione el Tipo--", "RECAUDO BILLETERO", "PAGO CANCEL CREDIT", "PAGO JACK POT" },
                    tipos.Rows.Cast<DataRow>().Select(fila => fila["Descripcion"].ToString()));
            });
        }

        [Fact]
        public void LookupRefusesUnknownOrEmptyNumbersAndLetters()
        {
            Entrar("1", "jperez", "1234", slots =>
            {
                // Both 999 and 201 get the same not-found message, while an empty box gets a
                // separate one.
                Escribir(slots, "txtNromaquina", "999");
                Assert.Equal(new[] { "El Codigo de la máquina no existe" }, Ejecutar(() => Clic(slots, "pic_enter")));
                Escribir(slots, "txtNromaquina", "201");
                Assert.Equal(new[] { "El Codigo de la máquina no existe" }, Ejecutar(() => Clic(slots, "pic_enter")));
                Escribir(slots, "txtNromaquina", string.Empty);
                Assert.Equal(new[] { "Por favor ingrese un numero valido" }, Ejecutar(() => Clic(slots, "pic_enter")));

                // OnKeyPress is protected, so reflection raises the box's KeyPress handlers as
                // typing would. Handled set to true means the key is dropped.
                var pulsar = typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                var letra = new KeyPressEventArgs('a');
                var digito = new KeyPressEventArgs('7');
                pulsar.Invoke(Control<TextBox>(slots, "txtNromaquina"), new object[] { letra });
                pulsar.Invoke(Control<TextBox>(slots, "txtNromaquina"), new object[] { digito });
                // Letters are swallowed and digits reach the box.
                Assert.True(letra.Handled);
                Assert.False(digito.Handled);
            });
        }

        [Fact]
        public void CheckShowsValueToPayAndPreviousCounter()
        {
            Entrar("1", "jperez", "1234", slots =>
            {
                Assert.Empty(Verificar(slots, "101", "B1", "120500"));

                // The expected amount uses the same pattern and the current culture, so the group
                // separator matches the screen's.
                Assert.Equal(50000d.ToString("#,#"), Texto(slots, "txtvalor_pagar"));
                Assert.Equal("120000", Texto(slots, "txtcontador_anterior"));
            });
        }

        [Fact]
        public void CheckRefusesWrongCounterMissingTypeAndChangedNumber()
        {
            Entrar("1", "jperez", "1234", slots =>
            {
                // A counter equal to the stored one is refused, the message names the stored
                // value, and nothing is left to pay.
                Assert.Equal(new[] { "El Contador (120000) digitado no es el correcto" }, Verificar(slots, "101", "B1", "120000"));
                Assert.Equal(string.Empty, Texto(slots, "txtvalor_pagar"));
                Assert.Equal(new[] { "Por favor seleccione el tipo" }, Verificar(slots, "101", "0", "120500"));

                Control<ComboBox>(slots, "cmbtipo").SelectedValue = "J1";
                // Changing the number after a lookup, without a new lookup, makes the check refuse
                // the mismatch.
                Escribir(slots, "txtNromaquina", "102");
                Assert.Equal(new[] { "Por favor verifique el numero de maquina" }, Ejecutar(() => Clic(slots, "picValContador")));
                // An unknown machine gives two messages, the lookup's and then the check's.
                Assert.Equal(new[] { "El Codigo de la máquina no existe", "Por favor verifique el numero de maquina" }, Verificar(slots, "999", "J1", "4100"));
            });
        }

        [Fact]
        public void SaveStoresTheCounterAndClearsTheForm()
        {
            Entrar("1", "jperez", "1234", slots =>
            {
                Verificar(slots, "101", "J1", "4100");

                // Saving clears the form and resets the type to the placeholder.
                Assert.Equal(new[] { "Actualizacion de datos con exito" }, Ejecutar(() => Clic(slots, "menuItem2")));
                Assert.Equal(string.Empty, Texto(slots, "txtjuego"));
                Assert.Equal(string.Empty, Texto(slots, "txtcontador"));
                Assert.Equal("0", Control<ComboBox>(slots, "cmbtipo").SelectedValue);

                Verificar(slots, "101", "J1", "4200");
                // The new check reports the saved counter as the previous one, so the save stored
                // it.
                Assert.Equal("4100", Texto(slots, "txtcontador_anterior"));
            });
        }

        [Fact]
        public void SaveRefusesClosedDateUnauthorizedUserAndUncheckedCounters()
        {
            Entrar("1", "jperez", "1234", slots =>
            {
                Verificar(slots, "101", "B1", "120500");
                // A session date different from the one set at sign-in makes the save refuse, and
                // it is restored before the next case.
                clsDefiniciones.vp_Fecsistema = "2026-12-13";
                Assert.Equal(new[] { "Por favor verifique la fecha de cierre" }, Ejecutar(() => Clic(slots, "menuItem2")));
                clsDefiniciones.vp_Fecsistema = "2026-12-14";

                // Editing the counter after the check is caught at save time.
                Escribir(slots, "txtcontador", "120600");
                Assert.Equal(new[] { "Por favor verifique el contador digitado" }, Ejecutar(() => Clic(slots, "menuItem2")));

                Escribir(slots, "txtcontador", "120500");
                Escribir(slots, "txtNromaquina", "102");
                Assert.Equal(new[] { "Por favor verifique el numero de maquina" }, Ejecutar(() => Clic(slots, "menuItem2")));

                Escribir(slots, "txtNromaquina", string.Empty);
                Assert.Equal(new[] { "Debe digitar el número de la máquina" }, Ejecutar(() => Clic(slots, "menuItem2")));
            });
            // A second user in the same test sees the data changed above. Without a check, save
            // reports incomplete data; after a check, the user is refused as not authorized.
            Entrar("1", "mgomez", "4321", slots =>
            {
                Escribir(slots, "txtNromaquina", "101");
                Assert.Equal(new[] { "Datos incompletos" }, Ejecutar(() => Clic(slots, "menuItem2")));

                Verificar(slots, "101", "B1", "120500");
                Assert.Equal(new[] { "Por favor ingrese el slot por caja con usuario autorizado" }, Ejecutar(() => Clic(slots, "menuItem2")));
            });
        }

        [Fact]
        public void KeypadTypesIntoTheFocusedBox()
        {
            Entrar("1", "jperez", "1234", slots =>
            {
                // Keypad buttons are found by caption, exactly one each, and clicked.
                var teclado = Control<Teclado>(slots, "teclado");
                System.Action<string> tocar = tecla =>
                    teclado.Controls.Cast<Button>().Single(boton => boton.Text == tecla).PerformClick();

                Control<TextBox>(slots, "txtNromaquina").Focus();
                tocar("1");
                tocar("0");
                tocar("7");
                // The back key removes the last digit, so 107 becomes 10 before the final 1.
                tocar("<");
                tocar("1");
                Control<ComboBox>(slots, "cmbtipo").Focus();
                // With the type list focused, the 9 lands in neither text box.
                tocar("9");
                Control<TextBox>(slots, "txtcontador").Focus();
                tocar("5");

                Assert.Equal("101", Texto(slots, "txtNromaquina"));
                Assert.Equal("5", Texto(slots, "txtcontador"));
            });
        }
    }
}
