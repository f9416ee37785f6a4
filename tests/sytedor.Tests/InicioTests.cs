/*
 * Tests sign-in and the exit menus. Parallel runs are off for the whole assembly because every
 * test shares static session fields, the in-memory data and the open-forms list through Pantallas.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace sytedor.Tests
{
    using System.Windows.Forms;
    using sytedor.Clases;
    using Xunit;

    public class InicioTests : Pantallas
    {
        [Fact]
        public void SignInSetsTheSessionAndOpensSlots()
        {
            string pantalla = null;
            // An empty message list means sign-in showed no box on its way to Slots.
            var mensajes = Entrar("1", "jperez", "1234", slots => pantalla = slots.Text);

            Assert.Empty(mensajes);
            Assert.Equal("Slots", pantalla);
            Assert.True(clsParametros.bl_login);
            Assert.Equal("101", clsDefiniciones.vp_Tecnico);
            Assert.Equal("1", clsDefiniciones.vp_IdNego);
            Assert.Equal("Casino Central", clsDefiniciones.vp_NegoNombre);
            Assert.Equal("2026-12-14", clsDefiniciones.vp_Fecsistema);
            Assert.Equal("1", clsDefiniciones.vp_IdEmpresa);
        }

        [Theory]
        [InlineData("", "jperez", "1234", "La casilla empresa es obligatoria")]
        [InlineData("1", "", "1234", "La casilla login es obligatoria")]
        [InlineData("1", "jperez", "", "La casilla clave es obligatoria")]
        [InlineData("1", "nadie", "1234", "El usuario no existe")]
        [InlineData("1", "jperez", "9999", "La clave digitada no es correcta")]
        public void SignInRefusedShowsWhyAndOpensNothing(string empresa, string login, string clave, string mensaje)
        {
            // No handler is passed, so any screen that opened would make Ejecutar fail the test,
            // and the refusal must come as a single box.
            var mensajes = Entrar(empresa, login, clave);

            Assert.Equal(new[] { mensaje }, mensajes);
            Assert.False(clsParametros.bl_login);
            // The technician stays empty, as the base constructor left it.
            Assert.Equal(string.Empty, clsDefiniciones.vp_Tecnico);
        }

        [Fact]
        public void SignInShowsTheServiceNoticeAndGoesOn()
        {
            string pantalla = null;
            var mensajes = Entrar("2", "lrojas", "5555", slots => pantalla = slots.Text);

            // The notice is answered with OK, and sign-in still goes on to Slots.
            Assert.Equal(new[] { "Recuerde cerrar la caja al final del turno" }, mensajes);
            Assert.Equal("Slots", pantalla);
            Assert.Equal("2", clsDefiniciones.vp_IdNego);
        }

        [Fact]
        public void SalirAsksThenClosesEachScreen()
        {
            Form[] pantallas = { new FrmInicio(), new frmMaquina(), new Contadores(), new CambiarPass() };
            // Exit menu of each screen, matched by position.
            string[] menus = { "menuItem1", "menuItem1", "mnt_salir", "menuItem1" };
            for (int i = 0; i < pantallas.Length; i++)
            {
                pantallas[i].Show();
                // Answering No keeps the screen open and still yields exactly one question.
                Assert.Single(Ejecutar(() => Clic(pantallas[i], menus[i]), null, DialogResult.No));
                Assert.False(pantallas[i].IsDisposed);

                // The default Yes closes and disposes the screen.
                var mensaje = Assert.Single(Ejecutar(() => Clic(pantallas[i], menus[i])));

                // Only the end of the text is compared, so its opening letter may differ between
                // screens.
                Assert.EndsWith("esea salir de la aplicación", mensaje);
                Assert.True(pantallas[i].IsDisposed);
            }
        }
    }
}
