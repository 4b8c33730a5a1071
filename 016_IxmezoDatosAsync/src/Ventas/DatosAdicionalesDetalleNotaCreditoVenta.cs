/*
 * Reads, deletes and adds free-text extra data for a credit-note detail line, each through one
 * stored procedure keyed by the detail id. The query and the delete both take a detail id rather
 * than an id for a single entry. Agregar writes one entry holding the detail id and a description.
 * Each method uses a new Servicios<T> and rethrows failures as BaseDatosException with the
 * original message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas
{
    public class DatosAdicionalesDetalleNotaCreditoVenta
    {
        private DatosAdicionalesDetalleNotaCreditoVenta()
        { }

        #region Metodos Utilizados

        /// <summary>
        /// Returns Singleton&lt;DatosAdicionalesDetalleNotaCreditoVenta&gt;.Instancia; the private
        /// constructor blocks outside construction.
        /// </summary>
        public static DatosAdicionalesDetalleNotaCreditoVenta Get()
        {
            return Singleton<DatosAdicionalesDetalleNotaCreditoVenta>.Instancia;
        }

        public List<DatoAdicionalDetalleNotaCreditoVenta> ConsultarPorDetalleNotaCreditoVenta(Int32 _DetalleNotaCreditoVentaId)
        {
            try
            {
                Servicios<DatoAdicionalDetalleNotaCreditoVenta> _servicios = new Servicios<DatoAdicionalDetalleNotaCreditoVenta>();

                // The procedure name ends in "ConsultarPorVenta", but the value sent is a
                // credit-note detail id under "_DetalleNotaCreditoVentaId".
                MySqlParameter DetalleNotaCreditoVentaId = new MySqlParameter("_DetalleNotaCreditoVentaId", _DetalleNotaCreditoVentaId);

                return _servicios.Select("spDatosAdicionalesDetalleNotaCreditoVentaConsultarPorVenta", DetalleNotaCreditoVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(Int32 _DetalleNotaCreditoVentaId)
        {
            try
            {
                Servicios<DatoAdicionalDetalleNotaCreditoVenta> _servicios = new Servicios<DatoAdicionalDetalleNotaCreditoVenta>();

                // The local is named DatoAdicionalVentaId, but it holds the detail id passed to
                // Eliminar.
                MySqlParameter DatoAdicionalVentaId = new MySqlParameter("_DetalleNotaCreditoVentaId", _DetalleNotaCreditoVentaId);

                _servicios.Execute("spDatosAdicionalesDetalleNotaCreditoVentaEliminarPorVenta", DatoAdicionalVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public Int32 Agregar(DatoAdicionalDetalleNotaCreditoVenta _DatoAdicionalDetalleNotaCreditoVenta)
        {
            try
            {
                Servicios<DatoAdicionalDetalleNotaCreditoVenta> _servicios = new Servicios<DatoAdicionalDetalleNotaCreditoVenta>();

                MySqlParameter DetalleNotaCreditoVentaId = new MySqlParameter("_DetalleNotaCreditoVentaId", _DatoAdicionalDetalleNotaCreditoVenta.DetalleNotaCreditoVentaId);
                MySqlParameter Descripcion = new MySqlParameter("_Descripcion", _DatoAdicionalDetalleNotaCreditoVenta.Descripcion);
                

                // Only DetalleNotaCreditoVentaId and Descripcion are sent, plus the entity itself,
                // and the Int32 from Insert is returned unchanged.
                return _servicios.Insert("spDatosAdicionalesDetalleNotaCreditoVentaAgregar", _DatoAdicionalDetalleNotaCreditoVenta, DetalleNotaCreditoVentaId, Descripcion);
            }
            catch (Exception ex)
            {
                // Callers receive a BaseDatosException built from the message text alone.
                throw new BaseDatosException(ex.Message);
            }
        }
        
        #endregion
    }
}
