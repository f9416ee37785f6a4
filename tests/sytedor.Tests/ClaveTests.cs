/*
 * Tests changing the password. Each case signs in, opens the change screen from Slots, fills its
 * three boxes and saves. It then checks the password kept in the session and which password the
 * next sign-in accepts. The screens nest three deep, with Ejecutar inside Ejecutar, and only the
 * innermost run answers the message boxes.
 */
namespace sytedor.Tests
{
    using System.Windows.Forms;
    using sytedor.Clases;
    using Xunit;

    public class ClaveTests : Pantallas
    {
        /// <summary>
        /// Signs in, opens CambiarPass from Slots' Password icon, fills its boxes and taps Guardar.
        /// </summary>
        private static string[] Cambiar(string actual, string nueva, string confirmacion)
        {
            // Stays null unless the change screen actually opens, so a screen that never appears
            // fails the comparison.
            string[] mensajes = null;
            Entrar("1", "jperez", "1234", slots => Ejecutar(() => Clic(slots, "pcPassword"), clave =>
            {
                Escribir(clave, "TxtClaveActual", actual);
                Escribir(clave, "TxtClaveNueva", nueva);
                Escribir(clave, "TxtConfirmacion", confirmacion);
                // Holds the save click's messages alone, because the outer runs collect those from
                // sign-in and from opening the screen.
                mensajes = Ejecutar(() => Clic(clave, "menuItem2")).ToArray();
            }));
            return mensajes;
        }

        [Fact]
        public void NextSignInTakesTheNewPasswordOnly()
        {
            Assert.Equal(new[] { "La clave fue cambiada con exito" }, Cambiar("1234", "8642", "8642"));
            Assert.Equal("8642", clsDefiniciones.vp_PassActual);

            // The old password is now refused, so the change reached the user data and not only
            // the session field.
            Assert.Equal(new[] { "La clave digitada no es correcta" }, Entrar("1", "jperez", "1234"));
            string pantalla = null;
            Entrar("1", "jperez", "8642", slots => pantalla = slots.Text);
            Assert.Equal("Slots", pantalla);
        }

        [Theory]
        [InlineData("", "8642", "8642", "La casilla clave actual es obligatoria")]
        [InlineData("1234", "", "8642", "La casilla clave nueva es obligatoria")]
        [InlineData("1234", "8642", "", "La casilla confirmar clave es obligatoria")]
        [InlineData("9999", "8642", "8642", "La clave actual no es correcta")]
        [InlineData("1234", "8642", "8643", "La confirmación no coincide con la clave nueva")]
        public void RefusedChangeShowsWhyAndKeepsThePassword(string actual, string nueva, string confirmacion, string mensaje)
        {
            Assert.Equal(new[] { mensaje }, Cambiar(actual, nueva, confirmacion));

            // After any refusal the session keeps the original password, and the new one still
            // fails at sign-in.
            Assert.Equal("1234", clsDefiniciones.vp_PassActual);
            Assert.Equal(new[] { "La clave digitada no es correcta" }, Entrar("1", "jperez", "8642"));
        }
    }
}
