/*
 * Links cost centres to journal detail lines through MySQL stored procedures. Agregar inserts one
 * CentroCosto_DetalleLibroDiario pair, two queries list CentroCosto rows filtered by a detail line
 * or by a cost centre, and Eliminar removes the links of a detail line. Every method builds its
 * own Servicios<T>, wraps the id values as named MySqlParameter objects and turns any exception
 * into a BaseDatosException that carries just the message. The private constructor leaves Get as
 * the only way to reach the shared instance.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Contabilidad
{
    public class CentrosCostoPorDetalleLibroDiario
    {
        private CentrosCostoPorDetalleLibroDiario()
        {

        }

        public static CentrosCostoPorDetalleLibroDiario Get()
        {
            return Singleton<CentrosCostoPorDetalleLibroDiario>.Instancia;
        }

        public int Agregar(CentroCosto_DetalleLibroDiario _CentroCostoPorDetalleLibroDiario)
        {
            try
            {
                var servicio = new Servicios<CentroCosto_DetalleLibroDiario>();

                var centroCosto = new MySqlParameter("_CentroCostoId", _CentroCostoPorDetalleLibroDiario.CentroCostoId);
                var detalleLibroDiario = new MySqlParameter("_DetalleLibroDiarioId", _CentroCostoPorDetalleLibroDiario.DetalleLibroDiarioId);

                // The entity goes in together with both id parameters, and the int from Insert is
                // returned as is.
                return servicio.Insert("spCentroCostoPorDetalleLibroDiarioAgregar", _CentroCostoPorDetalleLibroDiario, new MySqlParameter[] { centroCosto, detalleLibroDiario });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<CentroCosto> ConsultarPorDetalleLibroDiario(int _DetalleLibroDiarioId)
        {
            try
            {
                var servicio = new Servicios<CentroCosto>();
                var detalleLibroDiario = new MySqlParameter("_LibroDiarioId", _DetalleLibroDiarioId);

                // Rows map to CentroCosto because the service is typed Servicios<CentroCosto>. The
                // result is the list that Select returns.
                return servicio.Select("spCentroCostoPorDetalleLibroDiarioConsultarPorDetalleLibroDiario", new MySqlParameter[] { detalleLibroDiario });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<CentroCosto> ConsultarPorCentroCosto(int _CentroCostoId)
        {
            try
            {
                var servicio = new Servicios<CentroCosto>();
                var centroCosto = new MySqlParameter("_LibroDiarioId", _CentroCostoId);

                // This query is typed to CentroCosto like the one above, so both queries hand back
                // lists of the same type.
                return servicio.Select("spCentroCostoPorDetalleLibroDiarioConsultarPorCentroCosto", new MySqlParameter[] { centroCosto });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int _DetalleLibroDiarioId)
        {
            try
            {
                var servicio = new Servicios<CentroCosto_DetalleLibroDiario>();
                var _detalleLibroDiario = new MySqlParameter("_DetalleLibroDiarioId", _DetalleLibroDiarioId);
                // Only the detail-line id is sent, with no cost centre id to narrow it, so the
                // procedure decides which links of that line are removed.
                servicio.Execute("spCentroCostoPorDetalleLibroDiarioEliminar", new MySqlParameter[] { _detalleLibroDiario });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
