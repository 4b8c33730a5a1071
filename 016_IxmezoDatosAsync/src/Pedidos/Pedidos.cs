/*
 * Wraps MySQL stored procedures for orders behind one class. Each query or write method builds
 * MySqlParameter objects from its arguments or from a Pedido, names a procedure, and hands both to
 * a new Servicios<T>; one report goes to BaseDatos instead. Reads return List<Pedido>,
 * List<ComprobantesPedido> or a DataSet, while Agregar, Modificar and ModificarEstado write. The
 * class has no fields, so no state carries from one call to the next and the methods can be called
 * in any order. Every method turns any exception into a BaseDatosException built from the original
 * message alone.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Pedidos
{
    /// <summary>
    /// Callers reach this class only through Get. Nothing here is kept between calls, because each
    /// method creates its own Servicios instance and its own parameter objects and drops them when
    /// it returns.
    /// </summary>
    public class Pedidos
    {
        #region Singleton

        /// <summary>
        /// The constructor is private, so code outside the class cannot write new Pedidos();
        /// instances come only from Get.
        /// </summary>
        private Pedidos() { }

        /// <summary>
        /// Returns Singleton&lt;Pedidos&gt;.Instancia. How and when that instance is created is
        /// left to Singleton&lt;T&gt;. Call sites use the form Pedidos.Get().Metodo(...).
        /// </summary>
        public static Pedidos Get()
        {
            return Singleton<Pedidos>.Instancia;
        }

        #endregion

        #region Consultar

        /// <summary>
        /// Sends one id under the parameter name _TerceroId to spPedidosConsultarPorTercero and
        /// returns the list that Servicios&lt;Pedido&gt;.Select produces. The id is not checked, so
        /// 0 or a negative value reaches the procedure as is.
        /// </summary>
        public List<Pedido> ConsultarPorTercero(int _TerceroId)
        {
            // The try covers both building the parameters and running the procedure, so a failure
            // in either step reaches the caller as BaseDatosException.
            try
            {
                // The type argument Pedido fixes the element type of the list returned below; the
                // ComprobantesPedido queries further down use a different one.
                Servicios<Pedido> _Servicios = new Servicios<Pedido>();

                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);

                // The first argument is the procedure name as a plain string. Renaming the
                // procedure in the database means changing this literal, and the compiler will not
                // catch a mismatch.
                return _Servicios.Select("spPedidosConsultarPorTercero", _TerceroIdParam);
            }
            catch (Exception _Ex)
            {
                // Only _Ex.Message is handed to the new exception. The original exception object
                // is not passed along, so callers cannot get its type or stack trace through this
                // path.
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// Built the same way as ConsultarPorTercero. Its argument is sent under the same parameter
        /// name, _TerceroId, and the two methods differ only in the procedure they call,
        /// spPedidosConsultarPorVendedor.
        /// </summary>
        public List<Pedido> ConsultarPorVendedor(int _TerceroId)
        {
            try
            {
                Servicios<Pedido> _Servicios = new Servicios<Pedido>();

                // The parameter name here is _TerceroId even though the method filters by vendor;
                // keep it as written when editing either side.
                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);

                return _Servicios.Select("spPedidosConsultarPorVendedor", _TerceroIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        #endregion

        #region Mantenimiento

        /// <summary>
        /// Copies 45 properties of Pedido into parameters and passes them, together with the Pedido
        /// object itself, to Servicios.Insert with spPedidosAgregar. The int returned is whatever
        /// Insert yields. A null Pedido fails on the first property read, which happens inside the
        /// try, so the caller gets a BaseDatosException carrying the NullReferenceException's
        /// message.
        /// </summary>
        public int Agregar(Pedido Pedido)
        {
            // Wrapping the parameter construction as well means a property getter that throws is
            // reported the same way as a database error.
            try
            {
                // This is a fresh instance for this insert only. Nothing from a previous Agregar
                // or Modificar call is reused.
                Servicios<Pedido> _Servicios = new Servicios<Pedido>();

                // The eight parameters up to _UsuarioIdParam carry the Id-type properties.
                // PuntoEmisionId and UsuarioId are sent only here; Modificar passes neither.
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", Pedido.PuntoEmisionId);
                MySqlParameter _BodegaIdParam = new MySqlParameter("_bodegaId", Pedido.BodegaId);
                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", Pedido.TerceroId);
                MySqlParameter _ListaVentaIdParam = new MySqlParameter("_ListaVentaId", Pedido.ListaVentaId);
                MySqlParameter _VendedorIdParam = new MySqlParameter("_VendedorId", Pedido.VendedorId);
                MySqlParameter _FormaPagoIdParam = new MySqlParameter("_FormaPagoId", Pedido.FormaPagoId);
                // The local is named _EstadoParam, but the name sent is _EstadoDocumentoId and the
                // value is Pedido.EstadoDocumentoId.
                MySqlParameter _EstadoParam = new MySqlParameter("_EstadoDocumentoId", Pedido.EstadoDocumentoId);
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", Pedido.UsuarioId);

                // From _Numero to _TotalCostos the names and their order match Modificar's list
                // exactly. Keeping both lists in step makes adding a column a mirrored edit in two
                // places.
                MySqlParameter _NumeroParam = new MySqlParameter("_Numero", Pedido.Numero);
                MySqlParameter _SubtotalGravadosParam = new MySqlParameter("_SubtotalGravados", Pedido.SubtotalGravados);
                MySqlParameter _SubtotalNoGravadosParam = new MySqlParameter("_SubtotalNoGravados", Pedido.SubtotalNoGravados);
                MySqlParameter _SubtotalExcentosParam = new MySqlParameter("_SubtotalExcentos", Pedido.SubtotalExcentos);
                MySqlParameter _SubtotalParam = new MySqlParameter("_Subtotal", Pedido.Subtotal);
                MySqlParameter _IVAParam = new MySqlParameter("_IVA", Pedido.IVA);
                MySqlParameter _ICEParam = new MySqlParameter("_ICE", Pedido.ICE);
                MySqlParameter _TotalParam = new MySqlParameter("_Total", Pedido.Total);
                MySqlParameter _DescuentoGravadosParam = new MySqlParameter("_DescuentoGravados", Pedido.DescuentoGravados);
                MySqlParameter _DescuentoNoGravadosParam = new MySqlParameter("_DescuentoNoGravados", Pedido.DescuentoNoGravados);
                MySqlParameter _DescuentoExcentosParam = new MySqlParameter("_DescuentoExcentos", Pedido.DescuentoExcentos);
                // Text fields such as Concepto, Referencia, Serie, Autorizacion, Miscelaneos and
                // Notas go out exactly as the Pedido holds them. Nothing here trims them or checks
                // their length.
                MySqlParameter _ConceptoParam = new MySqlParameter("_Concepto", Pedido.Concepto);
                MySqlParameter _ReferenciaParam = new MySqlParameter("_Referencia", Pedido.Referencia);
                // Dates are passed as the Pedido holds them. Nothing in this method converts,
                // rounds or validates them.
                MySqlParameter _FechaEmisionParam = new MySqlParameter("_FechaEmision", Pedido.FechaEmision);
                MySqlParameter _SerieParam = new MySqlParameter("_Serie", Pedido.Serie);
                MySqlParameter _AutorizacionParam = new MySqlParameter("_Autorizacion", Pedido.Autorizacion);
                MySqlParameter _FechaVencimientoParam = new MySqlParameter("_FechaVencimiento", Pedido.FechaVencimiento);
                MySqlParameter _MiscelaneosParam = new MySqlParameter("_Miscelaneos", Pedido.Miscelaneos);
                MySqlParameter _NotasParam = new MySqlParameter("_Notas", Pedido.Notas);
                // The returns group (SubtotalDevoluciones, IVADevoluciones, TotalDevoluciones) is
                // sent on insert like every other amount. No totals are recomputed here, so their
                // consistency depends entirely on what the caller put into Pedido.
                MySqlParameter _SubtotalDevolucionesParam = new MySqlParameter("_SubtotalDevoluciones", Pedido.SubtotalDevoluciones);
                MySqlParameter _IVADevolucionesParam = new MySqlParameter("_IVADevoluciones", Pedido.IVADevoluciones);
                MySqlParameter _TotalDevolucionesParam = new MySqlParameter("_TotalDevoluciones", Pedido.TotalDevoluciones);
                MySqlParameter _FechaElaboracionParam = new MySqlParameter("_FechaElaboracion", Pedido.FechaElaboracion);
                MySqlParameter _FechaCaducidadParam = new MySqlParameter("_FechaCaducidad", Pedido.FechaCaducidad);
                MySqlParameter _GravadosParam = new MySqlParameter("_Gravados", Pedido.Gravados);
                MySqlParameter _NoGravadosParam = new MySqlParameter("_NoGravados", Pedido.NoGravados);
                MySqlParameter _ExcentosParam = new MySqlParameter("_Excentos", Pedido.Excentos);
                // Percentages and amounts are sent side by side (PorcentajeDescuento with
                // Descuento, PorcentajeIVA with IVA). This method does not check that one agrees
                // with the other.
                MySqlParameter _PorcentajeDescuentoParam = new MySqlParameter("_PorcentajeDescuento", Pedido.PorcentajeDescuento);
                MySqlParameter _DescuentoParam = new MySqlParameter("_Descuento", Pedido.Descuento);
                MySqlParameter _PorcentajeIVAParam = new MySqlParameter("_PorcentajeIVA", Pedido.PorcentajeIVA);
                MySqlParameter _SubtotalesParam = new MySqlParameter("_Subtotales", Pedido.Subtotales);
                // Property MontoEntrega goes out as _MontoEntrega while the local is called
                // _EntregaParam. Search by the quoted name when tracing it to the procedure.
                MySqlParameter _EntregaParam = new MySqlParameter("_MontoEntrega", Pedido.MontoEntrega);
                MySqlParameter _CambioParam = new MySqlParameter("_Cambio", Pedido.Cambio);
                MySqlParameter _GravadosNetosParam = new MySqlParameter("_GravadosNetos", Pedido.GravadosNetos);
                MySqlParameter _SubtotalesNetosParam = new MySqlParameter("_SubtotalesNetos", Pedido.SubtotalesNetos);
                MySqlParameter _PagosPreviosParam = new MySqlParameter("_PagosPrevios", Pedido.PagosPrevios);
                MySqlParameter _TotalCostosParam = new MySqlParameter("_TotalCostos", Pedido.TotalCostos);

                // The arguments follow the order in which the parameters were created above. A new
                // field needs both a parameter built above and an entry in this list; a parameter
                // built but left out of the list is never sent.
                return _Servicios.Insert("spPedidosAgregar",
                    Pedido,
                    _PuntoEmisionIdParam, _BodegaIdParam, _TerceroIdParam, _ListaVentaIdParam,
                    _VendedorIdParam, _FormaPagoIdParam, _EstadoParam, _UsuarioIdParam,
                    _NumeroParam, _SubtotalGravadosParam, _SubtotalNoGravadosParam,
                    _SubtotalExcentosParam, _SubtotalParam, _IVAParam,
                    _ICEParam, _TotalParam, _DescuentoGravadosParam,
                    _DescuentoNoGravadosParam, _DescuentoExcentosParam, _ConceptoParam, _ReferenciaParam,
                    _FechaEmisionParam, _SerieParam, _AutorizacionParam,
                    _FechaVencimientoParam, _MiscelaneosParam, _NotasParam,
                    _SubtotalDevolucionesParam, _IVADevolucionesParam, _TotalDevolucionesParam, _FechaElaboracionParam,
                    _FechaCaducidadParam, _GravadosParam, _NoGravadosParam, _ExcentosParam,
                    _PorcentajeDescuentoParam, _DescuentoParam, _PorcentajeIVAParam, _SubtotalesParam, _EntregaParam,
                    _CambioParam, _GravadosNetosParam, _SubtotalesNetosParam, _PagosPreviosParam, _TotalCostosParam);
            }
            catch (Exception _Ex)
            {
                // The insert reports failure the same way as the reads: a BaseDatosException with
                // the message text only, and no return value.
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// Mirrors Agregar for an existing order and calls Servicios.Update with
        /// spPedidosModificar. It returns nothing, so the only sign of success is that no exception
        /// is thrown. The order's id comes from Pedido.PedidoId and is sent under the name
        /// _PedidoIdId.
        /// </summary>
        public void Modificar(Pedido Pedido)
        {
            // As in Agregar, a null Pedido throws at the first property read and comes out as
            // BaseDatosException rather than NullReferenceException.
            try
            {
                Servicios<Pedido> _Servicios = new Servicios<Pedido>();

                // The id is first in the argument list below. The other 43 parameters are
                // Agregar's set without PuntoEmisionId and UsuarioId, so this method sends 44
                // values against Agregar's 45.
                MySqlParameter _PedidoIdParam = new MySqlParameter("_PedidoIdId", Pedido.PedidoId);
                MySqlParameter _BodegaIdParam = new MySqlParameter("_BodegaId", Pedido.BodegaId);
                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", Pedido.TerceroId);
                MySqlParameter _ListaVentaIdParam = new MySqlParameter("_ListaVentaId", Pedido.ListaVentaId);
                MySqlParameter _VendedorIdParam = new MySqlParameter("_VendedorId", Pedido.VendedorId);
                MySqlParameter _FormaPagoIdParam = new MySqlParameter("_FormaPagoId", Pedido.FormaPagoId);
                MySqlParameter _EstadoParam = new MySqlParameter("_EstadoDocumentoId", Pedido.EstadoDocumentoId);
                // From _Numero onward, the names and their order are identical to Agregar's, down
                // to _TotalCostos.
                MySqlParameter _NumeroParam = new MySqlParameter("_Numero", Pedido.Numero);
                MySqlParameter _SubtotalGravadosParam = new MySqlParameter("_SubtotalGravados", Pedido.SubtotalGravados);
                MySqlParameter _SubtotalNoGravadosParam = new MySqlParameter("_SubtotalNoGravados", Pedido.SubtotalNoGravados);
                MySqlParameter _SubtotalExcentosParam = new MySqlParameter("_SubtotalExcentos", Pedido.SubtotalExcentos);
                MySqlParameter _SubtotalParam = new MySqlParameter("_Subtotal", Pedido.Subtotal);
                MySqlParameter _IVAParam = new MySqlParameter("_IVA", Pedido.IVA);
                MySqlParameter _ICEParam = new MySqlParameter("_ICE", Pedido.ICE);
                MySqlParameter _TotalParam = new MySqlParameter("_Total", Pedido.Total);
                MySqlParameter _DescuentoGravadosParam = new MySqlParameter("_DescuentoGravados", Pedido.DescuentoGravados);
                MySqlParameter _DescuentoNoGravadosParam = new MySqlParameter("_DescuentoNoGravados", Pedido.DescuentoNoGravados);
                MySqlParameter _DescuentoExcentosParam = new MySqlParameter("_DescuentoExcentos", Pedido.DescuentoExcentos);
                MySqlParameter _ConceptoParam = new MySqlParameter("_Concepto", Pedido.Concepto);
                MySqlParameter _ReferenciaParam = new MySqlParameter("_Referencia", Pedido.Referencia);
                MySqlParameter _FechaEmisionParam = new MySqlParameter("_FechaEmision", Pedido.FechaEmision);
                MySqlParameter _SerieParam = new MySqlParameter("_Serie", Pedido.Serie);
                MySqlParameter _AutorizacionParam = new MySqlParameter("_Autorizacion", Pedido.Autorizacion);
                MySqlParameter _FechaVencimientoParam = new MySqlParameter("_FechaVencimiento", Pedido.FechaVencimiento);
                MySqlParameter _MiscelaneosParam = new MySqlParameter("_Miscelaneos", Pedido.Miscelaneos);
                MySqlParameter _NotasParam = new MySqlParameter("_Notas", Pedido.Notas);
                MySqlParameter _SubtotalDevolucionesParam = new MySqlParameter("_SubtotalDevoluciones", Pedido.SubtotalDevoluciones);
                MySqlParameter _IVADevolucionesParam = new MySqlParameter("_IVADevoluciones", Pedido.IVADevoluciones);
                MySqlParameter _TotalDevolucionesParam = new MySqlParameter("_TotalDevoluciones", Pedido.TotalDevoluciones);
                MySqlParameter _FechaElaboracionParam = new MySqlParameter("_FechaElaboracion", Pedido.FechaElaboracion);
                MySqlParameter _FechaCaducidadParam = new MySqlParameter("_FechaCaducidad", Pedido.FechaCaducidad);
                MySqlParameter _GravadosParam = new MySqlParameter("_Gravados", Pedido.Gravados);
                MySqlParameter _NoGravadosParam = new MySqlParameter("_NoGravados", Pedido.NoGravados);
                MySqlParameter _ExcentosParam = new MySqlParameter("_Excentos", Pedido.Excentos);
                MySqlParameter _PorcentajeDescuentoParam = new MySqlParameter("_PorcentajeDescuento", Pedido.PorcentajeDescuento);
                MySqlParameter _DescuentoParam = new MySqlParameter("_Descuento", Pedido.Descuento);
                MySqlParameter _PorcentajeIVAParam = new MySqlParameter("_PorcentajeIVA", Pedido.PorcentajeIVA);
                MySqlParameter _SubtotalesParam = new MySqlParameter("_Subtotales", Pedido.Subtotales);
                MySqlParameter _EntregaParam = new MySqlParameter("_MontoEntrega", Pedido.MontoEntrega);
                MySqlParameter _CambioParam = new MySqlParameter("_Cambio", Pedido.Cambio);
                MySqlParameter _GravadosNetosParam = new MySqlParameter("_GravadosNetos", Pedido.GravadosNetos);
                MySqlParameter _SubtotalesNetosParam = new MySqlParameter("_SubtotalesNetos", Pedido.SubtotalesNetos);
                MySqlParameter _PagosPreviosParam = new MySqlParameter("_PagosPrevios", Pedido.PagosPrevios);
                MySqlParameter _TotalCostosParam = new MySqlParameter("_TotalCostos", Pedido.TotalCostos);

                // As in Agregar, the Pedido object is passed alongside its parameters. A parameter
                // created above but missing from this list would not reach the procedure.
                _Servicios.Update("spPedidosModificar",
                    Pedido,
                    _PedidoIdParam, _BodegaIdParam, _TerceroIdParam, _ListaVentaIdParam, 
                    _VendedorIdParam, _FormaPagoIdParam, _EstadoParam, _NumeroParam,
                    _SubtotalGravadosParam, _SubtotalNoGravadosParam, 
                    _SubtotalExcentosParam, _SubtotalParam, _IVAParam, 
                    _ICEParam, _TotalParam, _DescuentoGravadosParam,
                    _DescuentoNoGravadosParam, _DescuentoExcentosParam, _ConceptoParam, _ReferenciaParam, 
                    _FechaEmisionParam, _SerieParam, _AutorizacionParam, 
                    _FechaVencimientoParam, _MiscelaneosParam, _NotasParam,
                    _SubtotalDevolucionesParam, _IVADevolucionesParam, _TotalDevolucionesParam, _FechaElaboracionParam, 
                    _FechaCaducidadParam, _GravadosParam, _NoGravadosParam, _ExcentosParam,
                    _PorcentajeDescuentoParam, _DescuentoParam, _PorcentajeIVAParam, _SubtotalesParam, _EntregaParam,
                    _CambioParam, _GravadosNetosParam, _SubtotalesNetosParam, _PagosPreviosParam, _TotalCostosParam);
            }
            catch (Exception _Ex)
            {
                // An update failure surfaces to the caller only through this exception, since the
                // method has no return value to signal it.
                throw new BaseDatosException(_Ex.Message);
            }
        }

        #endregion

        #region Consultar

        /// <summary>
        /// Looks up orders by establishment, document, series and number through
        /// spPedidosConsultarPorNumero. Here _EstablecimientoId comes before _DocumentoId, while
        /// ConsultarPorFecha takes them in the opposite order. Both are int, so swapped arguments
        /// compile and quietly query other values.
        /// </summary>
        public List<Pedido> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Pedido> _Servicios = new Servicios<Pedido>();

                MySqlParameter _EstablecimientoIdParam = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                // _Serie is the only string key in this lookup and is passed unchanged, with no
                // trimming or case change.
                MySqlParameter _SerieParam = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _NumeroParam = new MySqlParameter("_Numero", _Numero);

                // The four parameters go out in the same order as the method's own arguments.
                return _Servicios.Select("spPedidosConsultarPorNumero",
                    _EstablecimientoIdParam, _DocumentoIdParam, _SerieParam, _NumeroParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// Filters by document and establishment over a date range through
        /// spPedidosConsultarPorFecha. The argument order is _DocumentoId, then _EstablecimientoId,
        /// then the two dates.
        /// </summary>
        public List<Pedido> ConsultarPorFecha(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Pedido> _Servicios = new Servicios<Pedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _EstablecimientoIdParam = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                // Both DateTime values are passed whole, time of day included. Nothing here checks
                // that _FechaDesde is not later than _FechaHasta; how the ends of the range are
                // treated is decided by the procedure.
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarPorFecha",
                    _DocumentoIdParam, _EstablecimientoIdParam, _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The same as ConsultarPorFecha with _EstadoDocumentoId added as a fifth, last argument.
        /// It calls spPedidosConsultarPorFechaPorEstadoDocumento.
        /// </summary>
        public List<Pedido> ConsultarPorFechaPorEstadoDocumento(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Pedido> _Servicios = new Servicios<Pedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _EstablecimientoIdParam = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                // The state id is sent as given; no value is treated as "all states" in this
                // method.
                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return _Servicios.Select("spPedidosConsultarPorFechaPorEstadoDocumento",
                    _DocumentoIdParam, _EstablecimientoIdParam, _FechaDesdeParam, _FechaHastaParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// Fetches by _PedidoId through spPedidosConsultar. The result is still a
        /// List&lt;Pedido&gt;, not a single Pedido, so callers pick the element themselves.
        /// </summary>
        public List<Pedido> Consultar(int _PedidoId)
        {
            try
            {
                Servicios<Pedido> _Servicios = new Servicios<Pedido>();

                MySqlParameter _PedidoIdParam = new MySqlParameter("_PedidoId", _PedidoId);

                return _Servicios.Select("spPedidosConsultar", _PedidoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other reads, this one skips Servicios and calls
        /// BaseDatos.Get().ExecuteQueryDataSet. The result is an untyped DataSet whose tables and
        /// columns are whatever spPedidosConsultarATS returns, and nothing here maps it to
        /// entities.
        /// </summary>
        public DataSet ConsultarATS(int _Orden, int _Ano, int _Mes)
        {
            try
            {
                MySqlParameter _OrdenParam = new MySqlParameter("_Orden", _Orden);
                // _Ano and _Mes are plain ints with no range check. A month of 0 or 13 reaches the
                // procedure unchanged, and so does the value of _Orden.
                MySqlParameter _AnoParam = new MySqlParameter("_Ano", _Ano);
                MySqlParameter _MesParam = new MySqlParameter("_Mes", _Mes);

                // No Servicios instance is created in this method. The singleton BaseDatos
                // receives the procedure name and the three parameters in the order _Orden, _Ano,
                // _Mes.
                return BaseDatos.Get().ExecuteQueryDataSet("spPedidosConsultarATS", _OrdenParam, _AnoParam, _MesParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }        

        /// <summary>
        /// Changes only the state of one order. Update runs spPedidoModificarEstadoDocumento with
        /// the id and the new state and, unlike Modificar, passes no entity object. The procedure
        /// name has the singular form Pedido, unlike the other procedures called in this class.
        /// </summary>
        public void ModificarEstado(int _PedidoId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Compra> _Servicios = new Servicios<Compra>();

                MySqlParameter _PedidoParam = new MySqlParameter("_PedidoId", _PedidoId);
                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // Only two parameters are sent, so every other column of the order is left to
                // whatever the procedure does with them.
                _Servicios.Update("spPedidoModificarEstadoDocumento", _PedidoParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Returns ComprobantesPedido rows instead of Pedido. This overload and the one that also
        /// takes _TurnoPedidoId differ by one int, so the argument count picks the procedure. For
        /// example, (1, 2, 10, 20) calls spPedidosConsultarComprobantesPorNumero for numbers 10 to
        /// 20, while (1, 2, 3, 10, 20) calls spPedidosConsultarPorTurnoPedidoPorNumero with turno
        /// 3.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorNumero(int _DocumentoId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // The type argument ComprobantesPedido applies to every method from here down to
                // the end of the class.
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                // _NumeroDesde and _NumeroHasta are sent as given. A reversed range, with Desde
                // greater than Hasta, is not swapped or rejected here.
                MySqlParameter _NumeroDesdeParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesPorNumero",
                    _DocumentoIdParam, _PuntoEmisionIdParam, _NumeroDesdeParam, _NumeroHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The date-range counterpart of the four-argument number search, calling
        /// spPedidosConsultarComprobantesPorFecha. The overload that adds _TurnoPedidoId as a third
        /// int calls spPedidosConsultarPorTurnoPedidoPorFecha instead.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                // As in the other date filters, the time of day travels with both bounds.
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesPorFecha",
                    _DocumentoIdParam, _PuntoEmisionIdParam, _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The state id comes last, after the number range. The method name says EstadoDocumento,
        /// but the procedure is spPedidosConsultarComprobantesPorEstadoPorNumero, so search by the
        /// procedure string rather than by the method name.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _DocumentoId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                MySqlParameter _NumeroDesdeParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // With five ints in a row (document, point, from, to, state), a misplaced argument
                // still compiles. Check the order at call sites.
                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return _Servicios.Select("spPedidosConsultarComprobantesPorEstadoPorNumero",
                    _DocumentoIdParam, _PuntoEmisionIdParam, _NumeroDesdeParam, _NumeroHastaParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The date form of the state filter, calling
        /// spPedidosConsultarComprobantesPorEstadoPorFecha. The argument order is document, point,
        /// from date, to date, state.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return _Servicios.Select("spPedidosConsultarComprobantesPorEstadoPorFecha",
                    _DocumentoIdParam, _PuntoEmisionIdParam, _FechaDesdeParam, _FechaHastaParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// Here _TerceroId comes first, ahead of _DocumentoId. The six-int overload further down
        /// keeps that order and puts _TurnoPedidoId right after _PuntoEmisionId.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                MySqlParameter _NumeroDesdeParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // The procedure receives the parameters in the order tercero, document, point,
                // from, to.
                return _Servicios.Select("spPedidosConsultarComprobantesPorTerceroPorNumero",
                    _TerceroIdParam, _DocumentoIdParam, _PuntoEmisionIdParam, _NumeroDesdeParam, _NumeroHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The date form of the tercero filter, calling
        /// spPedidosConsultarComprobantesPorTerceroPorFecha. The overload with an extra int for the
        /// turno goes to spPedidosConsultarPorTurnoPedidoPorTerceroPorFecha.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesPorTerceroPorFecha",
                    _TerceroIdParam, _DocumentoIdParam, _PuntoEmisionIdParam, _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// Takes six ints: tercero, document, point, the number range and the state. The turno
        /// overload takes seven ints, so one extra argument switches to another procedure instead
        /// of failing to compile.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                MySqlParameter _NumeroDesdeParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return _Servicios.Select("spPedidosConsultarComprobantesPorTerceroPorEstadoPorNumero",
                    _TerceroIdParam, _DocumentoIdParam, _PuntoEmisionIdParam, _NumeroDesdeParam, _NumeroHastaParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The widest non-turno filter, with tercero, document, point, a date range and a state. It
        /// calls spPedidosConsultarComprobantesPorTerceroPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                // The state is again the last argument, matching the position it has in every
                // state-filtered method in this class.
                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return _Servicios.Select("spPedidosConsultarComprobantesPorTerceroPorEstadoPorFecha",
                    _TerceroIdParam, _DocumentoIdParam, _PuntoEmisionIdParam, _FechaDesdeParam, _FechaHastaParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The turno overload of the number search. _TurnoPedidoId sits right after _PuntoEmisionId
        /// here and in every turno overload below, and the procedure names in this group all start
        /// with spPedidosConsultarPorTurnoPedido.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorNumero(int _DocumentoId, int _PuntoEmisionId, int _TurnoPedidoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TurnoPedidoIdParam = new MySqlParameter("_TurnoPedidoId", _TurnoPedidoId);
                
                MySqlParameter _NumeroDesdeParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // Unlike the four-argument overload, the procedure name here has no "Comprobantes"
                // in it, even though the result type is still ComprobantesPedido.
                return _Servicios.Select("spPedidosConsultarPorTurnoPedidoPorNumero",
                    _DocumentoIdParam, _PuntoEmisionIdParam, _TurnoPedidoIdParam, _NumeroDesdeParam, _NumeroHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The turno overload of the date search. A call with three ints before the two dates lands
        /// here; a call with two ints lands on the earlier overload.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorFecha(int _DocumentoId, int _PuntoEmisionId, int _TurnoPedidoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TurnoPedidoIdParam = new MySqlParameter("_TurnoPedidoId", _TurnoPedidoId);
                
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarPorTurnoPedidoPorFecha",
                    _DocumentoIdParam, _PuntoEmisionIdParam, _TurnoPedidoIdParam, _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The turno form of the state-and-number filter, taking six ints: document, point, turno,
        /// from, to, state. It calls spPedidosConsultarPorTurnoPedidoPorEstadoPorNumero.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _DocumentoId, int _PuntoEmisionId,  int _TurnoPedidoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TurnoPedidoIdParam = new MySqlParameter("_TurnoPedidoId", _TurnoPedidoId);

                MySqlParameter _NumeroDesdeParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return _Servicios.Select("spPedidosConsultarPorTurnoPedidoPorEstadoPorNumero",
                    _DocumentoIdParam, _PuntoEmisionIdParam, _TurnoPedidoIdParam, _NumeroDesdeParam, _NumeroHastaParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The turno form of the state-and-date filter. The state follows the two dates as the last
        /// argument.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _DocumentoId, int _PuntoEmisionId, int _TurnoPedidoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TurnoPedidoIdParam = new MySqlParameter("_TurnoPedidoId", _TurnoPedidoId);

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return _Servicios.Select("spPedidosConsultarPorTurnoPedidoPorEstadoPorFecha",
                    _DocumentoIdParam, _PuntoEmisionIdParam, _TurnoPedidoIdParam, _FechaDesdeParam, _FechaHastaParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The turno form of the tercero number search, taking six ints: tercero, document, point,
        /// turno, from, to. Five ints select the earlier overload, which sends no turno.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _TurnoPedidoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TurnoPedidoIdParam = new MySqlParameter("_TurnoPedidoId", _TurnoPedidoId);

                MySqlParameter _NumeroDesdeParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return _Servicios.Select("spPedidosConsultarPorTurnoPedidoPorTerceroPorNumero",
                    _TerceroIdParam, _DocumentoIdParam, _PuntoEmisionIdParam, _TurnoPedidoIdParam, _NumeroDesdeParam, _NumeroHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The turno form of the tercero date search, calling
        /// spPedidosConsultarPorTurnoPedidoPorTerceroPorFecha.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _TurnoPedidoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TurnoPedidoIdParam = new MySqlParameter("_TurnoPedidoId", _TurnoPedidoId);

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarPorTurnoPedidoPorTerceroPorFecha",
                    _TerceroIdParam, _DocumentoIdParam, _PuntoEmisionIdParam, _TurnoPedidoIdParam, _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// Seven ints in a row: tercero, document, point, turno, from, to, state. This is the
        /// longest same-type argument run in the class, so call sites need the most care here.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _TurnoPedidoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TurnoPedidoIdParam = new MySqlParameter("_TurnoPedidoId", _TurnoPedidoId);

                MySqlParameter _NumeroDesdeParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return _Servicios.Select("spPedidosConsultarPorTurnoPedidoPorTerceroPorEstadoPorNumero",
                    _TerceroIdParam, _DocumentoIdParam, _PuntoEmisionIdParam, _TurnoPedidoIdParam, _NumeroDesdeParam, _NumeroHastaParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The widest filter in the class, combining tercero, document, point, turno, a date range
        /// and a state. It calls spPedidosConsultarPorTurnoPedidoPorTerceroPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _DocumentoId, int _PuntoEmisionId, int _TurnoPedidoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _TerceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TurnoPedidoIdParam = new MySqlParameter("_TurnoPedidoId", _TurnoPedidoId);

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                MySqlParameter _EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return _Servicios.Select("spPedidosConsultarPorTurnoPedidoPorTerceroPorEstadoPorFecha",
                    _TerceroIdParam, _DocumentoIdParam, _PuntoEmisionIdParam, _TurnoPedidoIdParam, _FechaDesdeParam, _FechaHastaParam, _EstadoDocumentoIdParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// A summary over a date range only, with no document, point or tercero filter. The
        /// PorPuntoEmision variant below adds _PuntoEmisionId as its first argument.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesResumen(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesResumen", _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The same summary restricted to one point, calling
        /// spPedidosConsultarComprobantesResumenPorPuntoEmision. The point id comes before the
        /// dates.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesResumenPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesResumenPorPuntoEmision", _PuntoEmisionIdParam, _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The Contado summary, taking only a date range. Its per-point variant follows the same
        /// pattern of adding _PuntoEmisionId first.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesResumenContado(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesResumenContado", _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The Contado summary for one point, calling
        /// spPedidosConsultarComprobantesResumenContadoPorPuntoEmision.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesResumenContadoPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesResumenContadoPorPuntoEmision", _PuntoEmisionIdParam, _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The Credito summary, taking a date range. Apart from the procedure name, it is built the
        /// same way as the Contado one.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesResumenCredito(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesResumenCredito", _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// The Credito summary for one point, calling
        /// spPedidosConsultarComprobantesResumenCreditoPorPuntoEmision, with the point id first.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesResumenCreditoPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesResumenCreditoPorPuntoEmision", _PuntoEmisionIdParam, _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                throw new BaseDatosException(_Ex.Message);
            }
        }

        /// <summary>
        /// Takes the same arguments in the same order as the four-argument
        /// ConsultarComprobantesPorFecha. Only the procedure differs:
        /// spPedidosConsultarComprobantesSinContabilizarPorFecha.
        /// </summary>
        public List<ComprobantesPedido> ConsultarComprobantesSinContabilizarPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesPedido> _Servicios = new Servicios<ComprobantesPedido>();

                MySqlParameter _DocumentoIdParam = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _PuntoEmisionIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);

                return _Servicios.Select("spPedidosConsultarComprobantesSinContabilizarPorFecha",
                    _DocumentoIdParam, _PuntoEmisionIdParam, _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception _Ex)
            {
                // As in every method of this class, the caller receives BaseDatosException with
                // only the original message text.
                throw new BaseDatosException(_Ex.Message);
            }
        }
    }
}
