namespace sytedor.Clases
{
    public static class clsParametros
    {
        public static bool bl_login = false;
        /// <summary>
        /// One web service proxy, created once and shared by all forms.
        /// </summary>
        public static sytedor.wssytedor.Service WmGlWeb = new sytedor.wssytedor.Service();
        
        public static string str_direccion_conexion;
    }
}
