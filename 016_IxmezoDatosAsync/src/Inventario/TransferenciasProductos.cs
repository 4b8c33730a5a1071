/*
 * Creates, updates and queries TransferenciaProducto documents through MySQL stored procedures.
 * Each call builds MySqlParameters from its arguments and hands them to a fresh Servicios<T>
 * object. Agregar sends eleven header fields and returns the int from Servicios.Insert, while
 * Modificar sends a narrower set keyed by TransferenciaProductoId. The three queries return
 * ComprobantesTransferenciaProducto rows for a date range, or TransferenciaProducto rows by Serie
 * and Numero or by id; the first two are scoped to an establecimiento. Failures of any kind
 * surface as BaseDatosException carrying the original message.
 */
namespace Ixmezo.Datos.Async.Inventario
{
    #region NameSpaces

    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Entidades;
    using Entorno;
    using Ixmezo.Clases;
    #endregion

    /// <summary>
    /// Clase para el Proceso de Transferencia de Productos 
    /// </summary>
    public class TransferenciasProductos
    {
        #region Constructores

        /// <summary>
        /// Método Constructor
        /// </summary>
        private TransferenciasProductos()
        {
        }

        /// <summary>
        /// Método Instanciador
        /// </summary>
        /// <returns>Devuelve la Clase TransferenciasProductos</returns>
        public static TransferenciasProductos Get()
        {
            // The constructor is private, so Get is the entry point; it returns the instance held
            // by Singleton<TransferenciasProductos>.Instancia.
            return Singleton<TransferenciasProductos>.Instancia;
        }

        #endregion

