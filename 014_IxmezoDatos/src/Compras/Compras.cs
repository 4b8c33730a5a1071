using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using DetalleCaducidadProductoCompra = Ixmezo.Clases.DetalleCompra;

namespace Ixmezo.Datos.Compras
{
    /// <summary>
    /// Data-access facade for purchase vouchers: every public member wraps one stored procedure and
    /// passes its arguments as named MySqlParameter values. No method here opens a transaction, so
    /// callers that chain several Modificar calls get no rollback if a later one fails.
    /// </summary>
    public class Compras
    {
        /// <summary>
        /// The private constructor forces all access through Get(), so callers share one instance.
        /// The class holds no fields, which keeps that shared instance free of per-call state.
        /// </summary>
        private Compras()
        {
        }

        /// <summary>
        /// Returns the shared instance held by Singleton&lt;Compras&gt;; creating and caching it is
        /// left to that generic holder.
        /// </summary>
        public static Compras Get()
        {
            return Singleton<Compras>.Instancia;
        }

        #region FUNCIONES DE CONSULTA PERSONALIZADAS

        /// <summary>
        /// Consulta los productos con una fecha de caducidad vencida por establecimiento
        /// </summary>
        /// <param name="_Orden">Orden del detalle devuelto</param>
        /// <param name="_BodegaId">Identificador de la bodega</param>
        /// <param name="_Fecha">Fecha de caducidad</param>
        /// <returns></returns>
        public List<DetalleCaducidadProductoCompra> ConsultarProductosCaducadosPorBodega(int _Orden, int _BodegaId, DateTime _Fecha)
        {
            // Every method here follows the same rule: any exception is rethrown as
            // BaseDatosException carrying only the message, so callers catch one type but lose the
            // original stack trace and inner exception.
            try
            {
                // The Servicios instance is generic over the row type, so the procedure's result
                // columns have to map onto DetalleCaducidadProductoCompra.
                Servicios<DetalleCaducidadProductoCompra> _servicios = new Servicios<DetalleCaducidadProductoCompra>();

                // Preparar parametros
                MySqlParameter _ordenParametro = new MySqlParameter("_Orden", _Orden);
                // Parameter names must match the procedure's declared parameter names, underscore
                // included, because the provider binds them by name.
                MySqlParameter _bodegaIdParametro = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter _fechaParametro = new MySqlParameter("_Fecha", _Fecha);

                // Ejecutar consulta
                return _servicios.Select("spCompraConsultarProductosCaducadosPorBodega", _ordenParametro, _bodegaIdParametro, _fechaParametro);
            }
            catch (Exception _e)
            {
                // Wrapping here means a provider error such as a missing procedure reaches the
                // caller as BaseDatosException with the provider's text.
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los productos por caducar por un periodo de tiempo por bodega
        /// </summary>
        /// <param name="_Orden">Orden del detalle devuelto</param>
        /// <param name="_BodegaId">Identificador de la bodega</param>
        /// <param name="_Fecha">Fecha de caducidad</param>
        /// <returns></returns>
        public List<DetalleCaducidadProductoCompra> ConsultarProductosPorCaducarPorBodega(int _Orden, int _BodegaId, DateTime _Fecha)
        {
            // Same parameter set as the expired-products query; only the procedure changes, so
            // both lists map onto the same detail type.
            try
            {
                Servicios<DetalleCaducidadProductoCompra> _servicios = new Servicios<DetalleCaducidadProductoCompra>();

                // Preparar parametros
                MySqlParameter _ordenParametro = new MySqlParameter("_Orden", _Orden);
                MySqlParameter _bodegaIdParametro = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter _fechaParametro = new MySqlParameter("_Fecha", _Fecha);

                // Ejecutar consulta
                return _servicios.Select("spCompraConsultarProductosPorCaducarPorBodega", _ordenParametro, _bodegaIdParametro, _fechaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        #endregion

        /// <summary>
        /// Modificar clave de acceso de un comprobante de compra
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_ClaveAcceso">Clave de acceso</param>
        public void ModificarClaveAcceso(int _CompraId, string _ClaveAcceso)
        {
            try
            {
                // The type is fully qualified, which resolves Compra to the entity even though
                // this class sits in a namespace also named Compras.
                Servicios<Ixmezo.Entidades.Compra> _servicios = new Servicios<Ixmezo.Entidades.Compra>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // A null key is handed to the provider as given; this method does not validate
                // length or format.
                MySqlParameter _claveAccesoParametro = new MySqlParameter("_ClaveAcceso", _ClaveAcceso);            

                // Ejecutar operacion
                _servicios.Update("spComprasModificarClaveAcceso", _compraIdParametro, _claveAccesoParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar numero de documento
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_Autorizacion">Autorizacion del comprobante</param>
        /// <param name="_Numero">Número</param>
        public void ModificarNumeroDocumento(int _CompraId, string _Autorizacion, int _Numero)
        {
            try
            {
                // The generic type only decides how results would be mapped; for an update it does
                // not affect what is written.
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter _autorizacionParametro = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter _numeroParametro = new MySqlParameter("_Numero", _Numero);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarNumeroDocumento", _compraIdParametro, _autorizacionParametro, _numeroParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar numero y establecimiento de documento
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_PuntoEmisionId">Identificador del punto de emisión</param>
        /// <param name="_Autorizacion">Autorizacion del comprobante</param>
        /// <param name="_Serie">Serie</param>
        /// <param name="_Numero">Número</param>
        public void ModificarNumeracionDocumento(int _CompraId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                // Unlike ModificarNumeroDocumento, this also sends the point of issue and the
                // series, so the whole numbering is replaced in one call.
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter _puntoEmisionParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _autorizacionParametro = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter _serieParametro = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _numeroParametro = new MySqlParameter("_Numero", _Numero);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarNumeracionDocumento", _compraIdParametro, _puntoEmisionParametro, _autorizacionParametro, _serieParametro, _numeroParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar fecha de emisión
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_FechaEmision">Fecha de emisión</param>
        public void ModificarFechaEmision(int _CompraId, DateTime _FechaEmision)
        {
            try
            {
                // Only the issue date changes; related dates such as the due date are not
                // recomputed by this method.
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter _fechaEmisionParametro = new MySqlParameter("_FechaEmision", _FechaEmision);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarFechaEmision", _compraIdParametro, _fechaEmisionParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar numero de referencia
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_Autorizacion">Autorizacion del comprobante</param>
        /// <param name="_Serie">Serie</param>
        /// <param name="_Numero">Número</param>
        public void ModificarNumeroReferencia(int _CompraId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                // The reference numbering is stored separately from the voucher's own series and
                // number, so this call leaves those untouched.
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter _autorizacionParametro = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter _serieParametro = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _numeroParametro = new MySqlParameter("_Numero", _Numero);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarNumeroReferencia", _compraIdParametro, _autorizacionParametro, _serieParametro, _numeroParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar regimen IVA
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_RegimenIVA">Régimen IVA</param>
        public void ModificarRegimenIVA(int _CompraId, string _RegimenIVA)
        {
            try
            {
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // The VAT regime value is bound under the name _Autorizacion, so the procedure
                // must declare that parameter name for the value to arrive.
                MySqlParameter _autorizacionParametro = new MySqlParameter("_Autorizacion", _RegimenIVA);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarRegimenIVA", _compraIdParametro, _autorizacionParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar sustento tributario
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_SustentoTributarioId">Identificador del sustento tributario</param>
        public void ModificarSustentoTributario(int _CompraId, int _SustentoTributarioId)
        {
            try
            {
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // Changes the tax support of a single purchase; the overloads further down apply
                // the same change to a whole month.
                MySqlParameter _sustentoTributarioIdParametro = new MySqlParameter("_SustentoTributarioId", _SustentoTributarioId);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarSustentoTributario", _compraIdParametro, _sustentoTributarioIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar electronica
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_Electronica">Indica si el sri genera el documento</param>
        public void ModificarElectronica(int _CompraId, string _Electronica)
        {
            try
            {
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // Passed as a string; the set of values the procedure accepts is defined on the
                // database side.
                MySqlParameter _electronicaParametro = new MySqlParameter("_Electronica", _Electronica);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarElectronica", _compraIdParametro, _electronicaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar campo tipo comprobante
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_TipoComprobanteId">Identificador del tipo de comprobante</param>
        public void ModificarTipoComprobante(int _CompraId, int _TipoComprobanteId)
        {
            try
            {
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // Switches the voucher type by id; the numbering fields stay as they are.
                MySqlParameter _tipoComprobanteParametro = new MySqlParameter("_TipoComprobanteId", _TipoComprobanteId);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarTipoComprobante", _compraIdParametro, _tipoComprobanteParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar campo tipo sujeta retencion
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_TipoSujetaRetencion">Identificador del tipo de retención</param>
        public void ModificarTipoSujetaRetencion(int _CompraId, string _TipoSujetaRetencion)
        {
            try
            {
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // The variable name is reused from the voucher-type method, but the bound
                // parameter name is _TipoSujetaRetencion, and that name is what the provider
                // binds.
                MySqlParameter _tipoComprobanteParametro = new MySqlParameter("_TipoSujetaRetencion", _TipoSujetaRetencion);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarTipoSujetaRetencion", _compraIdParametro, _tipoComprobanteParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar campo sujeta retencion
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_SujetaRetencion">Identificador de la retencion</param>
        public void ModificarSujetaRetencion(int _CompraId, string _SujetaRetencion)
        {
            try
            {
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // Sends the withholding flag only; its type is set separately through
                // ModificarTipoSujetaRetencion.
                MySqlParameter _tipoComprobanteParametro = new MySqlParameter("_SujetaRetencion", _SujetaRetencion);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarSujetaRetencion", _compraIdParametro, _tipoComprobanteParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar sustento tributario por lote
        /// </summary>
        /// <param name="_TipoCompra">Tipo de compra</param>
        /// <param name="_Anio">Año</param>
        /// <param name="_Mes">Mes</param>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_SustentoTributarioId">Identificador del sustento tributario</param>
        /// <param name="_Iva">IVA</param>
        public void ModificarSustentoTributario(string _TipoCompra, int _Anio, int _Mes, int _DocumentoId, int _SustentoTributarioId, int _Iva)
        {
            // Batch overload: it targets every matching purchase in a year and month instead of a
            // single CompraId, so one call can change many rows.
            try
            {
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _tipoCompraParametro = new MySqlParameter("_TipoCompra", _TipoCompra);
                MySqlParameter _anioParametro = new MySqlParameter("_Anio", _Anio);
                MySqlParameter _mesParametro = new MySqlParameter("_Mes", _Mes);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _sustentoTributarioIdParametro = new MySqlParameter("_SustentoTributarioId", _SustentoTributarioId);
                // _Iva is an int and takes part in selecting which rows the batch changes,
                // together with the purchase type, period and document.
                MySqlParameter _ivaParametro = new MySqlParameter("_Iva", _Iva);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarSustentoTributarioLote", _tipoCompraParametro, _anioParametro, _mesParametro, _documentoIdParametro, _sustentoTributarioIdParametro, _ivaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Modificar sustento tributario por concepto de retención de renta
        /// </summary>
        /// <param name="_Anio">Año</param>
        /// <param name="_Mes">Mes</param>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_SustentoTributarioId">Identificador del sustento tributario</param>
        /// <param name="_ConceptoRetencionImpuestoRentaId">Identificador del concepto de retención de renta</param>
        public void ModificarSustentoTributario(int _Anio, int _Mes, int _DocumentoId, int _SustentoTributarioId, int _ConceptoRetencionImpuestoRentaId)
        {
            // Batch overload keyed by an income-tax withholding concept instead of a VAT value;
            // the name of the procedure it calls differs from the method name.
            try
            {
                Servicios<Documento> _servicios = new Servicios<Documento>();

                // Preparar parametros
                MySqlParameter _anioParametro = new MySqlParameter("_Anio", _Anio);
                MySqlParameter _mesParametro = new MySqlParameter("_Mes", _Mes);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _sustentoTributarioIdParametro = new MySqlParameter("_SustentoTributarioId", _SustentoTributarioId);
                MySqlParameter _conceptoRetencionImpuestoRentaIdParametro = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", _ConceptoRetencionImpuestoRentaId);

                // Ejecutar operacion
                _servicios.Update("spComprasModificarSustentoTributarioPorCodigoRetencionRenta", _anioParametro, _mesParametro, _documentoIdParametro, _sustentoTributarioIdParametro, _conceptoRetencionImpuestoRentaIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Lists vouchers for accounting in one point of issue; how the date bounds are treated,
        /// inclusive or not, is decided in the procedure.
        /// </summary>
        public List<ComprobantesCompraContabilizar> ConsultarComprobantesContabilizarPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesCompraContabilizar> _servicios = new Servicios<ComprobantesCompraContabilizar>();

                // Preparar parametros
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarComprobantesContabilizarPorFecha", _puntoEmisionIdParametro, _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// The same kind of listing across all points of issue, limited to vouchers not yet posted.
        /// </summary>
        public List<ComprobantesCompraContabilizar> ConsultarComprobantesNoContabilizadosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesCompraContabilizar> _servicios = new Servicios<ComprobantesCompraContabilizar>();

                // Preparar parametros
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarComprobantesNoContabilizadosPorFecha", _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// The optimal quantity each supplier delivered to a production order in purchases of the year:
        /// one row a supplier, with its TerceroId and CantidadOptima.
        /// </summary>
        public DataSet ConsultarCantidadOptimaPorOrdenProduccion(int _Ejercicio, int _OrdenProduccionId)
        {
            try
            {
                MySqlParameter _ejercicioParametro = new MySqlParameter("_Ejercicio", _Ejercicio);
                MySqlParameter _ordenProduccionIdParametro = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarCantidadOptimaPorOrdenProduccion", _ejercicioParametro, _ordenProduccionIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// The Servicios instance is created but never used; the result comes back as an untyped
        /// DataSet straight from BaseDatos.
        /// </summary>
        public DataSet ComprasInventarioConsultarResumenPorPuntoEmisionPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesCompraContabilizar> _servicios = new Servicios<ComprobantesCompraContabilizar>();

                // Preparar parametros
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasInventarioConsultarResumenPorPuntoEmisionPorFecha", _puntoEmisionIdParametro, _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Same as the previous summary but with no point-of-issue filter, so the procedure takes
        /// only the two dates.
        /// </summary>
        public DataSet ComprasInventarioConsultarResumenPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesCompraContabilizar> _servicios = new Servicios<ComprobantesCompraContabilizar>();

                // Preparar parametros
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasInventarioConsultarResumenPorFecha", _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Returns one decimal. What comes back when no rows match depends on ExecuteScalarDecimal,
        /// which is not defined in this class.
        /// </summary>
        public Decimal ConsultarTotalPorTerceroPorProductoPorPeriodo(int _EstablecimientoId, Int32 _TerceroId, Int32 _Ejercicio)
        {
            try
            {
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros
                MySqlParameter _establecimientoIdParametro = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _EjercicioParametro = new MySqlParameter("_Ejercicio", _Ejercicio);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteScalarDecimal("spComprasConsultarTotalPorTerceroPorProductoPorPeriodo", _establecimientoIdParametro, _terceroIdParametro, _EjercicioParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Corregir si un documento no tiene aplicabilidad de retención genera un error
        /// </summary>
        /// <param name="_Anio">Año</param>
        /// <param name="_Mes">Mes</param>
        public void CorregirSujetaRetencion(Int32 _Anio, Int32 _Mes)
        {
            // Runs a maintenance procedure that adjusts the withholding flags for one year and
            // month; it returns nothing and reports no row count.
            try
            {
                // Preparar parametros
                MySqlParameter _anioParametro = new MySqlParameter("_Anio", _Anio);
                MySqlParameter _mesParametro = new MySqlParameter("_Mes", _Mes);

                // Ejecutar operacion
                BaseDatos.Get().ExecuteWithParameters("_ModificarCompraSujetaRetencion", _anioParametro, _mesParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Corregir conceptos de retencion de compras no sujetas retencion
        /// </summary>
        /// <param name="_Anio">Año</param>
        /// <param name="_Mes">Mes</param>
        public void CorregirConceptoRetencionCompraNoSujetaRetencion(Int32 _Anio, Int32 _Mes)
        {
            // A maintenance procedure like CorregirSujetaRetencion, for withholding concepts on
            // purchases not subject to withholding. The Servicios instance is not used.
            try
            {
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros
                MySqlParameter _anioParametro = new MySqlParameter("_Anio", _Anio);
                MySqlParameter _mesParametro = new MySqlParameter("_Mes", _Mes);

                // Ejecutar operacion
                BaseDatos.Get().ExecuteWithParameters("_ModificarConceptoRetencionCompraNoSujetaRetencion", _anioParametro, _mesParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consultar compras que generan cuenta por pagar de un tercero especifico
        /// </summary>
        /// <param name="_TerceroId">Identificador del tercero</param>
        /// <returns></returns>
        public List<Compra> ConsultarPorTercero(int _TerceroId)
        {
            // Filters by third party only; the documentation says the result is limited to
            // purchases that create payables, and that filter lives in the procedure.
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _descripcionParametro = new MySqlParameter("_TerceroId", _TerceroId);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorTercero", _descripcionParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta registros de compras por tercero y documento
        /// </summary>
        /// <param name="_TerceroId">Identificador del tercero</param>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <returns></returns>
        public List<Compra> ConsultarPorTerceroPorDocumento(int _TerceroId, int _DocumentoId)
        {
            try
            {
                // Combines the third party and the document type; returns an empty list or several
                // purchases as the procedure yields them.
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorTerceroPorDocumento", _terceroIdParametro, _documentoIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta registros de compras
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <returns></returns>
        public List<Compra> Consultar(int _CompraId)
        {
            try
            {
                // Returns a list even for a single id; callers should expect zero or one element.
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultar", _compraIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta registros de compras
        /// </summary>
        /// <param name="_Orden">Order</param>
        /// <param name="_Ano">Año</param>
        /// <param name="_Mes">Mes</param>
        /// <returns></returns>
        public DataSet ConsultarATS(int _Orden, int _Ano, int _Mes)
        {
            // Returns the purchase rows for the monthly tax report as a DataSet; _Orden is passed
            // through so the procedure can choose the row order.
            try
            {
                // Preparar parametros
                MySqlParameter _ordenParametro = new MySqlParameter("_Orden", _Orden);
                MySqlParameter _anoParametro = new MySqlParameter("_Ano", _Ano);
                MySqlParameter _mesParametro = new MySqlParameter("_Mes", _Mes);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarATS", _ordenParametro, _anoParametro, _mesParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta registros de compras por un rango de meses
        /// </summary>
        /// <param name="_Orden">Order</param>
        /// <param name="_Ano">Año</param>
        /// <param name="_MesInicio">Mes de inicio</param>
        /// <param name="_MesFin">Mes de fin</param>
        /// <returns></returns>
        public DataSet ConsultarATS(int _Orden, int _Ano, int _MesInicio, int _MesFin)
        {
            // Range overload for several months in one year.
            try
            {
                // Preparar parametros
                MySqlParameter _ordenParametro = new MySqlParameter("_Orden", _Orden);
                MySqlParameter _anoParametro = new MySqlParameter("_Ano", _Ano);
                // Both month bounds are bound under the same name _Mes, so the procedure gets two
                // parameters with one name instead of distinct start and end names.
                MySqlParameter _mesInicioParametro = new MySqlParameter("_Mes", _MesInicio);
                MySqlParameter _mesFinParametro = new MySqlParameter("_Mes", _MesFin);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarATSPorRangoMeses", _ordenParametro, _anoParametro, _mesInicioParametro, _mesFinParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta metodos de pago de las compras
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <returns></returns>
        public DataSet ConsultarMetodosPagoATS(int _CompraId)
        {
            // Payment methods for a single purchase, used by the tax-report queries; one call per
            // purchase.
            try
            {
                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarMetodosPagoATS", _compraIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta el detalle de retenciones de impuesto a la renta de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <returns></returns>
        public DataSet ConsultarDetalleRetencionImpuestoRentaATS(int _CompraId)
        {
            // Income-tax withholding detail for one purchase, returned as a DataSet.
            try
            {
                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarDetalleRetencionImpuestoRentaATS", _compraIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta renta compras no sujetas retencion
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <returns></returns>
        public DataSet ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(int _CompraId)
        {
            // Income-tax concept rows for one purchase not subject to withholding.
            try
            {
                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", _CompraId);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarConceptoRetencionImpuestoRentaNoSujetasATS", _compraIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Compras documentos
        /// </summary>
        /// <param name="_TransformacionProductoId">Identificador de la transformación de producto</param>
        /// <returns></returns>
        public DataSet ReporteComprasPorTransformacioneProducto(int _TransformacionProductoId)
        {
            // The procedure prefix rep marks this as a report query, unlike the sp-prefixed calls
            // elsewhere.
            try
            {
                // Preparar parametros
                MySqlParameter _transformacionProductoIdParametro = new MySqlParameter("_TransformacionProductoId", _TransformacionProductoId);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteQueryDataSet("repComprasPorTransformacionProducto", _transformacionProductoIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite agregar una compra
        /// </summary>
        /// <param name="compra">Objeto Compra</param>
        /// <returns>Identificador de la Compra agregada</returns>
        public int Agregar(Compra compra)
        {
            // Inserts the header with every amount already worked out by the caller; nothing is
            // summed or checked here, so the totals must agree before this call.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", compra.PuntoEmisionId);
                // A document id and a point of issue are sent on insert but not by Modificar, so
                // they can only change later through ModificarDocumento and
                // ModificarNumeracionDocumento.
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", compra.DocumentoId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", compra.TerceroId);
                MySqlParameter _formaPagoIdParametro = new MySqlParameter("_FormaPagoId", compra.FormaPagoId);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", compra.EstadoDocumentoId);
                MySqlParameter _sustentoTributarioIdParametro = new MySqlParameter("_SustentoTributarioId", compra.SustentoTributarioId);
                MySqlParameter _tipoCompraIdParametro = new MySqlParameter("_TipoCompraId", compra.TipoCompraId);
                MySqlParameter _gastoParametro = new MySqlParameter("_Gasto", compra.Gasto);
                MySqlParameter _sujetaRetencionParametro = new MySqlParameter("_SujetaRetencion", compra.SujetaRetencion);
                MySqlParameter _tipoSujetaRetencionParametro = new MySqlParameter("_TipoSujetaRetencion", compra.TipoSujetaRetencion);
                // The variable is named after withholding-subject info but carries the issue date
                // under _FechaEmision.
                MySqlParameter _informacionSujetoRetencionIdParametro = new MySqlParameter("_FechaEmision", compra.FechaEmision);                
                // The number, series and authorization are sent on insert only; Modificar leaves
                // them out, and the Modificar* numbering methods change them instead.
                MySqlParameter _numeroParametro = new MySqlParameter("_Numero", compra.Numero);
                MySqlParameter _serieParametro = new MySqlParameter("_Serie", compra.Serie);
                MySqlParameter _autorizacionParametro = new MySqlParameter("_Autorizacion", compra.Autorizacion);
                MySqlParameter _numeroReferenciaParametro = new MySqlParameter("_NumeroReferencia", compra.NumeroReferencia);
                MySqlParameter _serieReferenciaParametro = new MySqlParameter("_SerieReferencia", compra.SerieReferencia);
                MySqlParameter _autorizacionReferenciaParametro = new MySqlParameter("_AutorizacionReferencia", compra.AutorizacionReferencia);
                MySqlParameter _fechaCaducidadParametro = new MySqlParameter("_FechaCaducidadReferencia", compra.FechaCaducidadReferencia);
                MySqlParameter _conceptoParametro = new MySqlParameter("_Concepto", compra.Concepto);
                MySqlParameter _notasParametro = new MySqlParameter("_Notas", compra.Notas);
                MySqlParameter _fechaVencimientoParametro = new MySqlParameter("_FechaVencimiento", compra.FechaVencimiento);
                // Amounts are split into taxed, untaxed and exempt bases, each with its own
                // discount and subtotal; Subtotales, Subtotal and Total are sent as given and not
                // recomputed.
                MySqlParameter _gravadosParametro = new MySqlParameter("_Gravados", compra.Gravados);
                MySqlParameter _noGravadosParametro = new MySqlParameter("_NoGravados", compra.NoGravados);
                MySqlParameter _excentosParametro = new MySqlParameter("_Excentos", compra.Excentos);
                MySqlParameter _subtotalesParametro = new MySqlParameter("_Subtotales", compra.Subtotales);
                MySqlParameter _descuentoGravadosParametro = new MySqlParameter("_DescuentoGravados", compra.DescuentoGravados);
                MySqlParameter _descuentoNoGravadosParametro = new MySqlParameter("_DescuentoNoGravados", compra.DescuentoNoGravados);
                MySqlParameter _descuentoExcentosParametro = new MySqlParameter("_DescuentoExcentos", compra.DescuentoExcentos);
                MySqlParameter _descuentoParametro = new MySqlParameter("_Descuento", compra.Descuento);
                MySqlParameter _subtotalNoGravadosParametro = new MySqlParameter("_SubtotalNoGravados", compra.SubtotalNoGravados);
                MySqlParameter _subtotalGravadosParametro = new MySqlParameter("_SubtotalGravados", compra.SubtotalGravados);
                MySqlParameter _subtotalExcentosParametro = new MySqlParameter("_SubtotalExcentos", compra.SubtotalExcentos);
                MySqlParameter _subtotalParametro = new MySqlParameter("_Subtotal", compra.Subtotal);
                // The VAT rate is stored with the voucher, so changing the rate later does not
                // alter purchases already saved.
                MySqlParameter _porcentajeIVAParametro = new MySqlParameter("_PorcentajeIVA", compra.PorcentajeIVA);
                MySqlParameter _miscelaneosParametro = new MySqlParameter("_Miscelaneos", compra.Miscelaneos);
                MySqlParameter _fechaContabilizacionParametro = new MySqlParameter("_FechaContabilizacion", compra.FechaContabilizacion);
                MySqlParameter _ivaParametro = new MySqlParameter("_IVA", compra.IVA);
                // The entity properties IVABienes and IVAServicios bind to _ImpuestoBienes and
                // _ImpuestoServicios.
                MySqlParameter _ivaBienesParametro = new MySqlParameter("_ImpuestoBienes", compra.IVABienes);
                MySqlParameter _ivaServiciosParametro = new MySqlParameter("_ImpuestoServicios", compra.IVAServicios);
                MySqlParameter _bienesParametro = new MySqlParameter("_Bienes", compra.Bienes);
                MySqlParameter _serviciosParametro = new MySqlParameter("_Servicios", compra.Servicios);
                MySqlParameter _subtotalServiciosParametro = new MySqlParameter("_SubtotalServicios", compra.SubtotalServicios);
                MySqlParameter _subtotalBienesParametro = new MySqlParameter("_SubtotalBienes", compra.SubtotalBienes);
                MySqlParameter _descuentoServiciosParametro = new MySqlParameter("_DescuentoServicios", compra.DescuentoServicios);
                MySqlParameter _descuentoBienesParametro = new MySqlParameter("_DescuentoBienes", compra.DescuentoBienes);
                MySqlParameter _totalRetencionesParametro = new MySqlParameter("_TotalRetenciones", compra.TotalRetenciones);
                MySqlParameter _totalParametro = new MySqlParameter("_Total", compra.Total);

                // Ejecutar operacion
                return _servicios.Insert("spComprasAgregar", compra,
                    _puntoEmisionIdParametro, _documentoIdParametro, _terceroIdParametro, _formaPagoIdParametro, _estadoDocumentoIdParametro, _sustentoTributarioIdParametro,
                    _tipoCompraIdParametro, _gastoParametro, _sujetaRetencionParametro, _tipoSujetaRetencionParametro,
                    _informacionSujetoRetencionIdParametro, _numeroParametro, _serieParametro, _autorizacionParametro, _numeroReferenciaParametro, _serieReferenciaParametro,
                    _autorizacionReferenciaParametro, _fechaCaducidadParametro, _conceptoParametro, _notasParametro, _fechaVencimientoParametro, _gravadosParametro, _noGravadosParametro,
                    _excentosParametro, _subtotalesParametro, _descuentoGravadosParametro, _descuentoNoGravadosParametro, _descuentoExcentosParametro, _descuentoParametro, _subtotalNoGravadosParametro,
                    _subtotalGravadosParametro, _subtotalExcentosParametro, _subtotalParametro, _porcentajeIVAParametro, _miscelaneosParametro, _fechaContabilizacionParametro, _ivaParametro, _ivaBienesParametro,
                    _ivaServiciosParametro, _bienesParametro, _serviciosParametro, _subtotalServiciosParametro, _subtotalBienesParametro, _descuentoServiciosParametro,
                    _descuentoBienesParametro, _totalRetencionesParametro, _totalParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }        

        /// <summary>
        /// Permite modificar una Compra
        /// </summary>
        /// <param name="compra">Objeto Compra</param>        
        public void Modificar(Compra compra)
        {
            // Full update keyed by CompraId. Point of issue, document, number, series and
            // authorization are not sent, so they cannot change through this method.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _compraIdParametro = new MySqlParameter("_CompraId", compra.CompraId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", compra.TerceroId);                
                MySqlParameter _formaPagoIdParametro = new MySqlParameter("_FormaPagoId", compra.FormaPagoId);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", compra.EstadoDocumentoId);                
                MySqlParameter _sustentoTributarioIdParametro = new MySqlParameter("_SustentoTributarioId", compra.SustentoTributarioId);
                MySqlParameter _tipoCompraIdParametro = new MySqlParameter("_TipoCompraId", compra.TipoCompraId);
                MySqlParameter _gastoParametro = new MySqlParameter("_Gasto", compra.Gasto);
                MySqlParameter _sujetaRetencionParametro = new MySqlParameter("_SujetaRetencion", compra.SujetaRetencion);
                MySqlParameter _tipoSujetaRetencionParametro = new MySqlParameter("_TipoSujetaRetencion", compra.TipoSujetaRetencion);
                // The issue date is bound under _FechaEmision even though the variable name
                // suggests withholding-subject info.
                MySqlParameter _informacionSujetoRetencionIdParametro = new MySqlParameter("_FechaEmision", compra.FechaEmision);
                MySqlParameter _numeroReferenciaParametro = new MySqlParameter("_NumeroReferencia", compra.NumeroReferencia);
                MySqlParameter _serieReferenciaParametro = new MySqlParameter("_SerieReferencia", compra.SerieReferencia);
                MySqlParameter _autorizacionReferenciaParametro = new MySqlParameter("_AutorizacionReferencia", compra.AutorizacionReferencia);
                MySqlParameter _fechaCaducidadReferenciaParametro = new MySqlParameter("_FechaCaducidadReferencia", compra.FechaCaducidadReferencia);
                MySqlParameter _conceptoParametro = new MySqlParameter("_Concepto", compra.Concepto);
                MySqlParameter _notasParametro = new MySqlParameter("_Notas", compra.Notas);
                MySqlParameter _fechaVencimientoParametro = new MySqlParameter("_FechaVencimiento", compra.FechaVencimiento);
                MySqlParameter _gravadosParametro = new MySqlParameter("_Gravados", compra.Gravados);
                MySqlParameter _noGravadosParametro = new MySqlParameter("_NoGravados", compra.NoGravados);
                MySqlParameter _excentosParametro = new MySqlParameter("_Excentos", compra.Excentos);
                MySqlParameter _subtotalesParametro = new MySqlParameter("_Subtotales", compra.Subtotales);
                MySqlParameter _descuentoGravadosParametro = new MySqlParameter("_DescuentoGravados", compra.DescuentoGravados);
                MySqlParameter _descuentoNoGravadosParametro = new MySqlParameter("_DescuentoNoGravados", compra.DescuentoNoGravados);
                MySqlParameter _descuentoExcentosParametro = new MySqlParameter("_DescuentoExcentos", compra.DescuentoExcentos);
                MySqlParameter _descuentoParametro = new MySqlParameter("_Descuento", compra.Descuento);
                MySqlParameter _subtotalNoGravadosParametro = new MySqlParameter("_SubtotalNoGravados", compra.SubtotalNoGravados);
                MySqlParameter _subtotalGravadosParametro = new MySqlParameter("_SubtotalGravados", compra.SubtotalGravados);
                MySqlParameter _subtotalExcentosParametro = new MySqlParameter("_SubtotalExcentos", compra.SubtotalExcentos);
                MySqlParameter _subtotalParametro = new MySqlParameter("_Subtotal", compra.Subtotal);  
                MySqlParameter _porcentajeIVAParametro = new MySqlParameter("_PorcentajeIVA", compra.PorcentajeIVA);
                MySqlParameter _miscelaneosParametro = new MySqlParameter("_Miscelaneos", compra.Miscelaneos);
                MySqlParameter _fechaContabilizacionParametro = new MySqlParameter("_FechaContabilizacion", compra.FechaContabilizacion);
                MySqlParameter _ivaParametro = new MySqlParameter("_IVA", compra.IVA);
                MySqlParameter _ivaBienesParametro = new MySqlParameter("_ImpuestoBienes", compra.IVABienes);
                MySqlParameter _ivaServiciosParametro = new MySqlParameter("_ImpuestoServicios", compra.IVAServicios);
                MySqlParameter _bienesParametro = new MySqlParameter("_Bienes", compra.Bienes);
                MySqlParameter _serviciosParametro = new MySqlParameter("_Servicios", compra.Servicios);
                MySqlParameter _subtotalServiciosParametro = new MySqlParameter("_SubtotalServicios", compra.SubtotalServicios);
                MySqlParameter _subtotalBienesParametro = new MySqlParameter("_SubtotalBienes", compra.SubtotalBienes);
                MySqlParameter _descuentoServiciosParametro = new MySqlParameter("_DescuentoServicios", compra.DescuentoServicios);
                MySqlParameter _descuentoBienesParametro = new MySqlParameter("_DescuentoBienes", compra.DescuentoBienes);
                MySqlParameter _totalRetencionesParametro = new MySqlParameter("_TotalRetenciones", compra.TotalRetenciones);
                MySqlParameter _totalParametro = new MySqlParameter("_Total", compra.Total);

                // Ejecutar operacion
                _servicios.Update("spComprasModificar", compra, _compraIdParametro, _terceroIdParametro, _formaPagoIdParametro, _estadoDocumentoIdParametro,
                    _sustentoTributarioIdParametro, _tipoCompraIdParametro, _gastoParametro, _sujetaRetencionParametro, _tipoSujetaRetencionParametro,
                    _informacionSujetoRetencionIdParametro, _numeroReferenciaParametro, _serieReferenciaParametro, _autorizacionReferenciaParametro, _fechaCaducidadReferenciaParametro,
                    _conceptoParametro, _notasParametro, _fechaVencimientoParametro, _gravadosParametro, _noGravadosParametro,
                    _excentosParametro, _subtotalesParametro, _descuentoGravadosParametro, _descuentoNoGravadosParametro, _descuentoExcentosParametro, _descuentoParametro, _subtotalNoGravadosParametro,
                    _subtotalGravadosParametro, _subtotalExcentosParametro, _subtotalParametro, _porcentajeIVAParametro, _miscelaneosParametro, _fechaContabilizacionParametro, _ivaParametro, _ivaBienesParametro,
                    _ivaServiciosParametro, _bienesParametro, _serviciosParametro, _subtotalServiciosParametro, _subtotalBienesParametro, _descuentoServiciosParametro,
                    _descuentoBienesParametro, _totalRetencionesParametro, _totalParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta una Compra por su numero
        /// </summary>
        /// <param name="_EstablecimientoId">Identificador del establecimiento</param>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_Serie">Serie del comprobante</param>
        /// <param name="_Numero">Numero del comprobante</param>
        /// <returns>Objeto Compra</returns>        
        public List<Compra> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
        {
            // Looks a purchase up by its own numbering within an establishment; several rows can
            // come back if the numbering repeats.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros consulta
                MySqlParameter _establecimientoIdParametro = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _serieParametro = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _numeroParametro = new MySqlParameter("_Numero", _Numero);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorNumero", _establecimientoIdParametro, _documentoIdParametro, _serieParametro, _numeroParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta una Compra por su numero de referencia
        /// </summary>
        /// <param name="_TerceroId">Identificador del tercero o cliente</param>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_SerieReferencia">Numero serie de referencia</param>
        /// <param name="_NumeroReferencia">Numero de referencia</param>
        public List<Compra> ConsultarPorTerceroPorNumeroReferencia(int _TerceroId, int _DocumentoId, string _SerieReferencia, string _NumeroReferencia)
        {
            // Overload that takes the number as text and converts it with Convert.ToInt32. A null
            // string becomes 0 and is looked up as number 0; text that is not a number ends up as
            // BaseDatosException.
            try
            {
                // The inner call wraps its own errors already, so a database failure reaching this
                // catch is wrapped a second time with the same message.
                return ConsultarPorTerceroPorNumeroReferencia(_TerceroId, _DocumentoId, _SerieReferencia, Convert.ToInt32(_NumeroReferencia));
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta una Compra por su numero de referencia
        /// </summary>
        /// <param name="_TerceroId">Identificador del tercero o cliente</param>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_SerieReferencia">Numero serie de referencia</param>
        /// <param name="_NumeroReferencia">Numero de referencia</param>
        /// <returns>Objeto Compra</returns>        
        public List<Compra> ConsultarPorTerceroPorNumeroReferencia(int _TerceroId, int _DocumentoId, string _SerieReferencia, int _NumeroReferencia)
        {
            // The reference series and number are bound as _Serie and _Numero, the same names used
            // for the voucher's own numbering.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros consulta
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _serieParametro = new MySqlParameter("_Serie", _SerieReferencia);
                MySqlParameter _numeroParametro = new MySqlParameter("_Numero", _NumeroReferencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorTerceroPorNumeroReferencia", _terceroIdParametro,
                    _documentoIdParametro, _serieParametro, _numeroParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta una Compra por su numero de referencia
        /// </summary>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_SerieReferencia">Numero serie de referencia</param>
        /// <param name="_NumeroReferencia">Numero de referencia</param>
        /// <returns>Objeto Compra</returns>        
        public List<Compra> ConsultarPorNumeroReferencia(int _DocumentoId, string _SerieReferencia, string _NumeroReferencia)
        {
            // Same conversion rules as the third-party overload: null becomes 0, non-numeric text
            // fails.
            try
            {
                return ConsultarPorNumeroReferencia(_DocumentoId, _SerieReferencia, Convert.ToInt32(_NumeroReferencia));
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta una Compra por su numero de referencia
        /// </summary>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_SerieReferencia">Numero serie de referencia</param>
        /// <param name="_NumeroReferencia">Numero de referencia</param>
        /// <returns>Objeto Compra</returns>        
        public List<Compra> ConsultarPorNumeroReferencia(int _DocumentoId, string _SerieReferencia, int _NumeroReferencia)
        {
            // Searches reference numbering across all third parties, so a match from more than one
            // supplier is possible.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros consulta
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _serieParametro = new MySqlParameter("_Serie", _SerieReferencia);
                MySqlParameter _numeroParametro = new MySqlParameter("_Numero", _NumeroReferencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorNumeroReferencia", _documentoIdParametro, _serieParametro, _numeroParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }       

        /// <summary>
        /// Permite modificar el estado de una Compra
        /// </summary>
        /// <param name="_CompraId">Identificador de Compra</param>
        /// <param name="_EstadoDocumentoId">Identificador del estado nuevo</param>
        public void ModificarEstado(int _CompraId, int _EstadoDocumentoId)
        {
            // Changes only the state id; whether a given state change is allowed is left to the
            // procedure.
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);                
                MySqlParameter _EstadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarEstadoDocumento", _CompraIdParametro, _EstadoDocumentoIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo subtotal no objeto de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de la compra</param>
        /// <param name="_NoObjetos">No objetos</param>
        public void ModificarNoObjetoIVA(int _CompraId, decimal _NoObjetos)
        {
            // Sets only the non-VAT-object amount. Totals are not recomputed, so callers must also
            // update Total and the related fields when they should change.
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _idParametro = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter _NoObjetosParametro = new MySqlParameter("_NoObjetos", _NoObjetos);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarNoObjeto", _idParametro, _NoObjetosParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo Total de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        /// <param name="_Total">Total</param>
        public void ModificarTotal(int _CompraId, decimal _Total)
        {
            // Writes Total directly without checking it against the subtotals, VAT or
            // withholdings.
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _idParametro = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter _TotalParametro = new MySqlParameter("_Total", _Total);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarTotal", _idParametro, _TotalParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo TotalRetenciones de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        /// <param name="_TotalRetenciones">Total de retenciones</param>
        public void ModificarTotalRetenciones(int _CompraId, decimal _TotalRetenciones)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _idParametro = new MySqlParameter("_CompraId", _CompraId);
                // The withholdings total is bound under _Total, not _TotalRetenciones, so the
                // procedure's parameter must be named _Total.
                MySqlParameter _TotalParametro = new MySqlParameter("_Total", _TotalRetenciones);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarTotalRetenciones", _idParametro, _TotalParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo Miscelaneos de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        /// <param name="_Miscelaneos">Miscelaneos</param>
        public void ModificarMiscelaneos(int _CompraId, decimal _Miscelaneos)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _idParametro = new MySqlParameter("_CompraId", _CompraId);
                // Sets only the miscellaneous amount; the totals are not adjusted.
                MySqlParameter _MiscelaneosParametro = new MySqlParameter("_Miscelaneos", _Miscelaneos);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarMiscelaneos", _idParametro, _MiscelaneosParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo ICE de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        /// <param name="_ICE">ICE</param>
        public void ModificarICE(int _CompraId, decimal _ICE)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _idParametro = new MySqlParameter("_CompraId", _CompraId);
                // Sets only the ICE amount; the totals are not adjusted.
                MySqlParameter _ICEParametro = new MySqlParameter("_ICE", _ICE);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarICE", _idParametro, _ICEParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo IRBP de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        /// <param name="_IRBP">IRBP</param>
        public void ModificarIRBP(int _CompraId, decimal _IRBP)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _idParametro = new MySqlParameter("_CompraId", _CompraId);
                // Sets only the IRBP amount; the totals are not adjusted.
                MySqlParameter _IRBPParametro = new MySqlParameter("_IRBP", _IRBP);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarIRBP", _idParametro, _IRBPParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar los totales de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        public void ModificarTotales(int _CompraId, decimal _Gravados, decimal _NoGravados, decimal _Excentos, decimal _NoObjeto,
            decimal _DescuentoGravados, decimal _DescuentoNoGravados, decimal _Descuento, decimal _SubtotalGravados, decimal _SubtotalNoGravados,
            decimal _Subtotal, decimal _IVA, decimal _Total)
        {
            // Rewrites the whole set of header amounts in one call, for when lines have been
            // recalculated.
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _idParametro = new MySqlParameter("_CompraId", _CompraId);
                // All twelve amounts are bound under the same name _ICE, so by-name binding cannot
                // tell them apart and the procedure does not get separate named values for each
                // total.
                MySqlParameter _gravadosParametro = new MySqlParameter("_ICE", _Gravados);
                MySqlParameter _noGravadosParametro = new MySqlParameter("_ICE", _NoGravados);
                MySqlParameter _excentosParametro = new MySqlParameter("_ICE", _Excentos);
                MySqlParameter _noObjetoParametro = new MySqlParameter("_ICE", _NoObjeto);
                MySqlParameter _descuentoGravadosParametro = new MySqlParameter("_ICE", _DescuentoGravados);
                MySqlParameter _descuentoNoGravadosParametro = new MySqlParameter("_ICE", _DescuentoNoGravados);
                MySqlParameter _descuentoParametro = new MySqlParameter("_ICE", _Descuento);
                MySqlParameter _SubtotalGravadosParametro = new MySqlParameter("_ICE", _SubtotalGravados);
                MySqlParameter _SubtotalNoGravadosParametro = new MySqlParameter("_ICE", _SubtotalNoGravados);
                MySqlParameter _SubtotalParametro = new MySqlParameter("_ICE", _Subtotal);
                MySqlParameter _IVAParametro = new MySqlParameter("_ICE", _IVA);
                MySqlParameter _TotalParametro = new MySqlParameter("_ICE", _Total);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarTotales", _idParametro, _gravadosParametro, _noGravadosParametro, _excentosParametro, _noObjetoParametro,
                    _descuentoGravadosParametro, _descuentoNoGravadosParametro, _descuentoParametro,
                    _SubtotalGravadosParametro, _SubtotalNoGravadosParametro, _SubtotalParametro, _IVAParametro, _TotalParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo Gasto de una Compra
        /// </summary>
        /// <param name="_CompraId">Identificador de Compra</param>
        /// <param name="_Gasto">Campo Gasto del documento</param>
        public void ModificarGasto(int _CompraId, string _Gasto)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // The expense flag is bound as _IGasto, which differs from _Gasto used by Agregar
                // and Modificar.
                MySqlParameter _GastoParametro = new MySqlParameter("_IGasto", _Gasto);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarGasto", _CompraIdParametro, _GastoParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo Forma Pago de una Compra
        /// </summary>
        /// <param name="_CompraId">Identificador de Compra</param>
        /// <param name="_FormaPagoId">Identificador de Forma de Pago</param>
        public void ModificarFormaPago(int _CompraId, int _FormaPagoId)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // Changes only the payment method; any payables already derived from the old one
                // are not touched here.
                MySqlParameter _FormaPagoIdParametro = new MySqlParameter("_FormaPagoId", _FormaPagoId);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarFormaPago", _CompraIdParametro, _FormaPagoIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo Concepto de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        /// <param name="_Concepto">Campo Concepto del documento</param>
        public void ModificarConcepto(int _CompraId, string _Concepto)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // Changes only the free-text concept.
                MySqlParameter _ConceptoParametro = new MySqlParameter("_Concepto", _Concepto);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarConcepto", _CompraIdParametro, _ConceptoParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar un documento padre
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        /// <param name="_DocumentoId">Identificador del documento</param>
        public void ModificarDocumento(int _CompraId, int _DocumentoId)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // Switches the document the purchase belongs to; the numbering under that document
                // is not renumbered.
                MySqlParameter _ConceptoParametro = new MySqlParameter("_DocumentoId", _DocumentoId);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarDocumento", _CompraIdParametro, _ConceptoParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el campo Tercero de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        /// <param name="_TerceroId">Campo Tercero del documento</param>
        public void ModificarTercero(int _CompraId, int _TerceroId)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // Changes the supplier on an existing voucher; searches by third party will list
                // it under the new one from then on.
                MySqlParameter _ConceptoParametro = new MySqlParameter("_TerceroId", _TerceroId);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarTercero", _CompraIdParametro, _ConceptoParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Permite modificar el número de una compra
        /// </summary>
        /// <param name="_CompraId">Identificador de compra</param>
        /// <param name="_Numero">Número del documento</param>
        public void ModificarNumero(int _CompraId, int _Numero)
        {
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                // Changes only the number, keeping the series and authorization; nothing here
                // checks for duplicate numbers.
                MySqlParameter _NumeroParametro = new MySqlParameter("_Numero", _Numero);

                // Ejecutar operacion técnica
                _servicios.Update("spComprasModificarNumero", _CompraIdParametro, _NumeroParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las compras por una fecha a todos los estados
        /// </summary>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <returns></returns>
        public List<Compra> ConsultarPorFecha(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            // _Referencia is sent as given; the summaries describe it as an ID number, tax number
            // or name, and how an empty value is treated is decided by the procedure.
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _establecimientoIdParametro = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorFecha", _documentoIdParametro, _establecimientoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las compras por una fecha a un estado especifico
        /// </summary>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Identificador del estado</param>
        /// <returns></returns>
        public List<Compra> ConsultarPorFechaPorEstadoDocumento(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // It calls its own status procedure, with one more parameter than ConsultarPorFecha,
            // _EstadoDocumentoId.
            try
            {
                Servicios<Compra> _servicios = new Servicios<Compra>();

                // Preparar parametros
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _establecimientoIdParametro = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorFechaPorEstadoDocumento", _documentoIdParametro, _establecimientoIdParametro, _fechaDesdeParametro,
                    _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobates de compra aprobadas entre fechas
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_FechaDesde">Fecha de inicio</param>
        /// <param name="_FechaHasta">Fecha de finalización</param>
        /// <returns></returns>
        public List<ComprobantesCompra> ConsultarComprobantesAprobadosPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // Approved vouchers only; the approved-state rule is inside the procedure.
            try
            {
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarComprobantesAprobadosPorFecha", _documentoIdParametro, _puntoEmisionIdParametro, _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobates de compra no aprobadas entre fechas
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_FechaDesde">Fecha de inicio</param>
        /// <param name="_FechaHasta">Fecha de finalización</param>
        /// <returns></returns>
        public List<ComprobantesCompra> ConsultarComprobantesNoAprobadosPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // The complement of the approved listing, with the same parameters.
            try
            {
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarComprobantesNoAprobadosPorFecha", _documentoIdParametro, _puntoEmisionIdParametro, _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta compras por orden de producción
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        /// <returns></returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                // Vouchers tied to one production order.
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros
                MySqlParameter _ordenProduccionIdParametro = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorOrdenProduccion", _ordenProduccionIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta compras por orden de producción
        /// </summary>
        /// <param name="_PuntoEmisionId">Identificador del punto de emisión</param>
        /// <param name="_DocumentoId">Identificador del documento</param>
        /// <param name="_OrdenProduccionId">Identificador de la orden de producción</param>
        /// <param name="_FechaDesde">Fecha Desde</param>
        /// <param name="_FechaHasta">Fecha de finalización</param>
        /// <returns></returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorOrdenProduccionExcluidas(int _PuntoEmisionId, int _DocumentoId, int _OrdenProduccionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // The name marks it as the excluding variant for a production order, within a point, a
            // document and a date range; the exclusion rule is in the procedure.
            try
            {
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _ordenProduccionIdParametro = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorOrdenProduccionExcluidas", _puntoEmisionIdParametro, _documentoIdParametro, _ordenProduccionIdParametro, _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta comprobantes por tercero
        /// </summary>
        /// <param name="_GrupoTerceroId">Identificador del grupo de tercero</param>
        /// <returns></returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorGrupoTercero(int _GrupoTerceroId)
        {
            try
            {
                // Filters by third-party group rather than by a single third party.
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros
                MySqlParameter _grupoIdParametro = new MySqlParameter("_GrupoTerceroId", _GrupoTerceroId);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorGrupoTercero", _grupoIdParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las compras por un punto especifico entre un rango de numeros
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            // Point-specific overload: the point-of-issue id is sent with a value, unlike the
            // any-point variants.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorPuntoPorDocumentoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las compras por cualquier punto entre un rango de numeros
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorNumero(int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            // Any-point variant: the same result shape as the point-specific query, with no
            // point of issue (NULL: any).
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorDocumentoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las compras por punto específico y por un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            // Point-specific date-range search; the date bounds are passed through unchanged.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorPuntoPorDocumentoPorFecha", _puntoEmisionIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las compras por cualquier punto por un rango de fechas
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorFecha(int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorDocumentoPorFecha", _puntoEmisionIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto especifico, un estado y un rango de numeros
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Narrows the point-specific number search by document state.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorPuntoPorEstadoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de compra por estado
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorEstadoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto especifico, un estado y un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Point-specific date search narrowed by state.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorPuntoPorEstadoPorFecha", _puntoEmisionIdParametro,
                    _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de compra por estado
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorEstadoPorFecha", _puntoEmisionIdParametro,
                    _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las compras por un punto, tercero específico y un rango de números
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorTerceroPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            // The point and the third party are both fixed here; the variable name misspells
            // punto, but the bound name is correct.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorPuntoPorTerceroPorNumero", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las compras por un tercero específico y un rango de números
        /// </summary>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorTerceroPorNumero", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de compra por punto, tercero y un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorTerceroPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            // Point, third party and date range together.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorPuntoPorTerceroPorFecha", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de compra por tercero y un rango de fechas
        /// </summary>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorTerceroPorFecha", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de compra por tercero, un estado y un rango de numeros
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorTerceroPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // The most specific number search: point, third party, document, state and range.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorPuntoPorTerceroPorEstadoPorNumero", _puntoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de compra por tercero, un estado y un rango de numeros
        /// </summary>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorTerceroPorEstadoPorNumero", _puntoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de compra por punto, tercero, un estado y un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorTerceroPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // The most specific date search: point, third party, document, state and range.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorPuntoPorTerceroPorEstadoPorFecha", _puntoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro,
                    _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta los comprobantes de compra por tercero, un estado y un rango de fechas
        /// </summary>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarPorTerceroPorEstadoPorFecha", _puntoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro,
                    _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto especifico entre un rango de numeros
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            // The Gasto family mirrors the general voucher searches but calls the spComprasGasto
            // procedures, so the expense filtering is on the database side.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorPuntoPorDocumentoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por cualquier punto entre un rango de numeros
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorNumero(int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorDocumentoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto especifico y por un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            // Point-specific expense search by dates.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorPuntoPorDocumentoPorFecha", _puntoEmisionIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por cualquier punto y por un rango de fechas
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorFecha(int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorDocumentoPorFecha", _puntoEmisionIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto específico, un estado y un rango de numeros
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Despite the name, this overload filters by a specific point, since the point id is
            // sent with a value.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorPuntoPorEstadoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por cualquier punto por un estado especifico y un rango de numeros
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorEstadoDocumentoPorNumero(int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorEstadoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto especifico, un estado y un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Point-specific expense search by state and dates.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorPuntoPorEstadoPorFecha", _puntoEmisionIdParametro,
                    _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por cualquier punto por un estado especifico y un rango de fechas
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorEstadoDocumentoPorFecha(int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorEstadoPorFecha", _puntoEmisionIdParametro,
                    _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto, tercero específico y un rango de números
        /// </summary>        
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            // Expense search by point and third party over a number range.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorPuntoPorTerceroPorNumero", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero específico y un rango de números
        /// </summary>        
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorTerceroPorNumero", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto, tercero específico y un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            // Expense search by point and third party over dates.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorPuntoPorTerceroPorFecha", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero específico y un rango de fechas
        /// </summary>        
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorTerceroPorFecha", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero, estado específico y un rango de números
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Expense search with every filter set, over numbers.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorPuntoPorTerceroPorEstadoPorNumero", _punidoEmisionIdParametro, _terceroIdParametro,
                    _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero, estado y un rango de numeros
        /// </summary>        
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorTerceroPorEstadoPorNumero", _puntoEmisionIdParametro, _terceroIdParametro,
                    _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero, estado y un rango de fechas
        /// </summary>        
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Expense search with every filter set, over dates.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorPuntoPorTerceroPorEstadoPorFecha", _puntoEmisionIdParametro,
                    _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero, estado y un rango de fechas
        /// </summary> 
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasGastoConsultarPorTerceroPorEstadoPorFecha", _puntoEmisionIdParametro, _terceroIdParametro,
                    _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto especifico entre un rango de numeros
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            // The Inventario family mirrors the Gasto family against the spComprasInventario
            // procedures, with the same overload pattern: with a point or any point.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorPuntoPorDocumentoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por cualquier punto entre un rango de numeros
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorNumero(int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorDocumentoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto especifico y por un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            // Point-specific inventory search by dates.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorPuntoPorDocumentoPorFecha", _puntoEmisionIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por cualquier punto y por un rango de fechas
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorFecha(int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorDocumentoPorFecha", _puntoEmisionIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto específico, un estado y un rango de numeros
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Point-specific inventory search by state and number range.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorPuntoPorEstadoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por cualquier punto por un estado especifico y un rango de numeros
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorEstadoDocumentoPorNumero(int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorEstadoPorNumero", _puntoEmisionIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto especifico, un estado y un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Point-specific inventory search by state and dates.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorPuntoPorEstadoPorFecha", _puntoEmisionIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por cualquier punto por un estado especifico y un rango de fechas
        /// </summary>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de Compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorEstadoDocumentoPorFecha(int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorEstadoPorFecha", _puntoEmisionIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto, tercero específico y un rango de números
        /// </summary>        
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            // Inventory search by point and third party over numbers.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorPuntoPorTerceroPorNumero", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero específico y un rango de números
        /// </summary>        
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorTerceroPorNumero", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un punto, tercero específico y un rango de fechas
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            // Inventory search by point and third party over dates.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorPuntoPorTerceroPorFecha", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero específico y un rango de fechas
        /// </summary>        
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _punidoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorTerceroPorFecha", _punidoEmisionIdParametro, _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero, estado específico y un rango de números
        /// </summary>
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>        
        /// <param name="_EstadoDocumentoId">Estado</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Inventory search with every filter set, over numbers.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorPuntoPorTerceroPorEstadoPorNumero", _puntoEmisionIdParametro, _terceroIdParametro,
                    _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero, estado y un rango de numeros
        /// </summary>        
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_NumeroDesde">Desde</param>
        /// <param name="_NumeroHasta">Hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _numeroDesdeParametro = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _numeroHastaParametro = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorTerceroPorEstadoPorNumero", _puntoEmisionIdParametro, _terceroIdParametro,
                    _documentoIdParametro, _numeroDesdeParametro, _numeroHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero, estado y un rango de fechas
        /// </summary>        
        /// <param name="_PuntoEmisionId">Punto de emisión</param>
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // Inventory search with every filter set, over dates.
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorPuntoPorTerceroPorEstadoPorFecha", _puntoEmisionIdParametro,
                    _terceroIdParametro, _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las Compras por un tercero, estado y un rango de fechas
        /// </summary> 
        /// <param name="_TerceroId">Tercero o cliente</param>
        /// <param name="_DocumentoId">Documento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <param name="_EstadoDocumentoId">Estado del documento</param>
        /// <param name="_Referencia">Cedula, Ruc o Nombre</param>
        /// <returns>Listado de compras</returns>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                // Invocacion del procedimiento almacenado
                Servicios<ComprobantesCompra> _servicios = new Servicios<ComprobantesCompra>();

                // Preparar parametros consulta
                MySqlParameter _puntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", MySqlDbType.Decimal);
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _estadoDocumentoIdParametro = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter _referenciaParametro = new MySqlParameter("_Referencia", _Referencia);

                // Ejecutar consulta
                return _servicios.Select("spComprasInventarioConsultarPorTerceroPorEstadoPorFecha", _puntoEmisionIdParametro, _terceroIdParametro,
                    _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro, _estadoDocumentoIdParametro, _referenciaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta el monto de compras por un tercero y rango de fechas
        /// </summary>
        /// <param name="_TerceroId">Identificador del tercero</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <returns></returns>
        public decimal InventarioConsultarMontoLiquidacionPorTerceroPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // Sums one supplier's settlement vouchers over a date range into a single decimal.
            try
            {
                // Invocacion del procedimiento almacenado
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteScalarDecimal("spComprasInventarioConsultarMontoLiquidacionesPorTerceroPorFecha", _terceroIdParametro, _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta el monto de facturas de compra por un tercero y rango de fechas
        /// </summary>        
        /// <param name="_TerceroId">Identificador del tercero</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <returns></returns>
        public decimal InventarioConsultarMontoFacturaPorTerceroPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // The counterpart of the settlement sum, for invoices; the two amounts come back
            // separately rather than combined.
            try
            {
                // Invocacion del procedimiento almacenado
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteScalarDecimal("spComprasInventarioConsultarMontoFacturasPorTerceroPorFecha", _terceroIdParametro, _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }


        /// <summary>
        /// Consulta el monto de compras por un tercero y ejercicio
        /// </summary>
        /// <param name="_TerceroId">Identificador del tercero</param>
        /// <param name="_Ejercicio">Ejercicio</param>
        /// <returns></returns>
        public decimal InventarioConsultarMontoLiquidacionPorTerceroPorEjercicio(int _TerceroId, int _Ejercicio)
        {
            // Yearly variant: the fiscal year is an int bound under the name _FechaDesde, so the
            // procedure has to read that parameter as the year.
            try
            {
                // Invocacion del procedimiento almacenado
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _Ejercicio);
             
                // Ejecutar consulta
                return BaseDatos.Get().ExecuteScalarDecimal("spComprasInventarioConsultarMontoLiqPorTerceroPorEjercicio", _terceroIdParametro, _fechaDesdeParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta el monto de facturas de compra por un tercero y ejercicio
        /// </summary>        
        /// <param name="_TerceroId">Identificador del tercero</param>
        /// <param name="_Ejercicio">Ejercicio</param>
        /// <returns></returns>
        public decimal InventarioConsultarMontoFacturaPorTerceroPorEjercicio(int _TerceroId, int _Ejercicio)
        {
            // Yearly invoice sum; like the settlement version, the year goes in under _FechaDesde.
            try
            {
                // Invocacion del procedimiento almacenado
                MySqlParameter _terceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _Ejercicio);

                // Ejecutar consulta
                return BaseDatos.Get().ExecuteScalarDecimal("spComprasInventarioConsultarMontoFacPorTerceroPorEjercicio", _terceroIdParametro, _fechaDesdeParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las retenciones realizadas por establecimiento y que forman parte de las compras
        /// </summary>
        /// <param name="_EstablecimientoId">Identificador del establecimiento</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <returns></returns>
        public List<ComprasRetenciones> ComprasConsultarDetalleRetencionesRentaPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // The establishment id is bound under _DocumentoId, so the procedure receives it under
            // that name.
            try
            {
                // Preparar parametros 
                Servicios<ComprasRetenciones> _servicios = new Servicios<ComprasRetenciones>();
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _EstablecimientoId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarDetalleRetencionesRentaPorFecha", _documentoIdParametro, _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }

        /// <summary>
        /// Consulta las retenciones realizadas por establecimiento y que forman parte de las compras
        /// </summary>
        /// <param name="_EstablecimientoId">Identificador del establecimiento</param>
        /// <param name="_ConceptoRetencionImpuestoRentaId">Identificador del concepto de retención de renta</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <returns></returns>
        public List<ComprasRetenciones> ComprasConsultarDetalleRetencionesRentaPorFecha(int _EstablecimientoId, int _ConceptoRetencionImpuestoRentaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // Overload that narrows the result to one income-tax concept; the establishment is
            // again bound as _DocumentoId.
            try
            {
                // Preparar parametros 
                Servicios<ComprasRetenciones> _servicios = new Servicios<ComprasRetenciones>();
                MySqlParameter _documentoIdParametro = new MySqlParameter("_DocumentoId", _EstablecimientoId);
                MySqlParameter _conceptoRetencionImpuestoRentaIdParametro = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", _ConceptoRetencionImpuestoRentaId);
                MySqlParameter _fechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _fechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Ejecutar consulta
                return _servicios.Select("spComprasConsultarDetalleRetencionesRentaPorFechaPorConcepto", _documentoIdParametro, _conceptoRetencionImpuestoRentaIdParametro, _fechaDesdeParametro, _fechaHastaParametro);
            }
            catch (Exception _e)
            {
                throw new BaseDatosException(_e.Message);
            }
        }
    }
}
