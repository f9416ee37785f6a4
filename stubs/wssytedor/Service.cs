// Stand-in for the company's web service (wssytedor), which is not to be had here: the members
// that this version's screens call, answering in the service's '|'-separated strings over the
// data in stubs/Datos.xml.
namespace sytedor.wssytedor
{
    using System;
    using System.Data;
    using System.Globalization;
    using sytedor.stubs;

    public class Service
    {
        /// <summary>
        /// Sign-in (tipo "I"): "SI|tecnico|aviso", "NO|reason" or "El usuario no existe".
        /// </summary>
        public string WM_Usuario(string login, string empresa, string clave, string tipo)
        {
            DataRow usuario = Datos.Buscar("usuarios", "login", login, "empresa", empresa);
            if (usuario == null)
            {
                return "El usuario no existe";
            }

            if (usuario["clave"].ToString() != clave)
            {
                return "NO|La clave digitada no es correcta";
            }

            return "SI|" + usuario["tecnico"] + "|" + usuario["aviso"];
        }

        public string WM_UsuariosNego(string tecnico)
        {
            DataRow usuario = Datos.Buscar("usuarios", "tecnico", tecnico);
            DataRow negocio = usuario == null ? null : Datos.Buscar("negocios", "idnego", usuario["idnego"].ToString());
            if (negocio == null)
            {
                return "NO|El tecnico no tiene un negocio asignado";
            }

            return "SI|" + negocio["idnego"] + "|" + negocio["nombre"] + "|" + negocio["fecsistema"];
        }

        /// <summary>
        /// "idmaq|juego|marca|moneda" followed by "|codigo|descripcion" for each type.
        /// </summary>
        public string WM_RetornarDatosMaquina(string numero, string idnego)
        {
            DataRow maquina = Datos.Buscar("maquinas", "numero", numero, "idnego", idnego);
            if (maquina == null)
            {
                return "El numero de maquina no existe";
            }

            string respuesta = maquina["idmaq"] + "|" + maquina["juego"] + "|" + maquina["marca"] + "|" + maquina["moneda"];
            foreach (DataRow tipo in Datos.Conjunto.Tables["tipos"].Rows)
            {
                respuesta += "|" + tipo["codigo"] + "|" + tipo["descripcion"];
            }

            return respuesta;
        }

        /// <summary>
        /// "OK|valor|idrecaudo|anterior", the value being (contador - anterior) * moneda.
        /// </summary>
        public string WM_Valor(string idmaq, string idnego, string contador, string descripcion, string moneda)
        {
            DataRow maquina = Datos.Buscar("maquinas", "idmaq", idmaq, "idnego", idnego);
            DataRow tipo = Datos.Buscar("tipos", "descripcion", descripcion);
            long lectura, valorCredito;
            if (maquina == null || tipo == null)
            {
                return "NO|La maquina o el tipo no existen";
            }

            if (!long.TryParse(contador, NumberStyles.Integer, CultureInfo.InvariantCulture, out lectura) ||
                !long.TryParse(moneda, NumberStyles.Integer, CultureInfo.InvariantCulture, out valorCredito))
            {
                return "NO|El contador no es un numero";
            }

            long anterior = Datos.Numero(maquina[tipo["contador"].ToString()]);
            long valor = (lectura - anterior) * valorCredito;
            return "OK|" + valor.ToString(CultureInfo.InvariantCulture) + "|" + maquina["idrecaudo"] + "|" + anterior.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Stores a collection or payment: "1|OK", or "-2", "-3" or "0" with a reason.
        /// </summary>
        public string WM_GuardarSlorP(string idmaq, string tipo, string fecha, string valor, string contador, string tecnico,
            string anterior, string caja, string idnego, string idrecaudo, string codigo, string numero)
        {
            DataRow negocio = Datos.Buscar("negocios", "idnego", idnego);
            if (negocio == null || negocio["fecsistema"].ToString() != fecha)
            {
                return "-2|La fecha no corresponde a la fecha de cierre del negocio";
            }

            if (Datos.Buscar("usuarios", "tecnico", tecnico, "autorizado", "si") == null)
            {
                return "-3|El usuario no esta autorizado";
            }

            DataRow maquina = Datos.Buscar("maquinas", "idmaq", idmaq, "idnego", idnego);
            DataRow operacion = Datos.Buscar("tipos", "codigo", codigo);
            if (maquina == null || operacion == null || maquina[operacion["contador"].ToString()].ToString() != anterior)
            {
                return "0|El contador anterior de la maquina ha cambiado";
            }

            maquina[operacion["contador"].ToString()] = contador;
            Datos.Conjunto.Tables["movimientos"].Rows.Add(idmaq, numero, tipo, codigo, fecha, valor, contador, anterior, tecnico, caja, idnego, idrecaudo);
            Datos.Guardar();
            return "1|OK";
        }

        /// <summary>
        /// "OK|entradas|salidas|billetero|jack|cancel|idrecaudo" of a machine with an open collection.
        /// </summary>
        public string WM_ConsultaContadoresActuales(string idmaq, string idnego)
        {
            DataRow maquina = Datos.Buscar("maquinas", "idmaq", idmaq, "idnego", idnego);
            if (maquina == null || maquina["idrecaudo"].ToString() == string.Empty)
            {
                return "NO|La maquina no tiene un recaudo abierto";
            }

            return "OK|" + maquina["entradas"] + "|" + maquina["salidas"] + "|" + maquina["billetero"] + "|" +
                maquina["jack"] + "|" + maquina["cancel"] + "|" + maquina["idrecaudo"];
        }

        /// <summary>
        /// "OK|1|1" once stored; "OK|-1" no open collection, "OK|-2" lower counters, "OK|0|0" the same.
        /// </summary>
        public string WM_actaulizaContadoresEyS(string idrecaudo, string idnego, string entradas, string salidas)
        {
            DataRow maquina = idrecaudo == string.Empty ? null : Datos.Buscar("maquinas", "idrecaudo", idrecaudo, "idnego", idnego);
            if (maquina == null)
            {
                return "OK|-1";
            }

            long nuevasEntradas = Datos.Numero(entradas), nuevasSalidas = Datos.Numero(salidas);
            long actualesEntradas = Datos.Numero(maquina["entradas"]), actualesSalidas = Datos.Numero(maquina["salidas"]);
            if (nuevasEntradas < actualesEntradas || nuevasSalidas < actualesSalidas)
            {
                return "OK|-2";
            }

            if (nuevasEntradas == actualesEntradas && nuevasSalidas == actualesSalidas)
            {
                return "OK|0|0";
            }

            maquina["entradas"] = nuevasEntradas.ToString(CultureInfo.InvariantCulture);
            maquina["salidas"] = nuevasSalidas.ToString(CultureInfo.InvariantCulture);
            Datos.Guardar();
            return "OK|1|1";
        }

        public string WM_CambiarClave(string tecnico, string actual, string nueva)
        {
            DataRow usuario = Datos.Buscar("usuarios", "tecnico", tecnico);
            if (usuario == null || usuario["clave"].ToString() != actual)
            {
                return "NO|La clave actual no es correcta";
            }

            usuario["clave"] = nueva;
            Datos.Guardar();
            return "SI|OK";
        }
    }
}
