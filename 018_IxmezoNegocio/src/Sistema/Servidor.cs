/*
 * Exposes one call that passes a caller-supplied query string straight to
 * BaseDatos.ExecuteQueryDataSetDirect and returns the resulting DataSet, rethrowing any failure as
 * a NegocioException with the original message.
 */
using System;
using System.Data;

using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
    public class Servidor
    {
        #region Constructors
        private Servidor()
        {
        }
        #endregion

        #region Metodos Publicos
        public static Servidor Get()
        {
            return Singleton<Servidor>.Instancia;
        }

        public DataSet EjecutarConsulta(string query)
        {
            try
            {
                return BaseDatos.Get().ExecuteQueryDataSetDirect(query);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion
    }
}
