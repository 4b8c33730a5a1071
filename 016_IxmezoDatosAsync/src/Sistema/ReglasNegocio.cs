/*
 * Looks up business rules by code and date through a single stored procedure, using the shared
 * instance returned by Get; failures are rethrown as BaseDatosException with the original message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ReglasNegocio
    {
        #region Constructores

        ReglasNegocio() { }

        #endregion

        #region Metodos Estaticos

        public static ReglasNegocio Get()
        {
            return Singleton<ReglasNegocio>.Instancia;
        }

        #endregion

        #region Consultar

        /// <summary>
        /// Returns a list, so a code can yield several rules or none for the given date; the
        /// DateTime is passed whole, time part included.
        /// </summary>
        public List<ReglaNegocio> ConsultarPorCodigoPorFecha(string _Codigo, System.DateTime _Fecha)
        {
            try
            {
                var servicios = new Servicios<ReglaNegocio>();
                var oCodigo = new MySqlParameter("_Codigo", _Codigo);
                var oFecha = new MySqlParameter("_Fecha", _Fecha);

                return servicios.Select
                (
                    "spReglasNegocioConsultarPorCodigoPorFecha",
                    oCodigo, oFecha
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
