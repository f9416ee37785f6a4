/*
 * Holds the session values as static strings that any code can read. The login form fills most of
 * them after the server accepts the user.
 */
namespace sytedor.Clases
{
    public class clsDefiniciones
    {

        public clsDefiniciones()
		{
		}

        public static string vp_Tecnico = "";
        public static string vp_Fecsistema = "";
        public static string vp_Caja = "";
        public static string vp_IdNego = "";
        public static string vp_NegoNombre = "";
        public static string vp_IdEmpresa = "";
        public static string vp_PassActual = "";

    }
}
