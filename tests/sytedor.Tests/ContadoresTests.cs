/*
 * Tests the counters screen reached from Slots. A lookup by machine number fills the game, the
 * brand and five counters. Saving is accepted only when the counters are above the stored ones and
 * the machine has an open collection. Each case runs inside the modal screen, and lookups are
 * repeated to reread what a save stored.
 */
namespace sytedor.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using sytedor.stubs;
    using Xunit;

    public class ContadoresTests : Pantallas
    {
        /// <summary>
        /// The five counter boxes, in the order the expected readings are listed.
        /// </summary>
        private static readonly string[] Lecturas = { "TxtEntradas", "TxtSalidas", "TxtBilletero", "TxtJack", "TxtCancel" };

        /// <summary>
        /// Signs in, opens Contadores from Slots' Contadores icon and hands it to enContadores.
        /// </summary>
        private static void EnContadores(System.Action<Form> enContadores)
        {
            Entrar("1", "jperez", "1234", slots => Ejecutar(() => Clic(slots, "pcRecaudo"), enContadores));
        }

        private static string[] Buscar(Form contadores, string numero)
        {
            Escribir(contadores, "txtNromaquina", numero);
            return Ejecutar(() => Clic(contadores, "pic_enter")).ToArray();
        }

        [Fact]
        public void LookupShowsTheCountersAndSaveStoresHigherOnes()
        {
            string vuelta = null;
            EnContadores(contadores =>
            {
                Assert.Empty(Buscar(contadores, "101"));
                Assert.Equal("Lucky Sevens", Texto(contadores, "txtjuego"));
                Assert.Equal("IGT", Texto(contadores, "txtmarca"));
                // Readings for machine 101 as loaded from Semilla.xml by the base constructor.
                Assert.Equal(new[] { "500000", "350000", "120000", "4000", "2500" }, Lecturas.Select(caja => Texto(contadores, caja)));

                Escribir(contadores, "TxtEntradas", "500100");
                Escribir(contadores, "TxtSalidas", "350050");
                Assert.Equal(new[] { "Datos actualizados" }, Ejecutar(() => Clic(contadores, "menuItem1")));
                // A successful save empties the boxes, and the next lookup refills them from the
                // stored data.
                Assert.Equal(string.Empty, Texto(contadores, "TxtEntradas"));

                Buscar(contadores, "101");
                Assert.Equal("500100", Texto(contadores, "TxtEntradas"));
                Assert.Equal("350050", Texto(contadores, "TxtSalidas"));

                // The Slots icon opens Slots modally from here, and its title is checked only
                // after every screen has closed.
                Ejecutar(() => Clic(contadores, "pcSlot"), slots => vuelta = slots.Text);
            });
            Assert.Equal("Slots", vuelta);
        }

        [Fact]
        public void SaveRefusesLowerOrEqualCountersClosedCollectionAndMissingData()
        {
            EnContadores(contadores =>
            {
                Assert.Equal(new[] { "La maquina no tiene un recaudo abierto" }, Buscar(contadores, "103"));

                Assert.Equal(new[] { "Datos incompletos" }, Ejecutar(() => Clic(contadores, "menuItem1")));

                Buscar(contadores, "101");
                // One counter below the stored value is enough to refuse the save, even when the
                // other is higher.
                Escribir(contadores, "TxtEntradas", "499999");
                Escribir(contadores, "TxtSalidas", "350001");
                Assert.Equal(new[] { "Verifique que los contadores a actualizar sean superiores a los actuales" }, Ejecutar(() => Clic(contadores, "menuItem1")));

                // A fresh lookup reloads the stored values unchanged, so saving them as they are
                // is refused as not higher.
                Buscar(contadores, "101");
                Assert.Equal(new[] { "Los contadores no pueden ser acutalizados" }, Ejecutar(() => Clic(contadores, "menuItem1")));

                Escribir(contadores, "TxtEntradas", "500100");
                // Blanking the machine's collection id in the shared data after the lookup makes
                // the save find the collection closed.
                Datos.Buscar("maquinas", "numero", "101")["idrecaudo"] = string.Empty;
                Assert.Equal(new[] { "El recaudo no se encuetra abierto" }, Ejecutar(() => Clic(contadores, "menuItem1")));
            });
        }
    }
}
