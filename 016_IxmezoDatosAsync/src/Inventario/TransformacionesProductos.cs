/*
 * Stores and reads product transformation documents through stored procedures. Agregar inserts a
 * document header built from eleven entity values, and Modificar updates a smaller set. Lookups
 * return typed lists by id, by series and number, or by establishment and date range.
 * ProcesarDetallesCompra runs one period-wide procedure. Each method creates its own Servicios
 * instance and parameters, so calls are independent. The one shared instance comes from Get, and
 * every failure is rethrown as a BaseDatosException carrying just the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    public class TransformacionesProductos
    {
        /// <summary>
        /// Private, so Get is the only source of an instance.
        /// </summary>
        private TransformacionesProductos()
        {

        }

        public static TransformacionesProductos Get()
        {
            // Returns Singleton<TransformacionesProductos>.Instancia, shared by all callers.
            return Singleton<TransformacionesProductos>.Instancia;
        }

        /// <summary>
        /// Builds eleven named parameters from the entity and passes both the entity and the array
        /// to Insert. The Int32 returned is whatever Insert yields for
        /// spTransformacionProductoAgregar.
        /// </summary>
        public Int32 Agregar(TransformacionProducto _TransformacionProducto)
        {
            try
            {
                Servicios<TransformacionProducto> Datos = new Servicios<TransformacionProducto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _TransformacionProducto.PuntoEmisionId);
                MySqlParameter MotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", _TransformacionProducto.MotivoMovimientoInventarioId);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _TransformacionProducto.EstadoDocumentoId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TransformacionProducto.TerceroId);
                // The linked outflow and inflow ids are read from the entity at this point, so
                // whatever values they hold when Agregar is called are the ones sent with the
                // header.
                MySqlParameter OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", _TransformacionProducto.OtrosEgresosId);
                MySqlParameter OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", _TransformacionProducto.OtrosIngresosId);
                MySqlParameter Serie = new MySqlParameter("_Serie", _TransformacionProducto.Serie);
                MySqlParameter Numero = new MySqlParameter("_Numero", _TransformacionProducto.Numero);
                MySqlParameter FechaEmision = new MySqlParameter("_FechaEmision", _TransformacionProducto.FechaEmision);
                MySqlParameter Total = new MySqlParameter("_Total", _TransformacionProducto.Total);
                MySqlParameter Notas = new MySqlParameter("_Notas", _TransformacionProducto.Notas);

                return Datos.Insert("spTransformacionProductoAgregar", _TransformacionProducto, new MySqlParameter[] { PuntoEmisionId, MotivoMovimientoInventarioId, EstadoDocumentoId, TerceroId, OtrosEgresosId, OtrosIngresosId, Serie, Numero, FechaEmision, Total, Notas });
            }
            catch (Exception Ex)
            {
                // Whatever failed, including a null entity read above, the caller sees only a
                // BaseDatosException with the message.
                throw new BaseDatosException(Ex.Message);
            }
        }
        
        /// <summary>
        /// Sends only six values: the id, the movement reason, the third party, the issue date, the
        /// total and the notes. Point of emission, document state, series, number and the outflow
        /// and inflow ids are not passed, so changing them on the entity does nothing through this
        /// call.
        /// </summary>
        public void Modificar(TransformacionProducto _TransformacionProducto)
        {
            try
            {
                Servicios<TransformacionProducto> Datos = new Servicios<TransformacionProducto>();
                MySqlParameter TransformacionProductoId = new MySqlParameter("_TransformacionProductoId", _TransformacionProducto.TransformacionProductoId);
                MySqlParameter MotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", _TransformacionProducto.MotivoMovimientoInventarioId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TransformacionProducto.TerceroId);
                MySqlParameter FechaEmision = new MySqlParameter("_FechaEmision", _TransformacionProducto.FechaEmision);
                MySqlParameter Total = new MySqlParameter("_Total", _TransformacionProducto.Total);
                MySqlParameter Notas = new MySqlParameter("_Notas", _TransformacionProducto.Notas);
                
                // The entity is passed alongside the parameters, as in Agregar; the array order
                // follows the declarations above.
                Datos.Update("spTransformacionProductoModificar", _TransformacionProducto, new MySqlParameter[] { TransformacionProductoId, MotivoMovimientoInventarioId, TerceroId, FechaEmision, Total, Notas });
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Returns the transformation vouchers of one establishment between two dates. Both
        /// DateTime values are sent exactly as given, including any time part.
        /// </summary>
        public List<ComprobantesTransformacionProducto> ConsultarComprobantesPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesTransformacionProducto> Datos = new Servicios<ComprobantesTransformacionProducto>();
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return Datos.Select("spTransformacionConsultarPorFecha", new MySqlParameter[] { EstablecimientoId, FechaDesde, FechaHasta });
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Uses the same establishment and date-range inputs as ConsultarComprobantesPorFecha but
        /// returns outflow detail lines from a different procedure.
        /// </summary>
        public List<DetalleOtrosEgresosTransformacionProductos> ConsultarDetalleOtrosEgresosPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<DetalleOtrosEgresosTransformacionProductos> Datos = new Servicios<DetalleOtrosEgresosTransformacionProductos>();
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return Datos.Select("spDetalleOtrosEgresosTransformacionConsultarPorFecha", new MySqlParameter[] { EstablecimientoId, FechaDesde, FechaHasta });
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Finds documents by establishment, series and number. The result is a list rather than a
        /// single object, so callers pick the row themselves.
        /// </summary>
        public List<TransformacionProducto> ConsultarPorNumero(Int32 _EstablecimientoId, String _Serie, Int32 _Numero)
        {
            try
            {
                Servicios<TransformacionProducto> Datos = new Servicios<TransformacionProducto>();

                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter Serie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter Numero = new MySqlParameter("_Numero", _Numero);

                return Datos.Select("spTransformacionProductoConsultarPorNumero", new MySqlParameter[] { EstablecimientoId, Serie, Numero });
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// A lookup by id still returns a list, so callers read the row from it.
        /// </summary>
        public List<TransformacionProducto> Consultar(int _TransformacionProductoId)
        {
            try
            {
                Servicios<TransformacionProducto> Datos = new Servicios<TransformacionProducto>();

                MySqlParameter TransformacionProductoId = new MySqlParameter("_TransformacionProductoId", _TransformacionProductoId);

                return Datos.Select("spTransformacionProductoConsultar", new MySqlParameter[] { TransformacionProductoId });
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    

        /// <summary>
        /// Runs spTransformacionesProductosProcesarDetallesCompra for the given period. Update is
        /// called with just one named parameter and no entity, through a Servicios typed on
        /// Documento.
        /// </summary>
        public void ProcesarDetallesCompra(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spTransformacionesProductosProcesarDetallesCompra",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                // The original exception is reduced to its message, as in the other methods.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
