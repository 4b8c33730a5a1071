using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Ventas
{
    public class DatosAdicionalesDetalleNotaCreditoVenta
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The private constructor leaves Get as the only way to obtain the object.
        /// </summary>
        private DatosAdicionalesDetalleNotaCreditoVenta()
        {
        }

        #endregion

        #region MÉTODOS PÚBLICO

        /// <summary>
        /// Retorna una única instancia de la clase
        /// </summary>
        /// <returns></returns>
        public static DatosAdicionalesDetalleNotaCreditoVenta Get()
        {
            // This returns the shared instance.
            return Singleton<DatosAdicionalesDetalleNotaCreditoVenta>.Instancia;
        }

        /// <summary>
        /// Retorna una lista de datos adicionales según el detalle de nota de crédito venta
        /// </summary>
        /// <param name="_DetalleNotaCreditoVentaId">Id del detalle de nota de crédito venta</param>
        /// <returns></returns>
        public List<DatoAdicionalDetalleNotaCreditoVenta> ConsultarPorDetalleNotaCreditoVenta(int _DetalleNotaCreditoVentaId)
        {
            try
            {
                Servicios<DatoAdicionalDetalleNotaCreditoVenta> servicios = new Servicios<DatoAdicionalDetalleNotaCreditoVenta>();

                // The id is a credit-note detail id, even though the procedure name ends in
                // "PorVenta". The parameter name must stay as the procedure declares it.
                MySqlParameter id = new MySqlParameter("_DetalleNotaCreditoVentaId", _DetalleNotaCreditoVentaId);

                // This returns every additional data row for the detail.
                List<DatoAdicionalDetalleNotaCreditoVenta> result = servicios.Select("spDatosAdicionalesDetalleNotaCreditoVentaConsultarPorVenta", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina los datos adicionales según el detalle de nota de crédito venta
        /// </summary>
        /// <param name="_DetalleNotaCreditoVentaId">Id del detalle de nota de crédito venta</param>
        public void Eliminar(int _DetalleNotaCreditoVentaId)
        {
            try
            {
                Servicios<DatoAdicionalDetalleNotaCreditoVenta> servicios = new Servicios<DatoAdicionalDetalleNotaCreditoVenta>();

                MySqlParameter id = new MySqlParameter("_DetalleNotaCreditoVentaId", _DetalleNotaCreditoVentaId);

                // This removes all additional data for the detail, not a single row.
                servicios.Execute("spDatosAdicionalesDetalleNotaCreditoVentaEliminarPorVenta", id);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un nuevo dato adicional a un detalle de nota de crédito venta
        /// </summary>
        /// <param name="_DatoAdicionalDetalleNotaCreditoVenta">Entidad con los datos</param>
        /// <returns></returns>
        public int Agregar(DatoAdicionalDetalleNotaCreditoVenta _DatoAdicionalDetalleNotaCreditoVenta)
        {
            try
            {
                Servicios<DatoAdicionalDetalleNotaCreditoVenta> servicios = new Servicios<DatoAdicionalDetalleNotaCreditoVenta>();

                // Only the detail id and the description are sent. Any other field of the entity
                // is not passed to the procedure.
                MySqlParameter _DetalleNotaCreditoVentaId = new MySqlParameter("_DetalleNotaCreditoVentaId", _DatoAdicionalDetalleNotaCreditoVenta.DetalleNotaCreditoVentaId);
                MySqlParameter _Descripcion = new MySqlParameter("_Descripcion", _DatoAdicionalDetalleNotaCreditoVenta.Descripcion);

                // The int that Servicios.Insert returns goes back to the caller unchanged.
                int result = servicios.Insert("spDatosAdicionalesDetalleNotaCreditoVentaAgregar", _DatoAdicionalDetalleNotaCreditoVenta, _DetalleNotaCreditoVentaId, _Descripcion);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
