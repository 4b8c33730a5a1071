/*
 * Reads the additional sale data records from MySQL through two parameterless stored procedures
 * that differ only in name, and maps the rows onto DatoAdicionalVenta. The class is a singleton
 * reached through Get and has no fields, so each call builds its own Servicios instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class DatosAdicionalesVenta
    {
        #region Constructores y Singleton
        private DatosAdicionalesVenta() { }
        public static DatosAdicionalesVenta Get()
        {
            return Singleton<DatosAdicionalesVenta>.Instancia;
        }
        #endregion

        #region Metodos

        public List<DatoAdicionalVenta> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<DatoAdicionalVenta> serviciosAsync = new Servicios<DatoAdicionalVenta>();
                return serviciosAsync.Select("spDatosAdicionalesVentaConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Any failure, including one raised while building Servicios, is rethrown as
                // BaseDatosException carrying only the original message, so the inner exception
                // type and stack trace do not reach callers.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<DatoAdicionalVenta> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<DatoAdicionalVenta> serviciosAsync = new Servicios<DatoAdicionalVenta>();
                return serviciosAsync.Select("spDatosAdicionalesVentaConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
