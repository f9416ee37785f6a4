/*
 * Keeps static, process-wide state: a connection address, a login flag that starts false, and one
 * shared Service instance.
 */
using System;

namespace sytedor.Clases
{
    public static partial class clsParametros
    {

        public static String str_direccion_conexion;

        public static Boolean bl_login = false;

        public static sytedor.WMpokar.Service wmpokarM = new sytedor.WMpokar.Service();

    }

}
