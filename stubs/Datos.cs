// Stand-in for the company's web service (not to be had here): the data behind
// wssytedor.Service and WMpokar.Service, read once from Datos.xml beside the program and
// written back after each change.
namespace sytedor.stubs
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.IO;

    public static class Datos
    {
        private static DataSet conjunto;

        private static string Ruta
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos.xml"); }
        }

        /// <summary>
        /// Every table of the data file; all values are text, numbers in the invariant culture.
        /// </summary>
        public static DataSet Conjunto
        {
            get
            {
                if (conjunto == null)
                {
                    conjunto = new DataSet();
                    conjunto.ReadXml(Ruta);
                }

                return conjunto;
            }
        }

        public static void Guardar()
        {
            Conjunto.WriteXml(Ruta, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// The first row of the table whose columns hold the values given, in pairs of column
        /// and value; null when none does.
        /// </summary>
        public static DataRow Buscar(string tabla, params string[] columnasValores)
        {
            foreach (DataRow fila in Conjunto.Tables[tabla].Rows)
            {
                bool igual = true;
                for (int i = 0; i < columnasValores.Length; i += 2)
                {
                    igual = igual && fila[columnasValores[i]].ToString() == columnasValores[i + 1];
                }

                if (igual)
                {
                    return fila;
                }
            }

            return null;
        }

        public static long Numero(object valor)
        {
            return long.Parse(valor.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }
    }
}
