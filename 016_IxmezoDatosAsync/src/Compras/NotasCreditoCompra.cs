/*
 * Reads and writes purchase credit notes by turning each method call into one MySQL
 * stored-procedure call. Callers get the shared instance through Get and then call a method. The
 * typed methods each build a new Servicios<T> and fresh MySqlParameter objects: writes go through
 * Update or Insert, and lookups go through Select. The two ATS reports skip Servicios, call
 * BaseDatos.Get().ExecuteQueryDataSet directly and return untyped DataSets. Every method turns any
 * failure into a BaseDatosException that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Compras
{
    /// <summary>
    /// The class declares no fields, so the instance shared through Get holds nothing between
    /// calls. Each method's result depends only on its arguments and on the database. The
    /// constructor is private, so code outside the class cannot create it with new.
    /// </summary>
    public class NotasCreditoCompra
    {
        /// <summary>
        /// En el constructor ponemos lo que queremos que se ejecute cuando instanciemos la clase
        /// </summary>
        private NotasCreditoCompra()
        { }

        #region ModificarNumeracion

        /// <summary>
        /// Rewrites the numbering of one credit note, found by _NotaCreditoCompraId: its emission
        /// point, authorization, series and number. Modificar sends none of Serie, Numero or
        /// Autorizacion, so new values for those go through this method or
        /// ModificarNumeracionDocumento. The body matches ModificarNumeracionDocumento except for
        /// the procedure name, so a change to the argument list has to be made in both.
        /// </summary>
        public void ModificarNumeracion(int _NotaCreditoCompraId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                // The helper is typed with Documento here, but Update receives no entity in this
                // call, only the procedure name and the five parameters below.
                Servicios<Documento> servicios = new Servicios<Documento>();
                // Each parameter name repeats the procedure argument it feeds, leading underscore
                // included, so a rename on one side has to be matched on the other.
                MySqlParameter IdParam = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);
                MySqlParameter PIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter AutParam = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter SerParam = new MySqlParameter("_Serie", _Serie);
                MySqlParameter NumParam = new MySqlParameter("_Numero", _Numero);
                servicios.Update("spNotasCreditoCompraModificarNumeracion", new MySqlParameter[] { IdParam, PIdParam, AutParam, SerParam, NumParam });
            }
            catch (Exception exception)
            {
                // Any exception, from building a parameter or from running the procedure, is
                // replaced by a BaseDatosException made from its message alone. The original type
                // and stack trace are not attached, so callers can tell failures apart only by
                // that text.
                throw (new BaseDatosException(exception.Message));
            }
        }

        #endregion

        #region Get

        /// <summary>
        /// This is the only way outside code obtains an instance, since the constructor is private.
        /// Call sites read as NotasCreditoCompra.Get().Agregar(...) and so on.
        /// </summary>
        public static NotasCreditoCompra Get()
        {
            return Singleton<NotasCreditoCompra>.Instancia;
        }

        #endregion

        #region Agregar

        /// <summary>
        /// Inserts a new credit note from the full entity by sending 35 values: ids, tax bases per
        /// class, discounts, totals, its own numbering and the numbering of the document it refers
        /// to. NotaCreditoCompraId is not among them. The int returned is whatever Servicios.Insert
        /// yields for this procedure, and the entity itself is also handed to Insert.
        /// </summary>
        public int Agregar(NotaCreditoCompra notaCreditoCompra)
        {
            try
            {
                Servicios<NotaCreditoCompra> servicios = new Servicios<NotaCreditoCompra>();
                // Properties are read exactly as they stand. Nothing is checked, rounded or
                // defaulted here, so a null string property becomes a parameter with a null value.
                MySqlParameter PIdParam = new MySqlParameter("_PuntoEmisionId", notaCreditoCompra.PuntoEmisionId);
                MySqlParameter DocIdParam = new MySqlParameter("_DocumentoId", notaCreditoCompra.DocumentoId);
                MySqlParameter TerIdParam = new MySqlParameter("_TerceroId", notaCreditoCompra.TerceroId);
                MySqlParameter EDocIdParam = new MySqlParameter("_EstadoDocumentoId", notaCreditoCompra.EstadoDocumentoId);
                MySqlParameter NumParam = new MySqlParameter("_Numero", notaCreditoCompra.Numero);
                // Subtotals come split by tax class (gravados, no gravados, excentos) before the
                // overall Subtotal, IVA, ICE and Total. A discount for each of the same three
                // classes follows further down.
                MySqlParameter SubGraParam = new MySqlParameter("_SubtotalGravados", notaCreditoCompra.SubtotalGravados);
                MySqlParameter SubNoGraParam = new MySqlParameter("_SubtotalNoGravados", notaCreditoCompra.SubtotalNoGravados);
                MySqlParameter SubExcParam = new MySqlParameter("_SubtotalExcentos", notaCreditoCompra.SubtotalExcentos);
                MySqlParameter SubParam = new MySqlParameter("_Subtotal", notaCreditoCompra.Subtotal);
                MySqlParameter IVAParam = new MySqlParameter("_IVA", notaCreditoCompra.IVA);
                MySqlParameter ICEParam = new MySqlParameter("_ICE", notaCreditoCompra.ICE);
                MySqlParameter TotParam = new MySqlParameter("_Total", notaCreditoCompra.Total);
                MySqlParameter DesGraParam = new MySqlParameter("_DescuentoGravados", notaCreditoCompra.DescuentoGravados);
                MySqlParameter DesNoGraParam = new MySqlParameter("_DescuentoNoGravados", notaCreditoCompra.DescuentoNoGravados);
                MySqlParameter DesExcParam = new MySqlParameter("_DescuentoExcentos", notaCreditoCompra.DescuentoExcentos);
                MySqlParameter ConParam = new MySqlParameter("_Concepto", notaCreditoCompra.Concepto);
                MySqlParameter REfParam = new MySqlParameter("_Referencia", notaCreditoCompra.Referencia);
                // After the issue date come the note's own Serie and Autorizacion. Then come the
                // number, series and authorization of the referenced document, the three
                // *Referencia values.
                MySqlParameter FecEmiParam = new MySqlParameter("_FechaEmision", notaCreditoCompra.FechaEmision);

                MySqlParameter SeriereParam = new MySqlParameter("_Serie", notaCreditoCompra.Serie);
                MySqlParameter AutParam = new MySqlParameter("_Autorizacion", notaCreditoCompra.Autorizacion);
                MySqlParameter NumReParam = new MySqlParameter("_NumeroReferencia", notaCreditoCompra.NumeroReferencia);
                MySqlParameter SerieReParam = new MySqlParameter("_SerieReferencia", notaCreditoCompra.SerieReferencia);
                MySqlParameter AutReParam = new MySqlParameter("_AutorizacionReferencia", notaCreditoCompra.AutorizacionReferencia);
                MySqlParameter MisParam = new MySqlParameter("_Miscelaneos", notaCreditoCompra.Miscelaneos);
                MySqlParameter NotParam = new MySqlParameter("_Notas", notaCreditoCompra.Notas);
                // Modificar also sends this block from Gravados to Subtotales. The two values
                // after it, GravadosNetos and SubtotalesNetos, are sent only by Agregar.
                MySqlParameter GravaParam = new MySqlParameter("_Gravados", notaCreditoCompra.Gravados);
                MySqlParameter NoGravaParam = new MySqlParameter("_NoGravados", notaCreditoCompra.NoGravados);
                MySqlParameter NoObjParam = new MySqlParameter("_NoObjeto", notaCreditoCompra.NoObjeto);
                MySqlParameter ExceParam = new MySqlParameter("_Excentos", notaCreditoCompra.Excentos);
                MySqlParameter PorDesParam = new MySqlParameter("_PorcentajeDescuento", notaCreditoCompra.PorcentajeDescuento);
                MySqlParameter DescParam = new MySqlParameter("_Descuento", notaCreditoCompra.Descuento);
                MySqlParameter PorIvaParam = new MySqlParameter("_PorcentajeIVA", notaCreditoCompra.PorcentajeIVA);
                MySqlParameter SubtotParam = new MySqlParameter("_Subtotales", notaCreditoCompra.Subtotales);
                MySqlParameter GravaNetoParam = new MySqlParameter("_GravadosNetos", notaCreditoCompra.GravadosNetos);
                MySqlParameter SubtotNetoParam = new MySqlParameter("_SubtotalesNetos", notaCreditoCompra.SubtotalesNetos);
                // A parameter reaches the procedure only if it is listed in this array. A new
                // property therefore needs both its own MySqlParameter and an entry here, or it is
                // built and never sent.
                return servicios.Insert("spNotasCreditoCompraAgregar", notaCreditoCompra, new MySqlParameter[] { PIdParam, DocIdParam, TerIdParam, EDocIdParam, NumParam, SubGraParam, SubNoGraParam, SubExcParam, SubParam, IVAParam, ICEParam, TotParam, DesGraParam, DesNoGraParam, DesExcParam, ConParam, REfParam, FecEmiParam, SeriereParam, AutParam, NumReParam, SerieReParam, AutReParam, MisParam, NotParam, GravaParam, NoGravaParam, NoObjParam, ExceParam, PorDesParam, DescParam, PorIvaParam, SubtotParam, GravaNetoParam, SubtotNetoParam });
            }
            catch (Exception exception)
            {
                // A BaseDatosException thrown inside Servicios is caught here as well and replaced
                // by a new one with the same message.
                throw (new BaseDatosException(exception.Message));
            }
        }

        #endregion

        #region ModificarGasto

        /// <summary>
        /// Updates a single value, _Gasto, of one credit note found by _NotaCreditoCompraId. The
        /// helper is typed with Compra, as in ModificarEstado, and only the procedure name and two
        /// parameters reach Update.
        /// </summary>
        public void ModificarGasto(int _NotaCreditoCompraId, string _Gasto)
        {   
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySqlParameter IdParam = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);
                MySqlParameter GastoParam = new MySqlParameter("_Gasto", _Gasto);
                servicios.Update("spNotasCreditoCompraModificarGasto", new MySqlParameter[] { IdParam, GastoParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            } 
        }

        #endregion

        #region Modificar 

        /// <summary>
        /// Updates an existing note from the entity, keyed by NotaCreditoCompraId under the
        /// argument name _NotaCreditoId, not the _NotaCreditoCompraId used by ModificarNumeracion
        /// and ModificarGasto. It leaves out eight values that Agregar sends: DocumentoId, Numero,
        /// Serie, Autorizacion, ICE, Miscelaneos, GravadosNetos and SubtotalesNetos. This call
        /// therefore carries no new value for any of them.
        /// </summary>
        public void Modificar(NotaCreditoCompra notaCreditoCompra)
        {
            try
            {
                Servicios<NotaCreditoCompra> servicios = new Servicios<NotaCreditoCompra>();
                MySqlParameter IdPameter = new MySqlParameter("_NotaCreditoId", notaCreditoCompra.NotaCreditoCompraId);
                MySqlParameter PuntoIdParam = new MySqlParameter("_PuntoEmisionId", notaCreditoCompra.PuntoEmisionId);
                MySqlParameter TerceroIdParam = new MySqlParameter("_TerceroId", notaCreditoCompra.TerceroId);
                MySqlParameter EstadoDocumentoIdParam = new MySqlParameter("_EstadoDocumentoId", notaCreditoCompra.EstadoDocumentoId);
                MySqlParameter SubtotalGravadosParam = new MySqlParameter("_SubtotalGravados", notaCreditoCompra.SubtotalGravados);
                MySqlParameter SubtotalNoGravadosParam = new MySqlParameter("_SubtotalNoGravados", notaCreditoCompra.SubtotalNoGravados);
                MySqlParameter SubtotalExcentosParam = new MySqlParameter("_SubtotalExcentos", notaCreditoCompra.SubtotalExcentos);
                MySqlParameter SubtotalParam = new MySqlParameter("_Subtotal", notaCreditoCompra.Subtotal);
                MySqlParameter IVAParam = new MySqlParameter("_IVA", notaCreditoCompra.IVA);
                MySqlParameter TotalParam = new MySqlParameter("_Total", notaCreditoCompra.Total);
                MySqlParameter DescuentoGravadosParam = new MySqlParameter("_DescuentoGravados", notaCreditoCompra.DescuentoGravados);
                MySqlParameter DescuentoNoGravadosParam = new MySqlParameter("_DescuentoNoGravados", notaCreditoCompra.DescuentoNoGravados);
                MySqlParameter DescuentoExcentosParam = new MySqlParameter("_DescuentoExcentos", notaCreditoCompra.DescuentoExcentos);
                MySqlParameter ConceptoParam = new MySqlParameter("_Concepto", notaCreditoCompra.Concepto);
                MySqlParameter ReferenciaParam = new MySqlParameter("_Referencia", notaCreditoCompra.Referencia);
                MySqlParameter NumeroReferenciaParam = new MySqlParameter("_NumeroReferencia", notaCreditoCompra.NumeroReferencia);
                MySqlParameter SerieReferenciaParam = new MySqlParameter("_SerieReferencia", notaCreditoCompra.SerieReferencia);
                MySqlParameter AutoReferenciaParam = new MySqlParameter("_AutorizacionReferencia", notaCreditoCompra.AutorizacionReferencia);
                MySqlParameter FechaEmisionParam = new MySqlParameter("_FechaEmision", notaCreditoCompra.FechaEmision);
                MySqlParameter NotasParam = new MySqlParameter("_Notas", notaCreditoCompra.Notas);
                MySqlParameter GravadosParam = new MySqlParameter("_Gravados", notaCreditoCompra.Gravados);
                MySqlParameter NoGravadosParam = new MySqlParameter("_NoGravados", notaCreditoCompra.NoGravados);
                MySqlParameter NoObjetoParam = new MySqlParameter("_NoObjeto", notaCreditoCompra.NoObjeto);
                MySqlParameter ExcentosParam = new MySqlParameter("_Excentos", notaCreditoCompra.Excentos);
                MySqlParameter PorcentajeDescuentoParam = new MySqlParameter("_PorcentajeDescuento", notaCreditoCompra.PorcentajeDescuento);
                MySqlParameter DescuentoParam = new MySqlParameter("_Descuento", notaCreditoCompra.Descuento);
                MySqlParameter PorcentajeIVAParam = new MySqlParameter("_PorcentajeIVA", notaCreditoCompra.PorcentajeIVA);
                MySqlParameter SubtotalesParam = new MySqlParameter("_Subtotales", notaCreditoCompra.Subtotales);
                // Unlike the single-field updates, this Update call gets the entity as well as the
                // 28 parameters. The array order here differs from the one in Agregar, with the
                // reference values placed before FechaEmision.
                servicios.Update("spNotasCreditoCompraModificar", notaCreditoCompra, new MySqlParameter[] { IdPameter, PuntoIdParam, TerceroIdParam, EstadoDocumentoIdParam, SubtotalGravadosParam, SubtotalNoGravadosParam, SubtotalExcentosParam, SubtotalParam, IVAParam, TotalParam, DescuentoGravadosParam, DescuentoNoGravadosParam, DescuentoExcentosParam, ConceptoParam, ReferenciaParam, NumeroReferenciaParam, SerieReferenciaParam, AutoReferenciaParam, FechaEmisionParam, NotasParam, GravadosParam, NoGravadosParam, NoObjetoParam, ExcentosParam, PorcentajeDescuentoParam, DescuentoParam, PorcentajeIVAParam, SubtotalesParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }

        #endregion

        #region ConsultarPorNumero

        /// <summary>
        /// Filters by _EstablecimientoId, whereas every ConsultarComprobantes* method filters by
        /// _PuntoEmisionId. The result is a list, so the caller decides what an empty or multi-row
        /// result means for one series and number.
        /// </summary>
        public List<NotaCreditoCompra> ConsultarPorNumero(Int32 _EstablecimientoId, string _Serie, Int32 _Numero)
        {
            try
            {
                Servicios<NotaCreditoCompra> servicios = new Servicios<NotaCreditoCompra>();
                MySqlParameter EstParam = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter SerieParam = new MySqlParameter("_Serie", _Serie);
                MySqlParameter NumParam = new MySqlParameter("_Numero", _Numero);
                return servicios.Select("spNotasCreditoCompraConsultarPorNumero", new MySqlParameter[] { EstParam, SerieParam, NumParam });
            }
            catch (Exception exception)
            {

                // The empty line above changes nothing; the catch wraps the message the same way
                // as every other method.
                throw (new BaseDatosException(exception.Message));
            }
        }

        #endregion

        #region Consultar

        /// <summary>
        /// Fetches by id but still returns a list. A caller wanting one note has to check for an
        /// empty list before reading the first element, since this method does not turn "not found"
        /// into null or an exception.
        /// </summary>
        public List<NotaCreditoCompra> Consultar(Int32 _NotaCreditoId)
        {
            try
            {
                Servicios<NotaCreditoCompra> servicios = new Servicios<NotaCreditoCompra>();
                MySqlParameter Param = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);
                return servicios.Select("spNotasCreditoCompraConsultar", new MySqlParameter[] { Param });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }

        #endregion

        #region ModificarEstado

        /// <summary>
        /// Changes only the document state of one note, keyed by _NotaCreditoId. None of the other
        /// values Modificar sends are part of this call.
        /// </summary>
        public void ModificarEstado(Int32 _NotaCreditoId, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySqlParameter IdParam = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);
                MySqlParameter EstIdParam = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                servicios.Update("spNotasCreditoCompraModificarEstadoDocumento", new MySqlParameter[] { IdParam, EstIdParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }

        #endregion

        #region ConsultarComprobantesPorNumero

        /// <summary>
        /// Lists receipt rows of one emission point between _NumeroDesde and _NumeroHasta. Both
        /// bounds go to the procedure untouched: nothing here checks that the start is not above
        /// the end or that either is positive.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorNumero(Int32 _PuntoEmisionId, Int32 _NumeroDesde, Int32 _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter NumDParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumHParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesPorNumero", new MySqlParameter[] { PunParam, NumDParam, NumHParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }

        /// <summary>
        /// Calls the same procedure, with the same array order, as
        /// ConsultarComprobantesPorTerceroPorNumero. This overload's signature takes the emission
        /// point first and the third party second, though, and both are Int32. A call site that
        /// swaps them still compiles and queries a different set of notes.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorNumero(Int32 _PuntoEmisionId, Int32 _TerceroId, Int32 _NumeroDesde, Int32 _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter TerParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter NumDParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumHParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                // The array starts with _TerceroId even though this signature lists
                // _PuntoEmisionId first. The array order is the one the procedure call receives.
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesPorTerceroPorNumero", new MySqlParameter[] { TerParam, PunParam, NumDParam, NumHParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }
        #endregion

        #region ModificarNumeracionDocumento

        /// <summary>
        /// Sends the same five values as ModificarNumeracion to a different procedure. Nothing in
        /// the code here separates the two methods, so which one to call depends on what each
        /// procedure changes.
        /// </summary>
        public void ModificarNumeracionDocumento(int _NotaCreditoCompraId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySqlParameter IdParam = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);
                MySqlParameter PIdParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter AutParam = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter SerParam = new MySqlParameter("_Serie", _Serie);
                MySqlParameter NumParam = new MySqlParameter("_Numero", _Numero);
                servicios.Update("spNotasCreditoCompraModificarNumeracionDocumento", new MySqlParameter[] { IdParam, PIdParam, AutParam, SerParam, NumParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            } 
        }
        #endregion

        #region ConsultarComprobantesPorFecha

        /// <summary>
        /// Date-range version of the emission-point listing. Both DateTime values are passed whole,
        /// time of day included, so the caller decides through the time part how much of the end
        /// day the range covers.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter FechDParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechHParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesPorFecha", new MySqlParameter[] { PunParam, FechDParam, FechHParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }
        #endregion

        #region ConsultarComprobantesPorEstadoDocumentoPorNumero

        /// <summary>
        /// Adds a document-state filter to the number-range listing. The state id goes last in the
        /// array, after the two range bounds.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorEstadoDocumentoPorNumero(Int32 _PuntoEmisionId, Int32 _NumeroDesde, Int32 _NumeroHasta, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter NumDParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumHParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter EstDocI = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesPorEstadoPorNumero", new MySqlParameter[] { PunParam, NumDParam, NumHParam, EstDocI });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }
        #endregion

        #region ConsultarComprobantesPorEstadoDocumentoPorFecha

        /// <summary>
        /// Date-range counterpart of the state-filtered listing, with the same order: emission
        /// point, start, end, state.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorEstadoDocumentoPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter FechDParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechHParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter EstDocI = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesPorEstadoPorFecha", new MySqlParameter[] { PunParam, FechDParam, FechHParam, EstDocI });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        } 
        #endregion

        #region ConsultarComprobantesPorTerceroPorNumero

        /// <summary>
        /// Third party first, then emission point and number range. It runs the same procedure the
        /// four-argument ConsultarComprobantesPorNumero overload calls, so the two return the same
        /// rows for the same values.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorTerceroPorNumero(Int32 _TerceroId, Int32 _PuntoEmisionId, Int32 _NumeroDesde, Int32 _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter TerParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter NumDParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumHParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesPorTerceroPorNumero", new MySqlParameter[] { TerParam, PunParam, NumDParam, NumHParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }
        #endregion

        #region ConsultarComprobantesPorTerceroPorFecha

        /// <summary>
        /// Filters by third party and date range. Here the signature order and the array order
        /// match: third party, emission point, start date, end date.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorTerceroPorFecha(Int32 _TerceroId, Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter TerParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter FechDParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechHParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesPorTerceroPorFecha", new MySqlParameter[] { TerParam, PunParam, FechDParam, FechHParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }
        #endregion

        #region ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero

        /// <summary>
        /// Combines third party, number range and state. The procedure name shortens the pattern to
        /// ...TerceroEstadoNumero instead of following ...PorEstadoPorNumero, so copy the name from
        /// here rather than building it from the method name.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(Int32 _TerceroId, Int32 _PuntoEmisionId, Int32 _NumeroDesde, Int32 _NumeroHasta, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter TerParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter NumDParam = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumHParam = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter EstDocI = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesPorTerceroEstadoNumero", new MySqlParameter[] { TerParam, PunParam, NumDParam, NumHParam, EstDocI });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }
        #endregion

        #region ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha

        /// <summary>
        /// Date version of the method above, ending in ...TerceroEstadoFecha, with the state id
        /// again passed last.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(Int32 _TerceroId, Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter TerParam = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter FechDParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechHParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter EstDocI = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesPorTerceroEstadoFecha", new MySqlParameter[] { TerParam, PunParam, FechDParam, FechHParam, EstDocI });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }
        #endregion

        #region ConsultarATS
        /// <summary>
        /// Returns an untyped DataSet for one month of one year. It runs straight through BaseDatos
        /// instead of Servicios, so no rows are mapped to entities and callers read tables and
        /// columns directly. _Orden, _Ano and _Mes are passed unchanged, with no range check on the
        /// month.
        /// </summary>
        public DataSet ConsultarATS(Int32 _Orden, Int32 _Ano, Int32 _Mes)
        {
            try
            {
                MySqlParameter OrdenParam = new MySqlParameter("_Orden", _Orden);
                MySqlParameter AnoParam = new MySqlParameter("_Ano", _Ano);
                MySqlParameter MesParam = new MySqlParameter("_Mes", _Mes);
                // Parameters go in an explicit array here. The month-range overload below passes
                // them to ExecuteQueryDataSet as separate arguments instead.
                return BaseDatos.Get().ExecuteQueryDataSet("spNotasCreditoCompraConsultarATS", new MySqlParameter[] { OrdenParam, AnoParam, MesParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }


        /// <summary>
        /// Same rows as the monthly ConsultarATS, for the months _MesInicio to _MesFin of one year.
        /// </summary>
        public DataSet ConsultarATS(Int32 _Orden, Int32 _Ano, Int32 _MesInicio, Int32 _MesFin)
        {
            // Nothing here checks that _MesInicio is not after _MesFin or that either lies between
            // 1 and 12; both values reach the procedure as given.
            try
            {
                MySqlParameter Orden = new MySqlParameter("_Orden", _Orden);
                MySqlParameter Ano = new MySqlParameter("_Ano", _Ano);
                MySqlParameter MesInicio = new MySqlParameter("_MesInicio", _MesInicio);
                MySqlParameter MesFin = new MySqlParameter("_MesFin", _MesFin);
                // The month-range report runs its own procedure,
                // spNotasCreditoCompraConsultarATSPorRangoMeses, separate from the monthly one. A
                // change to the columns of one has to be repeated in the other for both to return
                // the same row shape.
                return BaseDatos.Get().ExecuteQueryDataSet("spNotasCreditoCompraConsultarATSPorRangoMeses", Orden, Ano, MesInicio, MesFin);
            }
            catch (Exception ex)
            {
                // Same wrapping as the rest of the class, though this catch names its variable ex.
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region ConsultarComprobantesAprobadosPorFecha

        /// <summary>
        /// Date-range listing whose approval filter is applied inside the procedure. No state id is
        /// passed, unlike ConsultarComprobantesPorEstadoDocumentoPorFecha, so which states count as
        /// approved is defined only on the database side.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesAprobadosPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter FechDParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechHParam = new MySqlParameter("_FechaHasta", _FechaHasta);                
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesAprobadosPorFecha", new MySqlParameter[] { PunParam, FechDParam, FechHParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }

        #endregion
        #region ConsultarComprobantesNoAprobadosPorFecha

        /// <summary>
        /// Counterpart of the approved listing, taking the same three parameters in the same order
        /// and running its own procedure.
        /// </summary>
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesNoAprobadosPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoCompra> servicios = new Servicios<ComprobantesNotaCreditoCompra>();
                MySqlParameter PunParam = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter FechDParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechHParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select("spNotasCreditoCompraConsultarComprobantesNoAprobadosPorFecha", new MySqlParameter[] { PunParam, FechDParam, FechHParam });
            }
            catch (Exception exception)
            {
                throw (new BaseDatosException(exception.Message));
            }
        }

        #endregion
    

        /// <summary>
        /// Finds its target by series and number instead of an id. No emission point or
        /// establishment is passed, so that pair alone decides which rows the procedure changes.
        /// This method sits outside any #region.
        /// </summary>
        public void CambiarInventarioGasto(string serie, int numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                // The two parameters are created inline and handed to Update as separate arguments
                // rather than as an array. The helper is typed with the fully qualified
                // Ixmezo.Entidades.Documento.
                servicios.Update("spNotasCreditoCompraCambiarInventarioGasto",
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Numero", numero));
            }
            catch (Exception ex)
            {
                // Failures surface as BaseDatosException carrying only the message, like every
                // other method here.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
