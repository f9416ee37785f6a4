/*
 * Holds one static web service proxy that all shared calls use.
 */
namespace sytedor.Clases
{
    public static partial class clsParametros
    {
        public static sytedor.wssytedor.Service WmGlWeb = new sytedor.wssytedor.Service();
    }
}
