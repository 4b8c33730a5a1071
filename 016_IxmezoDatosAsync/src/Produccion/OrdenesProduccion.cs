/*
 * Wraps the MySQL stored procedures for production orders. Each method builds MySqlParameter
 * objects from its arguments. It hands them to a new Servicios<T>, or, for the one scalar read, to
 * BaseDatos.Get(), and returns the rows, the insert result or nothing. The class keeps no fields,
 * so calls share no state apart from the database, and each call creates its own service object
 * and parameters. A complete order is written once by Agregar. Afterwards its numbering, lot,
 * state, costs, dates and produced quantity are changed through narrow update methods, because
 * Modificar does not send those columns. Any failure is rethrown as BaseDatosException carrying
 * only the original message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Produccion
{
    /// <summary>
    /// Gateway for production orders with no instance data, so one shared instance is enough for
    /// every caller.
    /// </summary>
    public class OrdenesProduccion
    {
        /// <summary>
        /// The constructor is private, so outside code cannot create instances and must go through
        /// Get.
        /// </summary>
        private OrdenesProduccion() { }
        /// <summary>
        /// Returns Singleton&lt;OrdenesProduccion&gt;.Instancia; because the class has no fields,
        /// sharing that instance shares no data between callers.
        /// </summary>
        public static OrdenesProduccion Get() { return Singleton<OrdenesProduccion>.Instancia; }

        /// <summary>
        /// Inserts a new order through spOrdenesProduccionAgregar using 25 parameters read from the
        /// entity, and returns the int that Servicios.Insert gives back. The entity itself is
        /// passed to Insert along with the parameters.
        /// </summary>
        public int Agregar(OrdenProduccion _OrdenProduccion)
        {
            // Any exception here, from building a parameter or from the database, is caught below
            // and rethrown as BaseDatosException with just its message, so callers catch that type
            // rather than a MySQL one.
            try
            {
                // These parameter names carry no leading underscore, unlike the narrow update
                // methods further down, so they must match this procedure's own parameter names.
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                // Each entity value is bound exactly as it is, with no validation, defaulting or
                // conversion in this method.
                MySqlParameter prmTipoOrdenProduccionId = new MySqlParameter("TipoOrdenProduccionId", _OrdenProduccion.TipoOrdenProduccionId);
                MySqlParameter prmPuntoEmisionId = new MySqlParameter("PuntoEmisionId", _OrdenProduccion.PuntoEmisionId);
                MySqlParameter prmEstadoDocumentoId = new MySqlParameter("EstadoDocumentoId", _OrdenProduccion.EstadoDocumentoId);
                MySqlParameter prmTerceroId = new MySqlParameter("TerceroId", _OrdenProduccion.TerceroId);
                MySqlParameter prmVendedorId = new MySqlParameter("VendedorId", _OrdenProduccion.VendedorId);
                MySqlParameter prmProductoId = new MySqlParameter("ProductoId", _OrdenProduccion.ProductoId);
                MySqlParameter prmBodegaId = new MySqlParameter("BodegaId", _OrdenProduccion.BodegaId);
                // Fecha, Serie and Numero are sent here but not by Modificar; Serie and Numero are
                // changed later only through ModificarNumeracionDocumento.
                MySqlParameter prmFecha = new MySqlParameter("Fecha", _OrdenProduccion.Fecha);
                MySqlParameter prmSerie = new MySqlParameter("Serie", _OrdenProduccion.Serie);
                MySqlParameter prmNumero = new MySqlParameter("Numero", _OrdenProduccion.Numero);
                MySqlParameter prmActivoBiologico = new MySqlParameter("ActivoBiologico", _OrdenProduccion.ActivoBiologico);
                MySqlParameter prmFechaEmision = new MySqlParameter("FechaEmision", _OrdenProduccion.FechaEmision);
                MySqlParameter prmFechaElaboracion = new MySqlParameter("FechaElaboracion", _OrdenProduccion.FechaElaboracion);
                // FechaCierre is set at insert time and afterwards only through
                // ModificarFechaCierre, since Modificar leaves it out.
                MySqlParameter prmFechaCierre = new MySqlParameter("FechaCierre", _OrdenProduccion.FechaCierre);
                MySqlParameter prmFechaCaducidadProducto = new MySqlParameter("FechaCaducidadProducto", _OrdenProduccion.FechaCaducidadProducto);
                MySqlParameter prmCantidad = new MySqlParameter("Cantidad", _OrdenProduccion.Cantidad);
                // CantidadFormula and Total are written here; Modificar sends neither of them, and
                // Total is rewritten later by ModificarCostos.
                MySqlParameter prmCantidadFormula = new MySqlParameter("CantidadFormula", _OrdenProduccion.CantidadFormula);
                MySqlParameter prmBatchesFormula = new MySqlParameter("BatchesFormula", _OrdenProduccion.BatchesFormula);
                MySqlParameter prmTotal = new MySqlParameter("Total", _OrdenProduccion.Total);
                MySqlParameter prmRendimientoTeorico = new MySqlParameter("RendimientoTeorico", _OrdenProduccion.RendimientoTeorico);
                MySqlParameter prmRendimientoReal = new MySqlParameter("RendimientoReal", _OrdenProduccion.RendimientoReal);
                MySqlParameter prmLimiteRendimientoAdmisible = new MySqlParameter("LimiteRendimientoAdmisible", _OrdenProduccion.LimiteRendimientoAdmisible);
                MySqlParameter prmEspecificaciones = new MySqlParameter("Especificaciones", _OrdenProduccion.Especificaciones);
                // The lot is bound here as given; after insertion it changes only through
                // ModificarNumeracionLote.
                MySqlParameter prmLote = new MySqlParameter("Lote", _OrdenProduccion.Lote);
                MySqlParameter prmNotas = new MySqlParameter("Notas", _OrdenProduccion.Notas);
                // Only parameters named in this argument list reach the procedure. A new column
                // needs both a declaration above and an entry here, and the declaration alone
                // sends nothing.
                return objServicio.Insert("spOrdenesProduccionAgregar", _OrdenProduccion, prmTipoOrdenProduccionId, prmPuntoEmisionId,
                    prmEstadoDocumentoId, prmTerceroId, prmVendedorId, prmProductoId, prmBodegaId, prmFecha, prmSerie, prmNumero, prmActivoBiologico,
                    prmFechaEmision, prmFechaElaboracion, prmFechaCierre, prmFechaCaducidadProducto, prmCantidad,
                    prmCantidadFormula, prmBatchesFormula, prmTotal, prmRendimientoTeorico, prmRendimientoReal,
                    prmLimiteRendimientoAdmisible, prmEspecificaciones, prmLote, prmNotas);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Renumbers an existing order by point of emission, series and number. Modificar does not
        /// send these columns, so this is the path for changing them. The call goes through
        /// Servicios&lt;Documento&gt; and returns nothing.
        /// </summary>
        public void ModificarNumeracionDocumento(int _OrdenProduccionId, int _PuntoEmisionId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> objServicio = new Servicios<Documento>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter prmSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter prmNumero = new MySqlParameter("_Numero", _Numero);
                objServicio.Update("spOrdenesProduccionModificarNumeracionDocumento", prmOrdenProduccionId, prmPuntoEmisionId, prmSerie, prmNumero);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Replaces the lot of an order. The lot travels as a string here, while
        /// ConsultarPorNumeroLote looks orders up with an int lot number.
        /// </summary>
        public void ModificarNumeracionLote(int _OrdenProduccionId, string _Lote)
        {
            try
            {
                Servicios<Documento> objServicio = new Servicios<Documento>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmLote = new MySqlParameter("_Lote", _Lote);
                objServicio.Update("spOrdenesProduccionModificarNumeracionLote", prmOrdenProduccionId, prmLote);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Writes the _Liquidar value as a string, with no check of its content here; which values
        /// have meaning is up to the procedure.
        /// </summary>
        public void ModificarLiquidar(int _OrdenProduccionId, string _Liquidar)
        {
            try
            {
                Servicios<Documento> objServicio = new Servicios<Documento>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmLiquidar = new MySqlParameter("_Liquidar", _Liquidar);
                objServicio.Update("spOrdenesProduccionModificarLiquidar", prmOrdenProduccionId, prmLiquidar);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Changes only the order type. Modificar also sends TipoOrdenProduccionId along with its
        /// other fields, so this is the narrow path when nothing else changes.
        /// </summary>
        public void ModificarTipoOrdenProduccion(int _OrdenProduccionId, int _TipoOrdenProduccion)
        {
            try
            {
                Servicios<Documento> objServicio = new Servicios<Documento>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmTipoOrdenProduccion = new MySqlParameter("_TipoOrdenProduccion", _TipoOrdenProduccion);
                objServicio.Update("spOrdenesProduccionModificarTipoOrdenProduccion", prmOrdenProduccionId, prmTipoOrdenProduccion);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Updates an existing order identified by OrdenProduccionId using 17 parameters. State,
        /// point of emission, Fecha, series, number, closing date, formula quantity, total and lot
        /// are not sent, so changing them needs the dedicated methods of this class.
        /// </summary>
        public void Modificar(OrdenProduccion _OrdenProduccion)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                // Nothing here checks that the id belongs to a stored order; a default of zero is
                // sent like any other value.
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("OrdenProduccionId", _OrdenProduccion.OrdenProduccionId);
                MySqlParameter prmTipoOrdenProduccionId = new MySqlParameter("TipoOrdenProduccionId", _OrdenProduccion.TipoOrdenProduccionId);
                MySqlParameter prmTerceroId = new MySqlParameter("TerceroId", _OrdenProduccion.TerceroId);
                MySqlParameter prmVendedorId = new MySqlParameter("VendedorId", _OrdenProduccion.VendedorId);
                MySqlParameter prmProductoId = new MySqlParameter("ProductoId", _OrdenProduccion.ProductoId);
                MySqlParameter prmBodegaId = new MySqlParameter("BodegaId", _OrdenProduccion.BodegaId);
                MySqlParameter prmActivoBiologico = new MySqlParameter("ActivoBiologico", _OrdenProduccion.ActivoBiologico);
                MySqlParameter prmFechaEmision = new MySqlParameter("FechaEmision", _OrdenProduccion.FechaEmision);
                MySqlParameter prmFechaElaboracion = new MySqlParameter("FechaElaboracion", _OrdenProduccion.FechaElaboracion);
                MySqlParameter prmFechaCaducidadProducto = new MySqlParameter("FechaCaducidadProducto", _OrdenProduccion.FechaCaducidadProducto);
                MySqlParameter prmCantidad = new MySqlParameter("Cantidad", _OrdenProduccion.Cantidad);
                MySqlParameter prmBatchesFormula = new MySqlParameter("BatchesFormula", _OrdenProduccion.BatchesFormula);
                MySqlParameter prmEspecificaciones = new MySqlParameter("Especificaciones", _OrdenProduccion.Especificaciones);
                MySqlParameter prmRendimientoTeorico = new MySqlParameter("RendimientoTeorico", _OrdenProduccion.RendimientoTeorico);
                MySqlParameter prmRendimientoReal = new MySqlParameter("RendimientoReal", _OrdenProduccion.RendimientoReal);
                MySqlParameter prmLimiteRendimientoAdmisible = new MySqlParameter("LimiteRendimientoAdmisible", _OrdenProduccion.LimiteRendimientoAdmisible);
                MySqlParameter prmNotas = new MySqlParameter("Notas", _OrdenProduccion.Notas);
                // The entity is handed to Update together with the parameters, whereas the narrow
                // updates pass parameters only.
                objServicio.Update("spOrdenesProduccionModificar", _OrdenProduccion, prmOrdenProduccionId, prmTipoOrdenProduccionId,
                    prmTerceroId, prmVendedorId, prmProductoId, prmBodegaId, prmActivoBiologico,
                    prmFechaEmision, prmFechaElaboracion, prmFechaCaducidadProducto, prmCantidad,
                    prmBatchesFormula, prmEspecificaciones, prmRendimientoTeorico, prmRendimientoReal,
                    prmLimiteRendimientoAdmisible, prmNotas);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Writes the cost breakdown, the quantities, the unit cost and the total of an order in
        /// one call. The values are stored as given: nothing here checks that Total or
        /// CostoUnitario agree with the three cost totals or the quantities.
        /// </summary>
        public void ModificarCostos(int _OrdenProduccionId, decimal _TotalMaterialesDirectos,
            decimal _TotalManoObraDirecta, decimal _TotalCostosIndirectos, decimal _Cantidad, decimal _CantidadProducidas,
            decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmTotalMaterialesDirectos = new MySqlParameter("_TotalMaterialesDirectos", _TotalMaterialesDirectos);
                MySqlParameter prmTotalManoObraDirecta = new MySqlParameter("_TotalManoObraDirecta", _TotalManoObraDirecta);
                MySqlParameter prmTotalCostosIndirectos = new MySqlParameter("_TotalCostosIndirectos", _TotalCostosIndirectos);
                MySqlParameter prmCantidad = new MySqlParameter("_Cantidad", _Cantidad);
                // This overload sends the caller's produced quantity; the seven-argument overload
                // below sends this parameter with no value.
                MySqlParameter prmCantidadProducidas = new MySqlParameter("CantidadProducidas", _CantidadProducidas);
                MySqlParameter prmCostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter prmTotal = new MySqlParameter("_Total", _Total);
                // Same procedure as the seven-argument overload; both pass eight parameters in
                // this order.
                objServicio.Update("spOrdenesProduccionModificarCostos",
                    prmOrdenProduccionId, prmTotalMaterialesDirectos, prmTotalManoObraDirecta,
                    prmTotalCostosIndirectos, prmCantidad, prmCantidadProducidas, prmCostoUnitario, prmTotal);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Sets only the closing date; the DateTime is bound with its time of day and is not
        /// truncated to a date here.
        /// </summary>
        public void ModificarFechaCierre(int _OrdenProduccionId, DateTime _FechaCierre)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmFechaCierre = new MySqlParameter("_FechaCierre", _FechaCierre);
                objServicio.Update("spOrdenesProduccionModificarFechaCierre", prmOrdenProduccionId, prmFechaCierre);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Sets the liquidation date of an order through
        /// spOrdenesProduccionModificarFechaLiquidacion. The value passes through without any check
        /// against the closing date.
        /// </summary>
        public void ModificarFechaLiquidacion(int _OrdenProduccionId, DateTime _FechaLiquidacion)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmFechaCierre = new MySqlParameter("_FechaCierre", _FechaLiquidacion);
                objServicio.Update("spOrdenesProduccionModificarFechaLiquidacion", prmOrdenProduccionId, prmFechaCierre);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Records only the produced quantity, without touching the cost columns that
        /// ModificarCostos writes.
        /// </summary>
        public void ModificarCantidadProducidas(int _OrdenProduccionId, decimal _CantidadProducidas)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmCantidadProducidas = new MySqlParameter("_CantidadProducidas", _CantidadProducidas);
                objServicio.Update("spOrdenesProduccionModificarCantidadProducidas", prmOrdenProduccionId, prmCantidadProducidas);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Moves the order to another document state by id. No transition rule is checked here, so
        /// any state id is passed straight to the procedure.
        /// </summary>
        public void ModificarEstado(int _OrdenProduccionId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                objServicio.Update("spOrdenesProduccionModificarEstadoDocumento", prmOrdenProduccionId, prmEstadoDocumentoId);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Looks up orders by establishment, series and number. The result is a list, so callers
        /// must handle zero or several rows for one number.
        /// </summary>
        public List<OrdenProduccion> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter prmSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter prmNumero = new MySqlParameter("_Numero", _Numero);
                return objServicio.Select("spOrdenesProduccionConsultarPorNumero", prmEstablecimientoId, prmSerie, prmNumero);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Finds orders by lot within an establishment; the lot is an int here, unlike the string
        /// written by ModificarNumeracionLote.
        /// </summary>
        public List<OrdenProduccion> ConsultarPorNumeroLote(int _EstablecimientoId, int _NumeroLote)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter prmNumeroLote = new MySqlParameter("_NumeroLote", _NumeroLote);
                return objServicio.Select("spOrdenesProduccionConsultarPorNumeroLote", prmEstablecimientoId, prmNumeroLote);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Reads one order by id but returns a list, so callers should check the count before
        /// taking the first element.
        /// </summary>
        public List<OrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return objServicio.Select("spOrdenesProduccionConsultar", prmOrdenProduccionId);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Returns the produced quantity as a decimal through BaseDatos.Get().ExecuteScalarDecimal
        /// rather than through Servicios. What comes back when the procedure yields no row is
        /// decided by ExecuteScalarDecimal.
        /// </summary>
        public decimal ConsultarProduccion(int _OrdenProduccionId)
        {
            try
            {
                var objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return BaseDatos.Get().ExecuteScalarDecimal("spOrdenesProduccionConsultarProduccion", prmOrdenProduccionId);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Lists biological-asset order vouchers for an establishment between two dates. Both
        /// bounds are sent as full DateTime values with their time of day, and nothing here
        /// truncates them to dates.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesActivosBiologicosPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> objServicio = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter prmEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter prmFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter prmFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return objServicio.Select("spOrdenesProduccionConsultarActivosBiologicosPorFecha",
                    prmEstablecimientoId, prmFechaDesde, prmFechaHasta);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Lists order vouchers of an establishment that are in one document state. The rows are
        /// ComprobantesOrdenesProduccion, not full OrdenProduccion entities.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesPorEstado(int _EstablecimientoId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> objServicio = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter prmEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter prmEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return objServicio.Select("spOrdenesProduccionConsultarPorEstado", prmEstablecimientoId, prmEstadoDocumentoId);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Same as the biological-asset date query above, further narrowed by order type through
        /// _TipoOrdenProduccionId.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesActivosBiologicosPorTipoPorFecha(int _EstablecimientoId,
            int _TipoOrdenProduccionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> objServicio = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter prmEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter prmTipoOrdenProduccionId = new MySqlParameter("_TipoOrdenProduccionId", _TipoOrdenProduccionId);
                MySqlParameter prmFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter prmFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return objServicio.Select("spOrdenesProduccionConsultarActivosBiologicosPorTipoPorFecha",
                    prmEstablecimientoId, prmTipoOrdenProduccionId, prmFechaDesde, prmFechaHasta);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Lists all order vouchers of an establishment in a date range. The bounds are passed with
        /// their time component, and no ordering is applied on this side.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> objServicio = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter prmEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter prmFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter prmFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return objServicio.Select("spOrdenesProduccionConsultarComprobantesPorFecha", prmEstablecimientoId, prmFechaDesde, prmFechaHasta);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Date-range voucher query narrowed to one order type, with the same four parameters as
        /// the biological-asset variant but a different procedure.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> ConsultarComprobantesPorTipoPorFecha(int _EstablecimientoId,
            int _TipoOrdenProduccionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesProduccion> objServicio = new Servicios<ComprobantesOrdenesProduccion>();
                MySqlParameter prmEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter prmTipoOrdenProduccionId = new MySqlParameter("_TipoOrdenProduccionId", _TipoOrdenProduccionId);
                MySqlParameter prmFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter prmFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return objServicio.Select("spOrdenesProduccionConsultarComprobantesPorTipoPorFecha",
                    prmEstablecimientoId, prmTipoOrdenProduccionId, prmFechaDesde, prmFechaHasta);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
        /// <summary>
        /// Seven-argument overload of the cost update. It calls the same procedure with eight
        /// parameters, but the produced quantity is created with only a Decimal type, so no caller
        /// quantity is sent. ModificarCantidadProducidas or the eight-argument overload set that
        /// quantity.
        /// </summary>
        public void ModificarCostos(int _OrdenProduccionId, decimal _TotalMaterialesDirectos,
            decimal _TotalManoObraDirecta, decimal _TotalCostosIndirectos, decimal _Cantidad,
            decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                Servicios<OrdenProduccion> objServicio = new Servicios<OrdenProduccion>();
                MySqlParameter prmOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter prmTotalMaterialesDirectos = new MySqlParameter("_TotalMaterialesDirectos", _TotalMaterialesDirectos);
                MySqlParameter prmTotalManoObraDirecta = new MySqlParameter("_TotalManoObraDirecta", _TotalManoObraDirecta);
                MySqlParameter prmTotalCostosIndirectos = new MySqlParameter("_TotalCostosIndirectos", _TotalCostosIndirectos);
                MySqlParameter prmCantidad = new MySqlParameter("_Cantidad", _Cantidad);
                // The MySqlParameter(string, MySqlDbType) constructor sets the name and the type
                // and leaves Value unassigned.
                MySqlParameter prmCantidadProducidas = new MySqlParameter("_CantidadProducidas", MySqlDbType.Decimal);
                MySqlParameter prmCostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter prmTotal = new MySqlParameter("_Total", _Total);
                objServicio.Update("spOrdenesProduccionModificarCostos",
                    prmOrdenProduccionId, prmTotalMaterialesDirectos, prmTotalManoObraDirecta,
                    prmTotalCostosIndirectos, prmCantidad, prmCantidadProducidas, prmCostoUnitario, prmTotal);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
    

        /// <summary>
        /// Runs a bulk correction of production-order activities for one period. The int goes in as
        /// _Periodo with no range check, and nothing about the rows changed is returned.
        /// </summary>
        public void CorregirActividades(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spOrdenesProduccionCorregirActividades",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs a bulk formulation correction scoped by the _Ejercicio value, following the same
        /// update-only pattern as CorregirActividades.
        /// </summary>
        public void CorregirFormulacionPorEjercicio(int ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spOrdenesProduccionCorregirFormulacionPorEjercicio",
                    new MySqlParameter("_Ejercicio", ejercicio));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Calls spOrdenesProduccionCorregirOtrosIngresos with no parameters, so this side gives it
        /// no scope. Its reach is whatever the procedure itself selects.
        /// </summary>
        public void CorregirOtrosIgresosPorOrdenProduccion()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spOrdenesProduccionCorregirOtrosIngresos");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
