/*
 * Wraps MySQL stored procedures that add, change and look up sales debit notes and their voucher
 * listings, reached through one shared object returned by Get. Each public method follows the same
 * path: it creates a Servicios<T> helper, fills a MySqlParameter array whose names match the
 * procedure's parameters, and hands the procedure name and array to Update, Insert or Select. The
 * class declares no fields, so its methods share no state, need no call order, and each call
 * builds its own helper and parameters. Any exception raised while building parameters or running
 * a procedure is rethrown as BaseDatosException built from the original message alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixmezo.Datos.Async;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas
{
    /// <summary>
    /// Data access for sales debit notes; callers reach it through Get instead of new, and every
    /// method delegates the real SQL work to a named stored procedure through Servicios&lt;T&gt;.
    /// </summary>
    public class NotasDebitoVenta
    {
        /// <summary>
        /// The private constructor stops code outside the class from creating instances with new,
        /// leaving Get as the way in.
        /// </summary>
        private NotasDebitoVenta()
        { }
        /// <summary>
        /// Returns the object held by Singleton&lt;NotasDebitoVenta&gt;.Instancia; since the class
        /// has no fields, every caller that uses it works on the same stateless instance.
        /// </summary>
        public static NotasDebitoVenta Get()
        {
            return Singleton<NotasDebitoVenta>.Instancia;
        }
        #region Metodos de Modificacion

        /// <summary>
        /// Changes only the emission date of one debit note, found by its id, through
        /// spNotasDebitoVentaModificarFechaEmision; the method returns void, so the caller gets no
        /// count of affected rows.
        /// </summary>
        public void ModificarFechaEmision(Int32 _NotaDebitoVentaId, DateTime _FechaEmision)
        {
            try
            {
                // This Update call passes no entity, only the procedure name and the parameter
                // array, so the type argument does not supply any of the values sent.
                Servicios<Ixmezo.Entidades.Compra> s = new Servicios<Ixmezo.Entidades.Compra>();
                // Two slots, one per procedure parameter; the names given to MySqlParameter must
                // match the procedure's parameter names exactly.
                MySqlParameter[] p = new MySqlParameter[2];
                p[0] = new MySqlParameter("_NotaDebitoVentaId", _NotaDebitoVentaId);
                p[1] = new MySqlParameter("_FechaEmision", _FechaEmision);
                s.Update("spNotasDebitoVentaModificarFechaEmision", p);
            }
            catch (System.Exception oEx)
            {
                // Only the message text is carried into BaseDatosException, so callers see the
                // text but not the original exception's type or stack trace.
                throw (new BaseDatosException(oEx.Message));
            }

        }
        /// <summary>
        /// Sends the point of emission, authorization, series and number for one note to
        /// spNotasDebitoVentaModificarNumeracion; the parameter list is the same as in
        /// ModificarNumeracionDocumento, and the two differ only in which procedure they call.
        /// </summary>
        public void ModificarNumeracion(Int32 _NotaDebitoVentaId, Int32 _PuntoEmisionId, String _Autorizacion, String _Serie, Int32 _Numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> s = new Servicios<Ixmezo.Entidades.Documento>();
                // Five parameters in signature order; _Autorizacion and _Serie are sent as given,
                // with no trimming or length check here.
                MySqlParameter[] p = new MySqlParameter[5];
                p[0] = new MySqlParameter("_NotaDebitoVentaId", _NotaDebitoVentaId);
                p[1] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[2] = new MySqlParameter("_Autorizacion", _Autorizacion);
                p[3] = new MySqlParameter("_Serie", _Serie);
                p[4] = new MySqlParameter("_Numero", _Numero);
                s.Update("spNotasDebitoVentaModificarNumeracion", p);
            }
            catch (System.Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }

        }
        /// <summary>
        /// Same five values as ModificarNumeracion but sent to
        /// spNotasDebitoVentaModificarNumeracionDocumento, so any difference in effect between the
        /// two lies inside the procedures.
        /// </summary>
        public void ModificarNumeracionDocumento(Int32 _NotaDebitoVentaId, Int32 _PuntoEmisionId, String _Autorizacion, String _Serie, Int32 _Numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> s = new Servicios<Ixmezo.Entidades.Documento>();
                MySqlParameter[] p = new MySqlParameter[5];
                p[0] = new MySqlParameter("_NotaDebitoVentaId", _NotaDebitoVentaId);
                p[1] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[2] = new MySqlParameter("_Autorizacion", _Autorizacion);
                p[3] = new MySqlParameter("_Serie", _Serie);
                p[4] = new MySqlParameter("_Numero", _Numero);
                // The procedure name is the only thing that sets this method apart from
                // ModificarNumeracion.
                s.Update("spNotasDebitoVentaModificarNumeracionDocumento", p);
            }
            catch (System.Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }

        }
        /// <summary>
        /// Stores a new access key for one note through spNotasDebitoVentaModificarClaveAcceso; the
        /// string goes through unchanged, and nothing here checks its length or format.
        /// </summary>
        public void ModificarClaveAcceso(Int32 _NotaDebitoVentaId, string _ClaveAcceso)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Compra> s = new Servicios<Ixmezo.Entidades.Compra>();
                MySqlParameter[] p = new MySqlParameter[2];
                p[0] = new MySqlParameter("_NotaDebitoVentaId", _NotaDebitoVentaId);
                p[1] = new MySqlParameter("_ClaveAcceso", _ClaveAcceso);
                s.Update("spNotasDebitoVentaModificarClaveAcceso", p);
            }
            catch (System.Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }

        }
        #endregion


        /// <summary>
        /// Agregar nueva nota de debito de venta
        /// </summary>
        /// <param name="_NotaDebitoVenta"></param>
        /// <returns>Regresa el identificador de la nota de debito de venta</returns>
        public Int32 Agregar(NotaDebitoVenta _NotaDebitoVenta)
        {
            // Every step, including the reads of the entity's properties, sits inside the try, so
            // a failure anywhere comes out as BaseDatosException.
            try
            {
                // Unlike the single-field updates, this helper is typed on NotaDebitoVenta because
                // the entity itself is passed to Insert below.
                Servicios<NotaDebitoVenta> s=new Servicios<NotaDebitoVenta>();
                // Thirty-one parameters, filled one to one from the entity's properties; adding or
                // removing a procedure parameter means changing this size and every index after
                // the change.
                MySqlParameter[] p = new MySqlParameter[31];
                p[0] = new MySqlParameter("_PuntoEmisionId", _NotaDebitoVenta.PuntoEmisionId);
                p[1] = new MySqlParameter("_TerceroId", _NotaDebitoVenta.TerceroId);
                p[2] = new MySqlParameter("_EstadoDocumentoId", _NotaDebitoVenta.EstadoDocumentoId);
                p[3] = new MySqlParameter("_Numero", _NotaDebitoVenta.Numero);
                p[4] = new MySqlParameter("_Numero", _NotaDebitoVenta.ClaveAcceso);
                // The subtotal, discount and tax figures below are taken from the entity as they
                // are; nothing here recomputes Subtotal, IVA or Total from the parts, so they must
                // already agree when the entity arrives.
                p[5] = new MySqlParameter("_SubtotalGravados", _NotaDebitoVenta.SubtotalGravados);
                p[6] = new MySqlParameter("_SubtotalNoGravados", _NotaDebitoVenta.SubtotalNoGravados);
                p[7] = new MySqlParameter("_SubtotalExcentos", _NotaDebitoVenta.SubtotalExcentos);
                p[8] = new MySqlParameter("_Subtotal", _NotaDebitoVenta.Subtotal);
                p[9] = new MySqlParameter("_IVA", _NotaDebitoVenta.IVA);
                p[10] = new MySqlParameter("_Total", _NotaDebitoVenta.Total);
                p[11] = new MySqlParameter("_DescuentoGravados", _NotaDebitoVenta.DescuentoGravados);
                p[12] = new MySqlParameter("_DescuentoNoGravados", _NotaDebitoVenta.DescuentoNoGravados);
                p[13] = new MySqlParameter("_DescuentoExcentos", _NotaDebitoVenta.DescuentoExcentos);
                p[14] = new MySqlParameter("_Concepto", _NotaDebitoVenta.Concepto);
                p[15] = new MySqlParameter("_Referencia", _NotaDebitoVenta.Referencia);
                // The date values (emission, due, elaboration, expiry) go through as DateTime,
                // time of day included.
                p[16] = new MySqlParameter("_FechaEmision", _NotaDebitoVenta.FechaEmision);
                p[17] = new MySqlParameter("_Serie", _NotaDebitoVenta.Serie);
                p[18] = new MySqlParameter("_Autorizacion", _NotaDebitoVenta.Autorizacion);
                p[19] = new MySqlParameter("_FechaVencimiento", _NotaDebitoVenta.FechaVencimiento);
                p[20] = new MySqlParameter("_Notas", _NotaDebitoVenta.Notas);
                p[21] = new MySqlParameter("_FechaElaboracion", _NotaDebitoVenta.FechaElaboracion);
                p[22] = new MySqlParameter("_FechaCaducidad", _NotaDebitoVenta.FechaCaducidad);
                p[23] = new MySqlParameter("_Gravados", _NotaDebitoVenta.Gravados);
                p[24] = new MySqlParameter("_NoGravados", _NotaDebitoVenta.NoGravados);
                p[25] = new MySqlParameter("_NoObjeto", _NotaDebitoVenta.NoObjeto);
                p[26] = new MySqlParameter("_Excentos", _NotaDebitoVenta.Excentos);
                p[27] = new MySqlParameter("_PorcentajeDescuento", _NotaDebitoVenta.PorcentajeDescuento);
                p[28] = new MySqlParameter("_Descuento", _NotaDebitoVenta.Descuento);
                p[29] = new MySqlParameter("_PorcentajeIVA", _NotaDebitoVenta.PorcentajeIVA);
                p[30] = new MySqlParameter("_Subtotales", _NotaDebitoVenta.Subtotales);
                // Insert receives the procedure name, the entity and the parameters; its Int32
                // result is returned unchanged and is documented above as the new note's
                // identifier.
                return (s.Insert("spNotasDebitoVentaAgregar", _NotaDebitoVenta, p));
            }
            catch (System.Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }

        }

        /// <summary>
        /// Rewrites an existing note through spNotasDebitoVentaModificar with 27 parameters;
        /// compared with Agregar it adds the note's id and leaves out PuntoEmisionId, Numero,
        /// Serie, SubtotalExcentos and DescuentoExcentos, so point of emission, series and number
        /// go through ModificarNumeracion instead.
        /// </summary>
        public void Modificar(NotaDebitoVenta notaDebito)
        {
            try
            {
                Servicios<NotaDebitoVenta> s = new Servicios<NotaDebitoVenta>();
                // The size must stay equal to the count of assignments below, 27, or a slot left
                // null or an index past the end will fail before the procedure runs.
                MySqlParameter[] p = new MySqlParameter[27];
                p[0] = new MySqlParameter("_NotaCreditoId", notaDebito.NotaDebitoVentaId);
                p[1] = new MySqlParameter("_TerceroId", notaDebito.TerceroId);
                p[2] = new MySqlParameter("_EstadoDocumentoId", notaDebito.EstadoDocumentoId);
                p[3] = new MySqlParameter("_SubtotalGravados", notaDebito.SubtotalGravados);
                p[4] = new MySqlParameter("_SubtotalNoGravados", notaDebito.SubtotalNoGravados);
                p[5] = new MySqlParameter("_Subtotal", notaDebito.Subtotal);
                p[6] = new MySqlParameter("_IVA", notaDebito.IVA);
                p[7] = new MySqlParameter("_Total", notaDebito.Total);
                p[8] = new MySqlParameter("_DescuentoGravados", notaDebito.DescuentoGravados);
                p[9] = new MySqlParameter("_DescuentoNoGravados", notaDebito.DescuentoNoGravados);
                p[10] = new MySqlParameter("_Concepto", notaDebito.Concepto);
                p[11] = new MySqlParameter("_Referencia", notaDebito.Referencia);
                p[12] = new MySqlParameter("_ClaveAcceso", notaDebito.ClaveAcceso);
                p[13] = new MySqlParameter("_FechaEmision", notaDebito.FechaEmision);
                p[14] = new MySqlParameter("_Autorizacion", notaDebito.Autorizacion);
                p[15] = new MySqlParameter("_FechaVencimiento", notaDebito.FechaVencimiento);
                p[16] = new MySqlParameter("_Notas", notaDebito.Notas);
                p[17] = new MySqlParameter("_FechaElaboracion", notaDebito.FechaElaboracion);
                p[18] = new MySqlParameter("_FechaCaducidad", notaDebito.FechaCaducidad);
                p[19] = new MySqlParameter("_Gravados", notaDebito.Gravados);
                p[20] = new MySqlParameter("_NoGravados", notaDebito.NoGravados);
                p[21] = new MySqlParameter("_NoObjeto", notaDebito.NoObjeto);
                p[22] = new MySqlParameter("_Excentos", notaDebito.Excentos);
                p[23] = new MySqlParameter("_PorcentajeDescuento", notaDebito.PorcentajeDescuento);
                p[24] = new MySqlParameter("_Descuento", notaDebito.Descuento);
                p[25] = new MySqlParameter("_PorcentajeIVA", notaDebito.PorcentajeIVA);
                p[26] = new MySqlParameter("_Subtotales", notaDebito.Subtotales);
                // This Update overload also receives the entity, as Insert does in Agregar,
                // alongside the procedure name and parameters.
                s.Update("spNotasDebitoVentaModificar", notaDebito, p);
            }
            catch (System.Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }

        /// <summary>
        /// Consultar nota debito por numero
        /// </summary>
        /// <param name="_EstablecimientoId"></param>
        /// <param name="_Serie"></param>
        /// <param name="_Numero"></param>
        /// <returns></returns>
        public List<NotaDebitoVenta> ConsultarPorNumero(Int32 _EstablecimientoId, string _Serie, Int32 _Numero)
        {
            // The lookup key is establishment, series and number, not the point of emission used
            // by the other queries in this class.
            try
            {
                Servicios<NotaDebitoVenta> s = new Servicios<NotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[3];
                p[0] = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                p[1] = new MySqlParameter("_Serie", _Serie);
                p[2] = new MySqlParameter("_Numero", _Numero);
                // The result is a List rather than one note, so a caller after a single note has
                // to pick it from the list and deal with a list that has no entries.
                return (s.Select("spNotasDebitoVentaConsultarPorNumero", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }
        /// <summary>
        /// Fetches a note by its id through spNotasDebitoVentaConsultar, returning a List as
        /// ConsultarPorNumero does, so callers read the first entry when they expect one note.
        /// </summary>
        public List<NotaDebitoVenta> Consultar(Int32 _NotaDebitoId)
        {
            try
            {
                Servicios<NotaDebitoVenta> s = new Servicios<NotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[1];
                p[0] = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);
                return (s.Select("spNotasDebitoVentaConsultar", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }

        /// <summary>
        /// Sets the document state of one note; the id parameter is named _NotaDebitoId here, not
        /// _NotaDebitoVentaId as in the other single-field updates, matching what
        /// spNotasDebitoVentaModificarEstadoDocumento expects.
        /// </summary>
        public void ModificarEstado(Int32 _NotaDebitoId, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<Compra> s = new Servicios<Compra>();
                MySqlParameter[] p = new MySqlParameter[2];
                p[0] = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);
                p[1] = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                s.Update("spNotasDebitoVentaModificarEstadoDocumento", p);
            }
            catch (System.Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }

        }

        #region Metodos de busqeua parametrizados por numero
        /// <summary>
        /// Lists voucher rows for one point of emission whose numbers fall between the two bounds;
        /// for example, 100 and 150 ask the procedure for that range, and whether the ends are
        /// included is up to the procedure.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesPorNumero(Int32 _PuntoEmisionId,Int32 _NumeroDesde,Int32 _NumeroHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[3];
                p[0] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[1] = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                p[2] = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesPorNumero", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }
        /// <summary>
        /// Overload that adds a third-party filter; it calls the same procedure with the same
        /// parameters as ConsultarComprobantesPorTerceroPorNumero, only taking the point of
        /// emission before the third-party id in its signature.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesPorNumero(Int32 _PuntoEmisionId, Int32 _TerceroId, Int32 _NumeroDesde, Int32 _NumeroHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[4];
                // The array order puts _TerceroId first even though the signature lists
                // _PuntoEmisionId first; this order matches
                // ConsultarComprobantesPorTerceroPorNumero.
                p[0] = new MySqlParameter("_TerceroId", _TerceroId);
                p[1] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[2] = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                p[3] = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesPorTerceroPorNumero", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }

        #endregion

        #region Metodos de Busqueda parametrizados por fecha

        /// <summary>
        /// Date-range listing for one point of emission; both DateTime bounds are sent unchanged,
        /// time of day included, so a FechaHasta at midnight leaves any trimming to whole days to
        /// the caller or the procedure.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[3];
                p[0] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[1] = new MySqlParameter("_FechaDesde", _FechaDesde);
                p[2] = new MySqlParameter("_FechaHasta", _FechaHasta);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesPorFecha", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }

        #endregion

        #region Metodos de Busqueda parametrizados por estado y numero
        /// <summary>
        /// Combines a number range with a document state; the state id goes last in both the
        /// signature and the parameter array.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesPorEstadoDocumentoPorNumero(Int32 _PuntoEmisionId, Int32 _NumeroDesde, Int32 _NumeroHasta, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[4];
                p[0] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[1] = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                p[2] = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                p[3] = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesPorEstadoPorNumero", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }
        #endregion

        #region Metodos de Busqueda parametrizados por estado y fecha
        /// <summary>
        /// Date-range listing limited to one document state for one point of emission; the bounds
        /// are passed as given, with no check that FechaDesde is not after FechaHasta.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesPorEstadoDocumentoPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[4];
                p[0] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[1] = new MySqlParameter("_FechaDesde", _FechaDesde);
                p[2] = new MySqlParameter("_FechaHasta", _FechaHasta);
                p[3] = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesPorEstadoPorFecha", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }
        #endregion

        #region Metodos de Busqueda parametrizados por numero, tercero

        /// <summary>
        /// Number-range listing for one third party at one point of emission, with the third-party
        /// id first in both signature and array.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesPorTerceroPorNumero(Int32 _TerceroId, Int32 _PuntoEmisionId, Int32 _NumeroDesde, Int32 _NumeroHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[4];
                p[0] = new MySqlParameter("_TerceroId", _TerceroId);
                p[1] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[2] = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                p[3] = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesPorTerceroPorNumero", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }
        #endregion

        #region Metodos de Busqueda parametrizados por tercero y fecha

        /// <summary>
        /// Date-range listing for one third party at one point of emission through
        /// spNotasDebitoVentaConsultarComprobantesPorTerceroPorFecha.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesPorTerceroPorFecha(Int32 _TerceroId, Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[4];
                p[0] = new MySqlParameter("_TerceroId", _TerceroId);
                p[1] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[2] = new MySqlParameter("_FechaDesde", _FechaDesde);
                p[3] = new MySqlParameter("_FechaHasta", _FechaHasta);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesPorTerceroPorFecha", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }
        #endregion


        #region Metodos de Busqueda parametrizados por tercero, estado documento y numero

        /// <summary>
        /// The narrowest number-based query here: third party, point of emission, number range and
        /// document state, sent in that order as five parameters.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(Int32 _TerceroId, Int32 _PuntoEmisionId, Int32 _NumeroDesde, Int32 _NumeroHasta, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[5];
                p[0] = new MySqlParameter("_TerceroId", _TerceroId);
                p[1] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[2] = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                p[3] = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                p[4] = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesPorTerceroPorEstadoPorNumero", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }


        }
        #endregion

        #region Metodos de Busqueda parametrizados por tercero, estado documento y fecha
        /// <summary>
        /// Date-based counterpart of the previous method, with the same five filters but a DateTime
        /// range in place of the number range.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(Int32 _TerceroId, Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[5];
                p[0] = new MySqlParameter("_TerceroId", _TerceroId);
                p[1] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[2] = new MySqlParameter("_FechaDesde", _FechaDesde);
                p[3] = new MySqlParameter("_FechaHasta", _FechaHasta);
                p[4] = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesPorTerceroPorEstadoPorFecha", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }


        }
        #endregion

        #region Metodos de busqueda parametrizados por estado de autorizacion

        /// <summary>
        /// Lists vouchers in a date range that the procedure treats as approved; the approval test
        /// lives entirely in spNotasDebitoVentaConsultarComprobantesAprobadosPorFecha, since no
        /// state id is sent.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesAprobadosPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[3];
                p[0] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[1] = new MySqlParameter("_FechaDesde", _FechaDesde);
                p[2] = new MySqlParameter("_FechaHasta", _FechaHasta);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesAprobadosPorFecha", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }
        /// <summary>
        /// Counterpart of ConsultarComprobantesAprobadosPorFecha with the same three parameters,
        /// calling the procedure for vouchers not approved; both methods return the same row type,
        /// ComprobantesNotaDebitoVenta.
        /// </summary>
        public List<Clases.ComprobantesNotaDebitoVenta> ConsultarComprobantesNoAprobadosPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesNotaDebitoVenta> s = new Servicios<Clases.ComprobantesNotaDebitoVenta>();
                MySqlParameter[] p = new MySqlParameter[3];
                p[0] = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                p[1] = new MySqlParameter("_FechaDesde", _FechaDesde);
                p[2] = new MySqlParameter("_FechaHasta", _FechaHasta);
                return (s.Select("spNotasDebitoVentaConsultarComprobantesNoAprobadosPorFecha", p));
            }
            catch (Exception oEx)
            {
                throw (new BaseDatosException(oEx.Message));
            }
        }

        #endregion
    }
}
