/*
 * Drives the older screens end to end. Menu builds frmMenu and answers its sign-in form through
 * Aceptar with company "1", a login and the given password, passing enSlots on for the screen that
 * follows. The tests then click menu entries by control name and assert on the texts and grid of
 * the screens those clicks open.
 */
namespace sytedor.Tests
{
    using System.Data;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// The older version's screens, reached from frmMenu, which signs in through FrmInicio.
    /// </summary>
    public class AnterioresTests : Pantallas
    {
        /// <summary>
        /// enSlots defaults to an empty action, so Aceptar always receives a handler. menu is
        /// assigned inside the lambda Ejecutar runs and returned afterwards.
        /// </summary>
        private static frmMenu Menu(string clave, System.Action<Form> enSlots = null)
        {
            frmMenu menu = null;
            Ejecutar(() => menu = new frmMenu(), inicio => Aceptar(inicio, "1", "jperez", clave, enSlots ?? (slots => { })));
            return menu;
        }

        [Fact]
        public void MenuClosesItselfWhenSignInFails()
        {
            // A wrong password, which is expected to leave the menu closed and disposed once
            // Application.Run returns.
            frmMenu menu = Menu("9999");
            Application.Run(menu);

            Assert.True(menu.IsDisposed);
        }

        [Fact]
        public void CuadreCajaTotalsTheDaysMovements()
        {
            // Stores two readings, machine 101 under B1 and 102 under C1, saving each with
            // menuItem2 before the cash screen is opened.
            frmMenu menu = Menu("1234", slots =>
            {
                Verificar(slots, "101", "B1", "120500");
                Ejecutar(() => Clic(slots, "menuItem2"));
                Verificar(slots, "102", "C1", "800");
                Ejecutar(() => Clic(slots, "menuItem2"));
            });
            menu.Show();

            Ejecutar(() => Clic(menu, "pcCaja"), caja =>
            {
                // Two grid rows are expected, one for each reading stored above.
                Assert.Equal(2, ((DataTable)Control<DataGrid>(caja, "gridCaja").DataSource).Rows.Count);
                // Expected strings use "#,#" in the current culture, so the test holds whatever
                // the group separator is. The expected balance of 95000 equals collections 50000
                // plus float 50000 minus payments 5000.
                Assert.Equal(50000m.ToString("#,#"), Texto(caja, "txtValorIng"));
                Assert.Equal(5000m.ToString("#,#"), Texto(caja, "txtValorEgr"));
                Assert.Equal(50000m.ToString("#,#"), Texto(caja, "txtBases"));
                Assert.Equal(95000.ToString("#,#"), Texto(caja, "txtSaldo"));
            });
            menu.Dispose();
        }

        [Fact]
        public void RecaudoLoadsAndStoresTheOpenCollection()
        {
            frmMenu menu = Menu("1234");
            menu.Show();

            Ejecutar(() => Clic(menu, "pcRecaudo"), recaudo =>
            {
                Escribir(recaudo, "txtNromaquina", "102");
                // No message is expected when machine 102 loads; the array Ejecutar returns is
                // compared with the messages a click should raise.
                Assert.Empty(Ejecutar(() => Clic(recaudo, "pic_enter")));
                Assert.Equal("Golden Reels", Texto(recaudo, "txtjuego"));
                Assert.Equal("90000", Texto(recaudo, "TxtBilletero"));

                Escribir(recaudo, "TxtBilletero", "91000");
                Assert.Equal(new[] { "Datos actualizados" }, Ejecutar(() => Clic(recaudo, "button1")));
                // Loading the machine again reads back what was stored: billetero keeps 91000 and
                // entradas keeps its loaded 800000.
                Ejecutar(() => Clic(recaudo, "pic_enter"));
                Assert.Equal("91000", Texto(recaudo, "TxtBilletero"));
                Assert.Equal("800000", Texto(recaudo, "TxtEntradas"));
            });
            menu.Dispose();
        }
    }
}
