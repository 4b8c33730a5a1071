/*
 * Proforma data access, reached through one shared instance returned by Get. Every query and
 * update method follows the same path. It builds named MySqlParameter objects from its arguments,
 * or from a Proforma's properties. It hands them, with a stored procedure name, to a new Servicios
 * object, or to BaseDatos for the ATS query, and returns what comes back. The class holds no
 * fields, so calls share no state and need no setup call or fixed order. Any exception raised
 * inside one of these methods is caught and rethrown as a BaseDatosException built from the
 * original message text.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;


namespace Ixmezo.Datos.Async.Ventas
{
    /// <summary>
    /// Stateless wrapper over stored procedures: each method works only with its own arguments and
    /// local objects, so the single instance from Get carries nothing from one call to the next.
    /// </summary>
    public class Proformas
    {
        
        /// <summary>
        /// The constructor is private, so code outside this class cannot write new Proformas();
        /// instances come through Get.
        /// </summary>
        Proformas() { }

        /// <summary>
        /// Returns what Singleton&lt;Proformas&gt;.Instancia holds; no creation or caching logic
        /// lives in this class.
        /// </summary>
        public static Proformas Get()
        {
            return Singleton<Proformas>.Instancia;
        }


        /// <summary>
        /// Lists proformas for one third party by running spProformasConsultarPorTercero with the
        /// id as its only parameter. The id is sent unchanged, so a zero or negative value reaches
        /// the procedure as is, and the result is whatever list Select builds from the returned
        /// rows.
        /// </summary>
        public List<Proforma> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                // A new Servicios per call, typed on Proforma so Select hands back a
                // List<Proforma>; nothing is reused between calls.
                Servicios<Proforma> servicios = new Servicios<Proforma>();

                // The parameter name starts with an underscore, as every parameter in this class
                // does; when renaming, keep it in step with the parameter the procedure declares.
                MySqlParameter mysqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);

                return servicios.Select("spProformasConsultarPorTercero", mysqlTerceroId);
            }
            catch (Exception ex)
            {
                // Only ex.Message is given to the new BaseDatosException; the original exception
                // object is not passed along, so callers see the text but not the original
                // exception type or stack trace. The same wrapping closes every query and update
                // method below.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as ConsultarPorTercero, but it runs spProformasConsultarPorVendedor. The
        /// seller id is sent under the parameter name _TerceroId, not a seller-specific name. Keep
        /// that name when editing, because it is what the procedure call receives.
        /// </summary>
        public List<Proforma> ConsultarPorVendedor(int _TerceroId)
        {
            try
            {
                Servicios<Proforma> servicios = new Servicios<Proforma>();

                MySqlParameter mysqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);

                return servicios.Select("spProformasConsultarPorVendedor", mysqlTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a proforma through spProformasAgregar and returns the int that Insert yields.
        /// Every value is read straight from a property of the argument; nothing is computed,
        /// rounded or checked here. Totals such as Subtotal, IVA and Total must therefore already
        /// agree with each other before this call. A null argument fails at the first property
        /// read, and that NullReferenceException reaches the caller wrapped as a
        /// BaseDatosException, like any database error.
        /// </summary>
        public int Agregar(Proforma Proforma)
        {
            try
            {
                // Insert below receives both this entity and the parameter list, so the entity
                // type here must match the one passed to Insert.
                Servicios<Proforma> servicios = new Servicios<Proforma>();

                // PuntoEmisionId is sent only on insert. Modificar builds no _PuntoEmisionId
                // parameter, so the emission point is not among the values an update sends.
                MySqlParameter mysqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", Proforma.PuntoEmisionId);
                MySqlParameter mysqlTerceroId = new MySqlParameter("_TerceroId", Proforma.TerceroId);
                // The value is read from ListaVentaId but sent under the name _ListaProformaId;
                // the variable is named after the parameter, not the property, so check both when
                // touching this line.
                MySqlParameter mysqlListaProformaId = new MySqlParameter("_ListaProformaId", Proforma.ListaVentaId);
                MySqlParameter mysqlVendedorId = new MySqlParameter("_VendedorId", Proforma.VendedorId);
                MySqlParameter mysqlFormaPagoId = new MySqlParameter("_FormaPagoId", Proforma.FormaPagoId);
                MySqlParameter mysqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", Proforma.EstadoDocumentoId);
                // UsuarioId is also sent only here; the update path below builds no _UsuarioId
                // parameter.
                MySqlParameter mysqlUsuarioId = new MySqlParameter("_UsuarioId", Proforma.UsuarioId);
                MySqlParameter mysqlNumero = new MySqlParameter("_Numero", Proforma.Numero);
                MySqlParameter mysqlSubtotalGravados = new MySqlParameter("_SubtotalGravados", Proforma.SubtotalGravados);
                MySqlParameter mysqlSubtotalNoGravados = new MySqlParameter("_SubtotalNoGravados", Proforma.SubtotalNoGravados);
                MySqlParameter mysqlSubtotalExcentos = new MySqlParameter("_SubtotalExcentos", Proforma.SubtotalExcentos);
                MySqlParameter mysqlSubtotal = new MySqlParameter("_Subtotal", Proforma.Subtotal);
                MySqlParameter mysqlIVA = new MySqlParameter("_IVA", Proforma.IVA);
                MySqlParameter mysqlICE = new MySqlParameter("_ICE", Proforma.ICE);
                MySqlParameter mysqlTotal = new MySqlParameter("_Total", Proforma.Total);
                MySqlParameter mysqlDescuentoGravados = new MySqlParameter("_DescuentoGravados", Proforma.DescuentoGravados);
                MySqlParameter mysqlDescuentoNoGravados = new MySqlParameter("_DescuentoNoGravados", Proforma.DescuentoNoGravados);
                MySqlParameter mysqlDescuentoExcentos = new MySqlParameter("_DescuentoExcentos", Proforma.DescuentoExcentos);
                MySqlParameter mysqlConcepto = new MySqlParameter("_Concepto", Proforma.Concepto);
                MySqlParameter mysqlReferencia = new MySqlParameter("_Referencia", Proforma.Referencia);
                // The DateTime values are passed with their time part; nothing here truncates them
                // to a date.
                MySqlParameter mysqlFechaEmision = new MySqlParameter("_FechaEmision", Proforma.FechaEmision);
                MySqlParameter mysqlSerie = new MySqlParameter("_Serie", Proforma.Serie);
                MySqlParameter mysqlAutorizacion = new MySqlParameter("_Autorizacion", Proforma.Autorizacion);
                MySqlParameter mysqlFechaVencimiento = new MySqlParameter("_FechaVencimiento", Proforma.FechaVencimiento);
                MySqlParameter mysqlMiscelaneos = new MySqlParameter("_Miscelaneos", Proforma.Miscelaneos);
                MySqlParameter mysqlNotas = new MySqlParameter("_Notas", Proforma.Notas);
                MySqlParameter mysqlSubtotalDevoluciones = new MySqlParameter("_SubtotalDevoluciones", Proforma.SubtotalDevoluciones);
                MySqlParameter mysqlIVADevoluciones = new MySqlParameter("_IVADevoluciones", Proforma.IVADevoluciones);
                MySqlParameter mysqlTotalDevoluciones = new MySqlParameter("_TotalDevoluciones", Proforma.TotalDevoluciones);
                MySqlParameter mysqlFechaElaboracion = new MySqlParameter("_FechaElaboracion", Proforma.FechaElaboracion);
                MySqlParameter mysqlFechaCaducidad = new MySqlParameter("_FechaCaducidad", Proforma.FechaCaducidad);
                MySqlParameter mysqlGravados = new MySqlParameter("_Gravados", Proforma.Gravados);
                MySqlParameter mysqlNoGravados = new MySqlParameter("_NoGravados", Proforma.NoGravados);
                MySqlParameter mysqlExcentos = new MySqlParameter("_Excentos", Proforma.Excentos);
                MySqlParameter mysqlPorcentajeDescuento = new MySqlParameter("_PorcentajeDescuento", Proforma.PorcentajeDescuento);
                MySqlParameter mysqlDescuento = new MySqlParameter("_Descuento", Proforma.Descuento);
                MySqlParameter mysqlPorcentajeIVA = new MySqlParameter("_PorcentajeIVA", Proforma.PorcentajeIVA);
                MySqlParameter mysqlSubtotales = new MySqlParameter("_Subtotales", Proforma.Subtotales);
                // The variable is called mysqlMontoEntregado, but the parameter name sent is
                // _MontoEntrega, which matches the MontoEntrega property it reads.
                MySqlParameter mysqlMontoEntregado = new MySqlParameter("_MontoEntrega", Proforma.MontoEntrega);
                MySqlParameter mysqlCambio = new MySqlParameter("_Cambio", Proforma.Cambio);
                MySqlParameter mysqlGravadosNetos = new MySqlParameter("_GravadosNetos", Proforma.GravadosNetos);
                MySqlParameter mysqlSubtotalesNetos = new MySqlParameter("_SubtotalesNetos", Proforma.SubtotalesNetos);
                MySqlParameter mysqlPagosPrevios = new MySqlParameter("_PagosPrevios", Proforma.PagosPrevios);
                MySqlParameter mysqlTotalCostos = new MySqlParameter("_TotalCostos", Proforma.TotalCostos);

                // The parameters reach Insert in the order listed here, not the order they were
                // built in. A parameter that is created above but left out of this list is never
                // sent, because Insert sees only what is passed. Adding a column therefore means
                // both building its parameter and appending it here.
                return servicios.Insert("spProformasAgregar", Proforma, mysqlPuntoEmisionId, mysqlTerceroId, mysqlListaProformaId,
                    mysqlVendedorId, mysqlFormaPagoId, mysqlEstadoDocumentoId, mysqlUsuarioId, mysqlNumero, mysqlSubtotalGravados,
                    mysqlSubtotalNoGravados, mysqlSubtotalExcentos, mysqlSubtotal, mysqlIVA, mysqlICE, mysqlTotal, mysqlDescuentoGravados,
                    mysqlDescuentoNoGravados, mysqlDescuentoExcentos, mysqlConcepto, mysqlReferencia, mysqlFechaEmision,
                    mysqlSerie, mysqlAutorizacion, mysqlFechaVencimiento, mysqlMiscelaneos, mysqlNotas, mysqlSubtotalDevoluciones,
                    mysqlIVADevoluciones, mysqlTotalDevoluciones, mysqlFechaElaboracion, mysqlFechaCaducidad, mysqlGravados, mysqlNoGravados,
                    mysqlExcentos, mysqlPorcentajeDescuento, mysqlDescuento, mysqlPorcentajeIVA, mysqlSubtotales, mysqlMontoEntregado,
                    mysqlCambio, mysqlGravadosNetos, mysqlSubtotalesNetos, mysqlPagosPrevios, mysqlTotalCostos);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates an existing proforma through spProformasModificar. It uses the same
        /// property-to-parameter mapping as Agregar, with two differences: it sends the proforma's
        /// own id, and it sends neither _PuntoEmisionId nor _UsuarioId. The method returns nothing,
        /// so a failure shows up only as a BaseDatosException. A null argument fails on the first
        /// property read and is wrapped the same way.
        /// </summary>
        public void Modificar(Proforma Proforma)
        {
            try
            {
                Servicios<Proforma> servicios = new Servicios<Proforma>();

                // The row to change is identified by Proforma.ProformaId, so the entity must carry
                // the id of a stored proforma, for example one read back through Consultar.
                MySqlParameter mysqlProformaId = new MySqlParameter("_ProformaIdId", Proforma.ProformaId);
                MySqlParameter mysqlTerceroId = new MySqlParameter("_TerceroId", Proforma.TerceroId);
                MySqlParameter mysqlListaProformaId = new MySqlParameter("_ListaProformaId", Proforma.ListaVentaId);
                MySqlParameter mysqlVendedorId = new MySqlParameter("_VendedorId", Proforma.VendedorId);
                MySqlParameter mysqlFormaPagoId = new MySqlParameter("_FormaPagoId", Proforma.FormaPagoId);
                MySqlParameter mysqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", Proforma.EstadoDocumentoId);
                // From here on, each parameter mirrors the one with the same name in Agregar; a
                // field added to one method usually needs the same line in the other.
                MySqlParameter mysqlNumero = new MySqlParameter("_Numero", Proforma.Numero);
                MySqlParameter mysqlSubtotalGravados = new MySqlParameter("_SubtotalGravados", Proforma.SubtotalGravados);
                MySqlParameter mysqlSubtotalNoGravados = new MySqlParameter("_SubtotalNoGravados", Proforma.SubtotalNoGravados);
                MySqlParameter mysqlSubtotalExcentos = new MySqlParameter("_SubtotalExcentos", Proforma.SubtotalExcentos);
                MySqlParameter mysqlSubtotal = new MySqlParameter("_Subtotal", Proforma.Subtotal);
                MySqlParameter mysqlIVA = new MySqlParameter("_IVA", Proforma.IVA);
                MySqlParameter mysqlICE = new MySqlParameter("_ICE", Proforma.ICE);
                MySqlParameter mysqlTotal = new MySqlParameter("_Total", Proforma.Total);
                MySqlParameter mysqlDescuentoGravados = new MySqlParameter("_DescuentoGravados", Proforma.DescuentoGravados);
                MySqlParameter mysqlDescuentoNoGravados = new MySqlParameter("_DescuentoNoGravados", Proforma.DescuentoNoGravados);
                MySqlParameter mysqlDescuentoExcentos = new MySqlParameter("_DescuentoExcentos", Proforma.DescuentoExcentos);
                MySqlParameter mysqlConcepto = new MySqlParameter("_Concepto", Proforma.Concepto);
                MySqlParameter mysqlReferencia = new MySqlParameter("_Referencia", Proforma.Referencia);
                MySqlParameter mysqlFechaEmision = new MySqlParameter("_FechaEmision", Proforma.FechaEmision);
                MySqlParameter mysqlSerie = new MySqlParameter("_Serie", Proforma.Serie);
                MySqlParameter mysqlAutorizacion = new MySqlParameter("_Autorizacion", Proforma.Autorizacion);
                MySqlParameter mysqlFechaVencimiento = new MySqlParameter("_FechaVencimiento", Proforma.FechaVencimiento);
                MySqlParameter mysqlMiscelaneos = new MySqlParameter("_Miscelaneos", Proforma.Miscelaneos);
                MySqlParameter mysqlNotas = new MySqlParameter("_Notas", Proforma.Notas);
                MySqlParameter mysqlSubtotalDevoluciones = new MySqlParameter("_SubtotalDevoluciones", Proforma.SubtotalDevoluciones);
                MySqlParameter mysqlIVADevoluciones = new MySqlParameter("_IVADevoluciones", Proforma.IVADevoluciones);
                MySqlParameter mysqlTotalDevoluciones = new MySqlParameter("_TotalDevoluciones", Proforma.TotalDevoluciones);
                MySqlParameter mysqlFechaElaboracion = new MySqlParameter("_FechaElaboracion", Proforma.FechaElaboracion);
                MySqlParameter mysqlFechaCaducidad = new MySqlParameter("_FechaCaducidad", Proforma.FechaCaducidad);
                MySqlParameter mysqlGravados = new MySqlParameter("_Gravados", Proforma.Gravados);
                MySqlParameter mysqlNoGravados = new MySqlParameter("_NoGravados", Proforma.NoGravados);
                MySqlParameter mysqlExcentos = new MySqlParameter("_Excentos", Proforma.Excentos);
                MySqlParameter mysqlPorcentajeDescuento = new MySqlParameter("_PorcentajeDescuento", Proforma.PorcentajeDescuento);
                MySqlParameter mysqlDescuento = new MySqlParameter("_Descuento", Proforma.Descuento);
                MySqlParameter mysqlPorcentajeIVA = new MySqlParameter("_PorcentajeIVA", Proforma.PorcentajeIVA);
                MySqlParameter mysqlSubtotales = new MySqlParameter("_Subtotales", Proforma.Subtotales);
                MySqlParameter mysqlMontoEntregado = new MySqlParameter("_MontoEntrega", Proforma.MontoEntrega);
                MySqlParameter mysqlCambio = new MySqlParameter("_Cambio", Proforma.Cambio);
                MySqlParameter mysqlGravadosNetos = new MySqlParameter("_GravadosNetos", Proforma.GravadosNetos);
                MySqlParameter mysqlSubtotalesNetos = new MySqlParameter("_SubtotalesNetos", Proforma.SubtotalesNetos);
                MySqlParameter mysqlPagosPrevios = new MySqlParameter("_PagosPrevios", Proforma.PagosPrevios);
                MySqlParameter mysqlTotalCostos = new MySqlParameter("_TotalCostos", Proforma.TotalCostos);

                // Update receives the entity plus every parameter built above, in this order; as
                // with Insert, a parameter that is built but not listed is not sent.
                servicios.Update("spProformasModificar", Proforma, mysqlProformaId, mysqlTerceroId, mysqlListaProformaId,
                    mysqlVendedorId, mysqlFormaPagoId, mysqlEstadoDocumentoId, mysqlNumero, mysqlSubtotalGravados,
                    mysqlSubtotalNoGravados, mysqlSubtotalExcentos, mysqlSubtotal, mysqlIVA, mysqlICE, mysqlTotal, mysqlDescuentoGravados,
                    mysqlDescuentoNoGravados, mysqlDescuentoExcentos, mysqlConcepto, mysqlReferencia, mysqlFechaEmision,
                    mysqlSerie, mysqlAutorizacion, mysqlFechaVencimiento, mysqlMiscelaneos, mysqlNotas, mysqlSubtotalDevoluciones,
                    mysqlIVADevoluciones, mysqlTotalDevoluciones, mysqlFechaElaboracion, mysqlFechaCaducidad, mysqlGravados, mysqlNoGravados,
                    mysqlExcentos, mysqlPorcentajeDescuento, mysqlDescuento, mysqlPorcentajeIVA, mysqlSubtotales, mysqlMontoEntregado,
                    mysqlCambio, mysqlGravadosNetos, mysqlSubtotalesNetos, mysqlPagosPrevios, mysqlTotalCostos);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up proformas by document identity: establishment, document type, series and
        /// sequential number. These are sent to spProformasConsultarPorNumero in that order. The
        /// result is a list rather than a single entity, and callers choose which element to use.
        /// </summary>
        public List<Proforma> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Proforma> servicios = new Servicios<Proforma>();

                MySqlParameter MySqlEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                // The series string is passed untouched, with no trimming and no null check, so
                // "001" and " 001" reach the procedure as different values.
                MySqlParameter MySqlSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter MySqlNumero = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spProformasConsultarPorNumero", MySqlEstablecimientoId, MySqlDocumentoId, MySqlSerie, MySqlNumero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists proformas of one document type and establishment between two dates through
        /// spProformasConsultarPorFecha.
        /// </summary>
        public List<Proforma> ConsultarPorFecha(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Proforma> servicios = new Servicios<Proforma>();

                // The parameters are built with the establishment first, but they are handed to
                // Select with _DocumentoId first. Only the order in the Select call below affects
                // what is sent.
                MySqlParameter MySqlEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                // No truncation happens here: a FechaHasta whose time is 00:00 is sent as exactly
                // that instant, so whether rows later that day match depends on the procedure's
                // comparison.
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Argument order sent: _DocumentoId, _EstablecimientoId, _FechaDesde, _FechaHasta,
                // which matches the method signature rather than the build order above.
                return servicios.Select("spProformasConsultarPorFecha", MySqlDocumentoId, MySqlEstablecimientoId, MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same as ConsultarPorFecha, with a document status as a fifth filter sent last, through
        /// spProformasConsultarPorFechaPorEstadoDocumento. A FechaDesde later than FechaHasta is
        /// not rejected or swapped here; both reach the procedure exactly as given.
        /// </summary>
        public List<Proforma> ConsultarPorFechaPorEstadoDocumento(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Proforma> servicios = new Servicios<Proforma>();

                // Here the build order and the order passed to Select are the same: document,
                // establishment, both dates, then status.
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spProformasConsultarPorFechaPorEstadoDocumento", MySqlDocumentoId, MySqlEstablecimientoId, MySqlFechaDesde, MySqlFechaHasta, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Fetches a proforma by its id through spProformasConsultar. The result is still a list,
        /// even though one id is asked for, so callers take the element themselves.
        /// </summary>
        public List<Proforma> Consultar(int _ProformaId)
        {
            try
            {
                Servicios<Proforma> servicios = new Servicios<Proforma>();

                // The id is sent under _ProformaId, the same name ModificarEstado uses.
                MySqlParameter MySqlProformaId= new MySqlParameter("_ProformaId", _ProformaId);

                return servicios.Select("spProformasConsultar", MySqlProformaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Para ATS
        public DataSet ConsultarATS(int _Orden, int _Ano, int _Mes)
        {
            // This query works differently from the others: it skips Servicios and returns the raw
            // DataSet from BaseDatos.Get().ExecuteQueryDataSet for spProformasConsultarATS.
            // Columns therefore come back untyped, and callers read them by name or index. _Orden,
            // _Ano and _Mes are passed unchanged, so a month of 0 or 13 is not rejected at this
            // level.
            try
            {
                MySqlParameter MySqlOrden = new MySqlParameter("_Orden", _Orden);
                MySqlParameter MySqlAno = new MySqlParameter("_Ano", _Ano);
                MySqlParameter MySqlMes = new MySqlParameter("_Mes", _Mes);

                // A DataSet can hold several tables, so if the procedure returns more than one
                // result set, all of them reach the caller in one object.
                return BaseDatos.Get().ExecuteQueryDataSet("spProformasConsultarATS", MySqlOrden, MySqlAno, MySqlMes);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the document status of one proforma. It sends the proforma id and the new
        /// status id to spProformaModificarEstadoDocumento, whose name begins with spProforma
        /// rather than the spProformas prefix used everywhere else in this class; search for that
        /// exact string when tracing it.
        /// </summary>
        public void ModificarEstado(int _ProformaId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();

                MySqlParameter MySqlProformaId = new MySqlParameter("_ProformaId", _ProformaId);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // No entity is passed to Update here, only the two parameters, unlike Modificar,
                // which also hands over the whole Proforma.
                servicios.Update("spProformaModificarEstadoDocumento", MySqlProformaId, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists vouchers of one document type at one emission point whose sequential numbers lie
        /// between _NumeroDesde and _NumeroHasta. It returns ComprobantesProforma rows rather than
        /// full Proforma entities. For example, 100 and 150 are sent as those two values, with no
        /// swap if they arrive reversed. This overload takes four ints; the five-int overload
        /// further down adds a shift id and runs a different procedure.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorNumero(int _DocumentoId, int _PuntoEmisionId,
            int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // Typing Servicios on ComprobantesProforma is what makes Select return that
                // summary type for every voucher query from here down.
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter MySqlNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // Sent order: document, emission point, lower bound, upper bound.
                return servicios.Select("spProformasConsultarComprobantesPorNumero", MySqlDocumentoId, MySqlPuntoEmisionId,
                     MySqlNumeroDesde, MySqlNumeroHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Date-range counterpart of the number query above, filtered by document type and emission
        /// point through spProformasConsultarComprobantesPorFecha. The overload that takes an extra
        /// int before the dates goes to a shift-based procedure instead.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorFecha(int _DocumentoId, int _PuntoEmisionId,
            DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spProformasConsultarComprobantesPorFecha", MySqlDocumentoId, MySqlPuntoEmisionId,
                    MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds a document status filter to the number-range query; the status id is the fifth and
        /// last parameter. With five ints, this overload and the six-int one below differ only in
        /// argument count, and the count decides which procedure runs.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _DocumentoId, int _PuntoEmisionId,
            int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter MySqlNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // The procedure name says PorEstado where the method name says PorEstadoDocumento;
                // trace it by the string, not by the method name.
                return servicios.Select("spProformasConsultarComprobantesPorEstadoPorNumero", MySqlDocumentoId, MySqlPuntoEmisionId,
                     MySqlNumeroDesde, MySqlNumeroHasta, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Date version of the status-filtered voucher query. It sends document, emission point,
        /// both dates and status to spProformasConsultarComprobantesPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _DocumentoId, int _PuntoEmisionId,
            DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spProformasConsultarComprobantesPorEstadoPorFecha", MySqlDocumentoId, MySqlPuntoEmisionId,
                    MySqlFechaDesde, MySqlFechaHasta, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Narrows the number-range voucher query to one third party, whose id is sent first,
        /// before document, emission point and the two bounds.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _DocumentoId,
         int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter MySqlNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // The third-party id leads the list; the rest keeps the order used by the plain
                // number query.
                return servicios.Select("spProformasConsultarComprobantesPorTerceroPorNumero", MySqlTerceroId, MySqlDocumentoId, MySqlPuntoEmisionId,
                     MySqlNumeroDesde, MySqlNumeroHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Third-party restriction over a date range. It sends third party, document, emission
        /// point and both dates to spProformasConsultarComprobantesPorTerceroPorFecha.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _DocumentoId,
            int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spProformasConsultarComprobantesPorTerceroPorFecha", MySqlTerceroId, MySqlDocumentoId, MySqlPuntoEmisionId,
                    MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Combines the third-party and status filters over a number range: six ints, with the
        /// third party first and the status last. A seven-int overload further down adds a shift id
        /// and runs a different procedure.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _DocumentoId,
         int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter MySqlNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spProformasConsultarComprobantesPorTerceroPorEstadoPorNumero", MySqlTerceroId, MySqlDocumentoId, MySqlPuntoEmisionId,
                     MySqlNumeroDesde, MySqlNumeroHasta, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Third party, document, emission point, dates and status, in that order, for
        /// spProformasConsultarComprobantesPorTerceroPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _DocumentoId,
            int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spProformasConsultarComprobantesPorTerceroPorEstadoPorFecha", MySqlTerceroId, MySqlDocumentoId, MySqlPuntoEmisionId,
                    MySqlFechaDesde, MySqlFechaHasta, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Overload that narrows the number-range query to one shift, passing _TurnoProformaId
        /// between the emission point and the bounds. It runs
        /// spProformasConsultarPorTurnoProformaPorNumero, whose name has no "Comprobantes", unlike
        /// the four-int overload. Every argument here is an int, so five arguments land here and
        /// four land on the other; check the count when editing a call site.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorNumero(int _DocumentoId, int _PuntoEmisionId, int _TurnoProformaId,
           int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlTurnoProformaId = new MySqlParameter("_TurnoProformaId", _TurnoProformaId);
                MySqlParameter MySqlNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter MySqlNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // Sent order: document, emission point, shift, lower bound, upper bound.
                return servicios.Select("spProformasConsultarPorTurnoProformaPorNumero", MySqlDocumentoId, MySqlPuntoEmisionId,
                    MySqlTurnoProformaId, MySqlNumeroDesde, MySqlNumeroHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Shift-filtered date query. Unlike the number overloads, the DateTime types keep this one
        /// apart from the four-argument date version, but an extra int still decides between them.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorFecha(int _DocumentoId, int _PuntoEmisionId, int _TurnoProformaId,
            DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlTurnoProformaId = new MySqlParameter("_TurnoProformaId", _TurnoProformaId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                // The procedure is spProformasConsultarPorTurnoProformaPorFecha, not the
                // Comprobantes-prefixed one used by the overload without a shift.
                return servicios.Select("spProformasConsultarPorTurnoProformaPorFecha", MySqlDocumentoId, MySqlPuntoEmisionId,
                    MySqlTurnoProformaId, MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Shift plus status over a number range: six ints in the order document, emission point,
        /// shift, lower bound, upper bound, status.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _DocumentoId, int _PuntoEmisionId,
            int _TurnoProformaId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlTurnoProformaId = new MySqlParameter("_TurnoProformaId", _TurnoProformaId);
                MySqlParameter MySqlNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter MySqlNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // Dropping the shift argument at a call site would route to the five-int overload
                // and spProformasConsultarComprobantesPorEstadoPorNumero instead.
                return servicios.Select("spProformasConsultarPorTurnoProformaPorEstadoPorNumero", MySqlDocumentoId, MySqlPuntoEmisionId,
                     MySqlTurnoProformaId, MySqlNumeroDesde, MySqlNumeroHasta, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Shift plus status over a date range. The status stays last, after both dates, in the
        /// call to spProformasConsultarPorTurnoProformaPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _DocumentoId, int _PuntoEmisionId,
            int _TurnoProformaId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlTurnoProformaId = new MySqlParameter("_TurnoProformaId", _TurnoProformaId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spProformasConsultarPorTurnoProformaPorEstadoPorFecha", MySqlDocumentoId, MySqlPuntoEmisionId,
                    MySqlTurnoProformaId, MySqlFechaDesde, MySqlFechaHasta, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Third party and shift over a number range: six ints, with the third party first and the
        /// shift fourth. This overload differs from
        /// ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero only in its name, not its
        /// argument count, so mixing up the two methods is easy.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _DocumentoId,
         int _PuntoEmisionId, int _TurnoProformaId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlTurnoProformaId = new MySqlParameter("_TurnoProformaId", _TurnoProformaId);
                MySqlParameter MySqlNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter MySqlNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // The third party leads, then document, emission point, shift and the two bounds.
                return servicios.Select("spProformasConsultarPorTurnoProformaPorTerceroPorNumero", MySqlTerceroId, MySqlDocumentoId, MySqlPuntoEmisionId,
                    MySqlTurnoProformaId, MySqlNumeroDesde, MySqlNumeroHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Third party and shift over a date range, sent to
        /// spProformasConsultarPorTurnoProformaPorTerceroPorFecha.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _DocumentoId,
            int _PuntoEmisionId, int _TurnoProformaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlTurnoProformaId = new MySqlParameter("_TurnoProformaId", _TurnoProformaId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spProformasConsultarPorTurnoProformaPorTerceroPorFecha", MySqlTerceroId, MySqlDocumentoId, MySqlPuntoEmisionId,
                     MySqlTurnoProformaId, MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The narrowest number query: seven ints in the order third party, document, emission
        /// point, shift, lower bound, upper bound, status. Removing the shift argument at a call
        /// site silently selects the six-int overload above, which runs a different procedure.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _DocumentoId,
         int _PuntoEmisionId, int _TurnoProformaId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlTurnoProformaId = new MySqlParameter("_TurnoProformaId", _TurnoProformaId);
                MySqlParameter MySqlNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter MySqlNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // Sent order matches the signature exactly; the procedure name spells out both the
                // shift and third-party filters.
                return servicios.Select("spProformasConsultarPorTurnoProformaPorTerceroPorEstadoPorNumero", MySqlTerceroId, MySqlDocumentoId, MySqlPuntoEmisionId,
                     MySqlTurnoProformaId, MySqlNumeroDesde, MySqlNumeroHasta, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// The narrowest date query: third party, document, emission point, shift, both dates, then
        /// status, for spProformasConsultarPorTurnoProformaPorTerceroPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _DocumentoId,
            int _PuntoEmisionId, int _TurnoProformaId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlTurnoProformaId = new MySqlParameter("_TurnoProformaId", _TurnoProformaId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter MySqlEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spProformasConsultarPorTurnoProformaPorTerceroPorEstadoPorFecha", MySqlTerceroId, MySqlDocumentoId, MySqlPuntoEmisionId,
                     MySqlTurnoProformaId, MySqlFechaDesde, MySqlFechaHasta, MySqlEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Voucher summary between two dates, with no document, emission point or status filter
        /// here, through spProformasConsultarComprobantesResumen. Any grouping or totaling is done
        /// by the procedure; this method only passes the bounds.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesResumen(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spProformasConsultarComprobantesResumen", MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same summary limited to one emission point, whose id is sent before the two dates.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesResumenPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde,
          DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spProformasConsultarComprobantesResumenPorPuntoEmision", MySqlPuntoEmisionId, MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Summary variant that runs spProformasConsultarComprobantesResumenContado. The code
        /// differs from ConsultarComprobantesResumen only in the procedure name, so which rows
        /// count is decided entirely by the procedure.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesResumenContado(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spProformasConsultarComprobantesResumenContado", MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Emission-point version of the Contado summary; the order is point, then both dates.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesResumenContadoPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde,
          DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spProformasConsultarComprobantesResumenContadoPorPuntoEmision", MySqlPuntoEmisionId, MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Summary variant that runs spProformasConsultarComprobantesResumenCredito. As with the
        /// Contado pair, only the procedure name changes in this code.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesResumenCredito(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spProformasConsultarComprobantesResumenCredito", MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Emission-point version of the Credito summary; the point id is sent first, then both
        /// dates.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesResumenCreditoPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde,
          DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spProformasConsultarComprobantesResumenCreditoPorPuntoEmision", MySqlPuntoEmisionId, MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists vouchers for one document type and emission point between two dates through
        /// spProformasConsultarComprobantesSinContabilizarPorFecha. Which rows qualify is decided
        /// inside the procedure, since this method only forwards the four filters unchanged.
        /// </summary>
        public List<ComprobantesProforma> ConsultarComprobantesSinContabilizarPorFecha(int _DocumentoId, int _PuntoEmisionId,
          DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesProforma> servicios = new Servicios<ComprobantesProforma>();

                MySqlParameter MySqlDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter MySqlPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter MySqlFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter MySqlFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Sent order: document, emission point, lower date, upper date, matching the plain
                // date query so callers can swap between the two with the same arguments.
                return servicios.Select("spProformasConsultarComprobantesSinContabilizarPorFecha", MySqlDocumentoId, MySqlPuntoEmisionId,
                    MySqlFechaDesde, MySqlFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