        /// <summary>
        /// Método para Agregar una Transacción de TransferenciasProductos
        /// </summary>
        /// <param name="_TransferenciaProducto">Enidad TransferenciasProductos</param>
        public int Agregar(TransferenciaProducto _TransferenciaProducto)
        {
            // Everything that can fail, including reading properties of a null
            // _TransferenciaProducto, sits inside this try and so comes out as BaseDatosException.
            try
            {
                var agrega = new Servicios<TransferenciaProducto>();
                var prm1 = new MySqlParameter("_PuntoEmisionId", _TransferenciaProducto.PuntoEmisionId);
                var prm2 = new MySqlParameter("_MotivoMovimientoInventarioId", _TransferenciaProducto.MotivoMovimientoInventarioId);
                var prm3 = new MySqlParameter("_EstadoDocumentoId", _TransferenciaProducto.EstadoDocumentoId);                
                var prm4 = new MySqlParameter("_TerceroId", _TransferenciaProducto.TerceroId);
                // OtrosEgresosId and OtrosIngresosId are sent on insert but are not among
                // Modificar's parameters, so this class offers no other way to pass them.
                var prm5 = new MySqlParameter("_OtrosEgresosId", _TransferenciaProducto.OtrosEgresosId);
                var prm6 = new MySqlParameter("_OtrosIngresosId", _TransferenciaProducto.OtrosIngresosId);
                var prm7 = new MySqlParameter("_Serie", _TransferenciaProducto.Serie);
                var prm8 = new MySqlParameter("_Numero", _TransferenciaProducto.Numero);
                var prm9 = new MySqlParameter("_FechaEmision", _TransferenciaProducto.FechaEmision);                
                var prm10 = new MySqlParameter("_Total", _TransferenciaProducto.Total);
                var prm11 = new MySqlParameter("_Notas", _TransferenciaProducto.Notas);

                // Any int from Insert is returned unchanged; no TransferenciaProductoId is sent
                // here, unlike Modificar.
                return agrega.Insert("spTransferenciaProductoAgregar", _TransferenciaProducto, prm1, prm2, prm3, prm4, prm5, prm6, prm7,
                   prm8, prm9, prm10, prm11);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        ///  Método para Modificar una Transacción de TransferenciasProductos
        /// </summary>
        /// <param name="_TransferenciaProducto">Enidad TransferenciasProductos</param>
        public void Modificar(TransferenciaProducto _TransferenciaProducto)
        {
            try
            {
                var modifica = new Servicios<TransferenciaProducto>();
                // Only these six values reach spTransferenciaProductoModificar as parameters.
                // PuntoEmisionId, EstadoDocumentoId, OtrosEgresosId, OtrosIngresosId, Serie and
                // Numero are left out, so changes to them on the entity are not passed as
                // parameters.
                var prm1 = new MySqlParameter("_TransferenciaProductoId", _TransferenciaProducto.TransferenciaProductoId);
                var prm2 = new MySqlParameter("_MotivoMovimientoInventarioId", _TransferenciaProducto.MotivoMovimientoInventarioId);
                var prm3 = new MySqlParameter("_TerceroId", _TransferenciaProducto.TerceroId);
                var prm4 = new MySqlParameter("_FechaEmision", _TransferenciaProducto.FechaEmision);
                var prm5 = new MySqlParameter("_Total", _TransferenciaProducto.Total);
                var prm6 = new MySqlParameter("_Notas", _TransferenciaProducto.Notas);

                // The entity object goes to Update alongside the parameters; any value Update
                // returns is discarded.
                modifica.Update("spTransferenciaProductoModificar", _TransferenciaProducto, prm1, prm2, prm3, prm4, prm5, prm6);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Consulta los registros de TransferenciasProductos por fecha
        /// </summary>
        /// <param name="_EstablecimientoId">Id de Establecimiento</param>
        /// <param name="_FechaDesde">Fecha Inicio</param>
        /// <param name="_FechaHasta">Fecha Final</param>
        /// <returns>Comprobantes de TransferenciasProductos</returns>
        public List<ComprobantesTransferenciaProducto> ConsultarComprobantesPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var consulta = new Servicios<ComprobantesTransferenciaProducto>();

                // The date search is limited to one establecimiento, and both DateTime bounds are
                // passed with whatever time part the caller supplies.
                var prm1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var prm3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                // The rows come back as ComprobantesTransferenciaProducto, a different type from
                // the TransferenciaProducto returned by ConsultarPorNumero and Consultar.
                return consulta.Select("spTransferenciaConsultarPorFecha", prm1, prm2, prm3);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Consulta los registros de TransferenciasProductos por Numero
        /// </summary>
        /// <param name="_EstablecimientoId">Id de Establecimiento</param>
        /// <param name="_Serie">Serie del Documento</param>
        /// <param name="_Numero">Numero de Documento</param>
        /// <returns>Entidad de TransferenciasProductos</returns>
        public List<TransferenciaProducto> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                var consulta = new Servicios<TransferenciaProducto>();

                // Unlike PesosBascula.ConsultarPorNumero, this Serie and Numero lookup is also
                // filtered by EstablecimientoId.
                var prm1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm2 = new MySqlParameter("_Serie", _Serie);
                var prm3 = new MySqlParameter("_Numero", _Numero);

                return consulta.Select("spTransferenciaProductoConsultarPorNumero", prm1, prm2, prm3);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Consulta los registros de TransferenciasProductos
        /// </summary>
        /// <param name="_TransferenciaProductoId">Id de TransferenciasProductos</param>
        /// <returns>Entidad de TransferenciasProductos</returns>
        public List<TransferenciaProducto> Consultar(int _TransferenciaProductoId)
        {
            try
            {
                var consulta = new Servicios<TransferenciaProducto>();

                // Looking up by id still yields a list, so callers should not assume it holds
                // exactly one element.
                var prm = new MySqlParameter("_TransferenciaProductoId", _TransferenciaProductoId);

                return consulta.Select("spTransferenciaProductoConsultar", prm);
            }
            catch (Exception Ex)
            {
                // As in every method here, only Ex.Message goes into the new BaseDatosException.
                throw new BaseDatosException(Ex.Message);
            }
        }

    }
}
