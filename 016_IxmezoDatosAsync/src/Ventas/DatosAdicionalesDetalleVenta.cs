/*
 * Reads, deletes and adds extra data for a sale detail line through stored procedures, each keyed
 * by the sale-detail id. An entry carries a description and three generic fields, Campo1 to
 * Campo3. The query and the delete both take the detail id, not an id for a single entry. Every
 * method uses its own Servicios<T> and turns failures into BaseDatosException with the original
 * message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas
{
    public class DatosAdicionalesDetalleVenta
    {
        private DatosAdicionalesDetalleVenta()
        { }

        #region Metodos Utilizados

        /// <summary>
        /// Returns Singleton&lt;DatosAdicionalesDetalleVenta&gt;.Instancia; the private constructor
        /// keeps callers from using new.
        /// </summary>
        public static DatosAdicionalesDetalleVenta Get()
        {
            return Singleton<DatosAdicionalesDetalleVenta>.Instancia;
        }

        public List<DatoAdicionalDetalleVenta> ConsultarPorVenta(Int32 _DetalleVentaId)
        {
            try
            {
                Servicios<DatoAdicionalDetalleVenta> _servicios = new Servicios<DatoAdicionalDetalleVenta>();

                // Although the method is named ConsultarPorVenta, the key is a sale-detail id sent
                // as "_DetalleVentaId".
                MySqlParameter DetalleVentaId = new MySqlParameter("_DetalleVentaId", _DetalleVentaId);

                return _servicios.Select("spDatosAdicionalesDetalleVentaConsultarPorVenta", DetalleVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(Int32 _DetalleVentaId)
        {
            try
            {
                Servicios<DatoAdicionalDetalleVenta> _servicios = new Servicios<DatoAdicionalDetalleVenta>();

                // Deletes by detail id, the same key the query uses.
                MySqlParameter DatoAdicionalVentaId = new MySqlParameter("_DetalleVentaId", _DetalleVentaId);

                _servicios.Execute("spDatosAdicionalesDetalleVentaEliminarPorVenta", DatoAdicionalVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public Int32 Agregar(DatoAdicionalDetalleVenta _DatoAdicionalDetalleVenta)
        {
            try
            {
                Servicios<DatoAdicionalDetalleVenta> _servicios = new Servicios<DatoAdicionalDetalleVenta>();

                MySqlParameter DetalleVentaId = new MySqlParameter("_DetalleVentaId", _DatoAdicionalDetalleVenta.DetalleVentaId);
                MySqlParameter Descripcion = new MySqlParameter("_Descripcion", _DatoAdicionalDetalleVenta.Descripcion);
                MySqlParameter Campo1 = new MySqlParameter("_Campo1", _DatoAdicionalDetalleVenta.Campo1);
                MySqlParameter Campo2 = new MySqlParameter("_Campo2", _DatoAdicionalDetalleVenta.Campo2);
                MySqlParameter Campo3 = new MySqlParameter("_Campo3", _DatoAdicionalDetalleVenta.Campo3);

                // Sends five values (the detail id, Descripcion and Campo1 to Campo3) plus the
                // entity, and returns Insert's Int32 as is.
                return _servicios.Insert("spDatosAdicionalesDetalleVentaAgregar", _DatoAdicionalDetalleVenta, DetalleVentaId, Descripcion, Campo1, Campo2, Campo3);
            }
            catch (Exception ex)
            {
                // Only ex.Message reaches the new BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }
        
        #endregion
    }
}
