// Stand-in for the company's older web service (WMpokar), which is not to be had here: the
// members that the older screens call, over the data in stubs/Datos.xml.
namespace sytedor.WMpokar
{
    using System.Data;
    using System.Globalization;
    using sytedor.stubs;

    public class Service
    {
        public string WM_RetornarDatosMaquina(string numero)
        {
            DataRow maquina = Datos.Buscar("maquinas", "numero", numero);
            return maquina == null ? string.Empty : maquina["juego"] + "|" + maquina["marca"];
        }

        /// <summary>
        /// The open collection's readings "entradas|salidas|billetero|jack|cancel", or "-1".
        /// </summary>
        public string WM_CargarDatosRecaudo(string numero)
        {
            DataRow maquina = RecaudoAbierto(numero);
            if (maquina == null)
            {
                return "-1";
            }

            return maquina["entradas"] + "|" + maquina["salidas"] + "|" + maquina["billetero"] + "|" + maquina["jack"] + "|" + maquina["cancel"];
        }

        /// <summary>
        /// Stores the readings given, an empty one leaving the stored one: "1", or "-1" with no open collection.
        /// </summary>
        public string WM_ActualizarRecaudo(string numero, string entradas, string salidas, string billetero, string jack, string cancel)
        {
            DataRow maquina = RecaudoAbierto(numero);
            if (maquina == null)
            {
                return "-1";
            }

            string[] columnas = { "entradas", "salidas", "billetero", "jack", "cancel" };
            string[] lecturas = { entradas, salidas, billetero, jack, cancel };
            for (int i = 0; i < columnas.Length; i++)
            {
                if (lecturas[i] != string.Empty)
                {
                    maquina[columnas[i]] = Datos.Numero(lecturas[i]).ToString(CultureInfo.InvariantCulture);
                }
            }

            Datos.Guardar();
            return "1";
        }

        /// <summary>
        /// The day's movements of the technician (and of the caja, where one is given) as table "rec_slots".
        /// </summary>
        public DataSet WM_Caja(string fecha, string tecnico, string caja)
        {
            DataTable tabla = Datos.Conjunto.Tables["movimientos"].Clone();
            tabla.TableName = "rec_slots";
            foreach (DataRow fila in Movimientos(fecha, tecnico, caja))
            {
                tabla.ImportRow(fila);
            }

            DataSet resultado = new DataSet();
            resultado.Tables.Add(tabla);
            return resultado;
        }

        /// <summary>
        /// "egresos|ingresos|bases": the day's payments (C and J), collections (B) and the technician's float.
        /// </summary>
        public string WM_TotalSlots(string fecha, string tecnico, string caja)
        {
            long egresos = 0, ingresos = 0;
            foreach (DataRow fila in Movimientos(fecha, tecnico, caja))
            {
                if (fila["tipo"].ToString() == "B")
                {
                    ingresos += Datos.Numero(fila["valor"]);
                }
                else if (fila["tipo"].ToString() == "C" || fila["tipo"].ToString() == "J")
                {
                    egresos += Datos.Numero(fila["valor"]);
                }
            }

            DataRow usuario = Datos.Buscar("usuarios", "tecnico", tecnico);
            string bases = usuario == null ? "0" : usuario["bases"].ToString();
            return egresos.ToString(CultureInfo.InvariantCulture) + "|" + ingresos.ToString(CultureInfo.InvariantCulture) + "|" + bases;
        }

        private static DataRow RecaudoAbierto(string numero)
        {
            DataRow maquina = Datos.Buscar("maquinas", "numero", numero);
            return maquina == null || maquina["idrecaudo"].ToString() == string.Empty ? null : maquina;
        }

        private static System.Collections.Generic.List<DataRow> Movimientos(string fecha, string tecnico, string caja)
        {
            System.Collections.Generic.List<DataRow> filas = new System.Collections.Generic.List<DataRow>();
            foreach (DataRow fila in Datos.Conjunto.Tables["movimientos"].Rows)
            {
                if (fila["fecha"].ToString() == fecha && fila["tecnico"].ToString() == tecnico &&
                    (caja == string.Empty || fila["caja"].ToString() == caja))
                {
                    filas.Add(fila);
                }
            }

            return filas;
        }
    }
}
