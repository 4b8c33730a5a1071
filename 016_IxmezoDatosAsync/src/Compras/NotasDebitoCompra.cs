/*
 * Data access for purchase debit notes. Each data method builds MySqlParameter objects, either
 * from its own arguments or from a NotaDebitoCompra entity, and makes exactly one stored-procedure
 * call through a new Servicios<T> helper created for that call. Writes go through Servicios.Update
 * or Servicios.Insert, and reads go through Servicios.Select, which returns a typed list. The
 * class has no fields, so nothing carries over between calls, and callers reach the one shared
 * instance through Get. Every method follows the same shape: build the parameters, make the call,
 * and turn any exception into a BaseDatosException that carries only the message text.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Compras
{
    public class NotasDebitoCompra
    {
        /// <summary>
        /// Private, so outside code cannot create instances with new and has to go through Get. The
        /// constructor sets nothing, because the class holds no state.
        /// </summary>
        private NotasDebitoCompra() { }

        /// <summary>
        /// Returns the instance held by Singleton&lt;NotasDebitoCompra&gt;.Instancia. When and how
        /// that instance is created, and whether creation is guarded across threads, is left to the
        /// Singleton class.
        /// </summary>
        public static NotasDebitoCompra Get()
        {
            return Singleton<NotasDebitoCompra>.Instancia;
        }

        /// <summary>
        /// Changes the numbering data of an existing debit note: its point of issue, authorization,
        /// series and number, with the note chosen by _NotaDebitoCompraId. It returns nothing, so
        /// the only sign of failure a caller gets is the BaseDatosException thrown below.
        /// </summary>
        public void ModificarNumeracion(int _NotaDebitoCompraId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                // Update is called here with only the procedure name and the five parameters; no
                // entity object goes with them.
                Servicios<Documento> servicios = new Servicios<Documento>();
                // Each parameter name is sent exactly as written, leading underscore included.
                // Renaming one here without changing the stored procedure's declaration changes
                // what the procedure receives.
                MySqlParameter parametro1 = new MySqlParameter("_NotaDebitoCompraId", _NotaDebitoCompraId);
                MySqlParameter parametro2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro3 = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter parametro4 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter parametro5 = new MySqlParameter("_Numero", _Numero);

                servicios.Update("spNotasDebitoCompraModificarNumeracion", parametro1, parametro2, parametro3, parametro4, parametro5);
            }
            catch (Exception ex)
            {
                // Any failure inside the try is replaced by a BaseDatosException built from
                // ex.Message alone, whether it comes from reading arguments, building parameters
                // or the database call. The original exception type, inner exceptions and stack
                // trace are not passed on, so log them before this point if they are needed.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a new debit note from the entity's fields and returns the int that
        /// Servicios.Insert yields for spNotasDebitoCompraAgregar. A null argument fails at the
        /// first property read below, inside the try, so it also reaches the caller as a
        /// BaseDatosException rather than a NullReferenceException.
        /// </summary>
        public int Agregar(NotaDebitoCompra _NotaDebitoCompra)
        {
            try
            {
                Servicios<NotaDebitoCompra> servicios = new Servicios<NotaDebitoCompra>();
                // Thirty-one parameters are built, one per value sent to the procedure. The note's
                // own NotaDebitoCompraId is not among them.
                MySqlParameter parametro1 = new MySqlParameter("_PuntoEmisionId", _NotaDebitoCompra.PuntoEmisionId);
                MySqlParameter parametro2 = new MySqlParameter("_DocumentoId", _NotaDebitoCompra.DocumentoId);
                MySqlParameter parametro3 = new MySqlParameter("_TerceroId", _NotaDebitoCompra.TerceroId);
                MySqlParameter parametro4 = new MySqlParameter("_EstadoDocumentoId", _NotaDebitoCompra.EstadoDocumentoId);
                MySqlParameter parametro5 = new MySqlParameter("_Numero", _NotaDebitoCompra.Numero);
                // The amounts are the subtotals by tax class, then Subtotal, IVA and Total, then
                // the discounts by tax class. They are copied as they stand, and no sum is checked
                // here. For example, a Total that does not equal Subtotal plus IVA is sent
                // unchanged, so keeping these values consistent is up to the caller.
                MySqlParameter parametro6 = new MySqlParameter("_SubtotalGravados", _NotaDebitoCompra.SubtotalGravados);
                MySqlParameter parametro7 = new MySqlParameter("_SubtotalNoGravados", _NotaDebitoCompra.SubtotalNoGravados);
                MySqlParameter parametro8 = new MySqlParameter("_SubtotalExcentos", _NotaDebitoCompra.SubtotalExcentos);
                MySqlParameter parametro9 = new MySqlParameter("_Subtotal", _NotaDebitoCompra.Subtotal);
                MySqlParameter parametro10 = new MySqlParameter("_IVA", _NotaDebitoCompra.IVA);
                MySqlParameter parametro11 = new MySqlParameter("_Total", _NotaDebitoCompra.Total);
                MySqlParameter parametro12 = new MySqlParameter("_DescuentoGravados", _NotaDebitoCompra.DescuentoGravados);
                MySqlParameter parametro13 = new MySqlParameter("_DescuentoNoGravados", _NotaDebitoCompra.DescuentoNoGravados);
                MySqlParameter parametro14 = new MySqlParameter("_DescuentoExcentos", _NotaDebitoCompra.DescuentoExcentos);
                MySqlParameter parametro15 = new MySqlParameter("_Concepto", _NotaDebitoCompra.Concepto);
                MySqlParameter parametro16 = new MySqlParameter("_Referencia", _NotaDebitoCompra.Referencia);
                MySqlParameter parametro17 = new MySqlParameter("_FechaEmision", _NotaDebitoCompra.FechaEmision);
                // The series and authorization of this note and the three *Referencia values are
                // sent side by side under separate names. None of them is checked for null or
                // format before sending.
                MySqlParameter parametro18 = new MySqlParameter("_Serie", _NotaDebitoCompra.Serie);
                MySqlParameter parametro19 = new MySqlParameter("_Autorizacion", _NotaDebitoCompra.Autorizacion);
                MySqlParameter parametro20 = new MySqlParameter("_SerieReferencia", _NotaDebitoCompra.SerieReferencia);
                MySqlParameter parametro21 = new MySqlParameter("_AutorizacionReferencia", _NotaDebitoCompra.AutorizacionReferencia);
                MySqlParameter parametro22 = new MySqlParameter("_NumeroReferencia", _NotaDebitoCompra.NumeroReferencia);
                MySqlParameter parametro23 = new MySqlParameter("_Notas", _NotaDebitoCompra.Notas);
                // The tax-class totals, the discount and IVA percentages, and Subtotales are sent
                // next. Their meaning and ranges are fixed by the entity and the procedure, and
                // this method does not check them.
                MySqlParameter parametro24 = new MySqlParameter("_Gravados", _NotaDebitoCompra.Gravados);
                MySqlParameter parametro25 = new MySqlParameter("_NoGravados", _NotaDebitoCompra.NoGravados);
                MySqlParameter parametro26 = new MySqlParameter("_NoObjeto", _NotaDebitoCompra.NoObjeto);
                MySqlParameter parametro27 = new MySqlParameter("_Excentos", _NotaDebitoCompra.Excentos);
                MySqlParameter parametro28 = new MySqlParameter("_PorcentajeDescuento", _NotaDebitoCompra.PorcentajeDescuento);
                MySqlParameter parametro29 = new MySqlParameter("_Descuento", _NotaDebitoCompra.Descuento);
                MySqlParameter parametro30 = new MySqlParameter("_PorcentajeIVA", _NotaDebitoCompra.PorcentajeIVA);
                MySqlParameter parametro31 = new MySqlParameter("_Subtotales", _NotaDebitoCompra.Subtotales);

                // The entity is handed to Insert along with the parameters. A parameter that is
                // built above but left out of this argument list never reaches the procedure, so
                // any new field must be added in both places.
                return servicios.Insert("spNotasDebitoCompraAgregar", _NotaDebitoCompra, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, parametro8, parametro9, parametro10, parametro11, parametro12, parametro13, parametro14, parametro15, parametro16, parametro17, parametro18, parametro19,
                    parametro20, parametro21, parametro22, parametro23, parametro24, parametro25, parametro26, parametro27, parametro28, parametro29, parametro30, parametro31);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates an existing note through spNotasDebitoCompraModificar using 23 parameters, fewer
        /// than Agregar sends. PuntoEmisionId, DocumentoId, Numero, Serie, SubtotalExcentos,
        /// DescuentoExcentos and the SerieReferencia, AutorizacionReferencia and NumeroReferencia
        /// values are not sent by this method.
        /// </summary>
        public void Modificar(NotaDebitoCompra notaDebito)
        {
            try
            {
                Servicios<NotaDebitoCompra> servicios = new Servicios<NotaDebitoCompra>();
                // The entity's NotaDebitoCompraId selects the row to change. The parameter name
                // written here is the name under which the procedure receives that id.
                MySqlParameter parametro1 = new MySqlParameter("_NotaCreditoId", notaDebito.NotaDebitoCompraId);
                MySqlParameter parametro2 = new MySqlParameter("_TerceroId", notaDebito.TerceroId);
                MySqlParameter parametro3 = new MySqlParameter("_EstadoDocumentoId", notaDebito.EstadoDocumentoId);
                // Among the amounts by tax class, only the gravados and no-gravados subtotals and
                // discounts are sent. Excentos itself is sent further down, but SubtotalExcentos
                // and DescuentoExcentos are not.
                MySqlParameter parametro4 = new MySqlParameter("_SubtotalGravados", notaDebito.SubtotalGravados);
                MySqlParameter parametro5 = new MySqlParameter("_SubtotalNoGravados", notaDebito.SubtotalNoGravados);
                MySqlParameter parametro6 = new MySqlParameter("_Subtotal", notaDebito.Subtotal);
                MySqlParameter parametro7 = new MySqlParameter("_IVA", notaDebito.IVA);
                MySqlParameter parametro8 = new MySqlParameter("_Total", notaDebito.Total);
                MySqlParameter parametro9 = new MySqlParameter("_DescuentoGravados", notaDebito.DescuentoGravados);
                MySqlParameter parametro10 = new MySqlParameter("_DescuentoNoGravados", notaDebito.DescuentoNoGravados);
                MySqlParameter parametro11 = new MySqlParameter("_Concepto", notaDebito.Concepto);
                MySqlParameter parametro12 = new MySqlParameter("_Referencia", notaDebito.Referencia);
                MySqlParameter parametro13 = new MySqlParameter("_FechaEmision", notaDebito.FechaEmision);
                MySqlParameter parametro14 = new MySqlParameter("_Autorizacion", notaDebito.Autorizacion);
                MySqlParameter parametro15 = new MySqlParameter("_Notas", notaDebito.Notas);
                MySqlParameter parametro16 = new MySqlParameter("_Gravados", notaDebito.Gravados);
                MySqlParameter parametro17 = new MySqlParameter("_NoGravados", notaDebito.NoGravados);
                MySqlParameter parametro18 = new MySqlParameter("_NoObjeto", notaDebito.NoObjeto);
                MySqlParameter parametro19 = new MySqlParameter("_Excentos", notaDebito.Excentos);
                MySqlParameter parametro20 = new MySqlParameter("_PorcentajeDescuento", notaDebito.PorcentajeDescuento);
                MySqlParameter parametro21 = new MySqlParameter("_Descuento", notaDebito.Descuento);
                MySqlParameter parametro22 = new MySqlParameter("_PorcentajeIVA", notaDebito.PorcentajeIVA);
                MySqlParameter parametro23 = new MySqlParameter("_Subtotales", notaDebito.Subtotales);

                // As in Agregar, the entity goes to Update together with the parameters. Each of
                // the 23 parameters must appear in this list, or it is not sent.
                servicios.Update("spNotasDebitoCompraModificar", notaDebito, parametro1, parametro2, parametro3, parametro4, parametro5, parametro6, parametro7, parametro8, parametro9, parametro10, parametro11, parametro12, parametro13, parametro14, parametro15, parametro16, parametro17, parametro18, parametro19, parametro20, parametro21, parametro22, parametro23);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up debit notes by establishment, series and number. The result is a list, so a
        /// caller may get no match, one match or several, and must handle each case rather than
        /// assume exactly one row.
        /// </summary>
        public List<NotaDebitoCompra> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<NotaDebitoCompra> servicios = new Servicios<NotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter parametro2 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter parametro3 = new MySqlParameter("_Numero", _Numero);

                // Rows come back as full NotaDebitoCompra entities, unlike the receipt queries
                // further down, which return ComprobantesNotaDebitoCompra.
                return servicios.Select("spNotasDebitoCompraConsultarPorNumero", parametro1, parametro2, parametro3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Fetches notes by id and returns Select's list as it comes. An id with no row does not
        /// make this method throw; the caller gets whatever Select returns for no rows.
        /// </summary>
        public List<NotaDebitoCompra> Consultar(int _NotaDebitoId)
        {
            try
            {
                Servicios<NotaDebitoCompra> servicios = new Servicios<NotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);

                return servicios.Select("spNotasDebitoCompraConsultar", parametro1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the document state of one debit note, given its id and the new state id. No
        /// entity is passed, only these two values.
        /// </summary>
        public void ModificarEstado(int _NotaDebitoId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySqlParameter parametro1 = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);
                MySqlParameter parametro2 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                servicios.Update("spNotasDebitoCompraModificarEstadoDocumento", parametro1, parametro2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists receipts for one point of issue whose numbers lie between _NumeroDesde and
        /// _NumeroHasta. The procedure decides whether the bounds are inclusive and what happens
        /// when Desde is greater than Hasta; this method passes both through without checking them.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // The receipt queries use Servicios<ComprobantesNotaDebitoCompra>, so each row is
                // returned as that type rather than as a NotaDebitoCompra.
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter parametro3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spNotasDebitoCompraConsultarComprobantesPorNumero", parametro1, parametro2, parametro3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Overload that adds a supplier filter. It calls
        /// spNotasDebitoCompraConsultarComprobantesPorTerceroPorNumero with the same four
        /// parameters, in the same order, as ConsultarComprobantesPorTerceroPorNumero, so the two
        /// methods differ only in the order of their C# arguments. For example,
        /// ConsultarComprobantesPorNumero(3, 7, 100, 200) and
        /// ConsultarComprobantesPorTerceroPorNumero(7, 3, 100, 200) send the same values.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesPorNumero(int _PuntoEmisionId, int _TerceroId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                // The supplier id is built first, although it is the second C# argument, following
                // the order the other supplier queries use.
                MySqlParameter parametro1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter parametro2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter parametro4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spNotasDebitoCompraConsultarComprobantesPorTerceroPorNumero", parametro1, parametro2, parametro3, parametro4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Date-range version for one point of issue. Both DateTime values are passed with their
        /// time of day unchanged, and this method does not round them to whole days. For example, a
        /// _FechaHasta at midnight is sent as midnight.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parametro3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                // The procedure alone decides which date column the range applies to, since only
                // the two bounds are sent.
                return servicios.Select("spNotasDebitoCompraConsultarComprobantesPorFecha", parametro1, parametro2, parametro3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds a document-state filter to the number range. The state id is built last, after the
        /// two range bounds.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter parametro3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter parametro4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spNotasDebitoCompraConsultarComprobantesPorEstadoPorNumero", parametro1, parametro2, parametro3, parametro4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same filter as the number-range version but over dates. The procedure called is
        /// ...PorEstadoPorFecha, a name shorter than this method's, so search for it under that
        /// name.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parametro3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter parametro4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spNotasDebitoCompraConsultarComprobantesPorEstadoPorFecha", parametro1, parametro2, parametro3, parametro4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Supplier-first query: _TerceroId comes first, followed by the point of issue and the
        /// number range. The 4-argument ConsultarComprobantesPorNumero overload sends these same
        /// values to the same procedure.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter parametro2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter parametro4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spNotasDebitoCompraConsultarComprobantesPorTerceroPorNumero", parametro1, parametro2, parametro3, parametro4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Supplier and date-range query. As in the other date methods, the DateTime values are
        /// passed without rounding.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter parametro2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parametro4 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spNotasDebitoCompraConsultarComprobantesPorTerceroPorFecha", parametro1, parametro2, parametro3, parametro4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Combines supplier, state and number range. The procedure name shortens these filters to
        /// TerceroEstadoNumero, which differs from the method's name.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter parametro2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter parametro4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter parametro5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // Five parameters are sent in the order supplier, point of issue, lower bound,
                // upper bound, state.
                return servicios.Select("spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoNumero", parametro1, parametro2, parametro3, parametro4, parametro5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Combines supplier, state and date range, in the same parameter order as the number
        /// version but with dates in place of numbers.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter parametro2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parametro4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter parametro5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoFecha", parametro1, parametro2, parametro3, parametro4, parametro5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Receipts in a date range for one point of issue. No state id is passed, so which
        /// receipts count as approved is decided entirely by
        /// spNotasDebitoCompraConsultarComprobantesAprobadosPorFecha.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesAprobadosPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parametro3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spNotasDebitoCompraConsultarComprobantesAprobadosPorFecha", parametro1, parametro2, parametro3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of the approved query. It takes the same three parameters, and only the
        /// procedure name differs.
        /// </summary>
        public List<ComprobantesNotaDebitoCompra> ConsultarComprobantesNoAprobadosPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaDebitoCompra> servicios = new Servicios<ComprobantesNotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametro2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parametro3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spNotasDebitoCompraConsultarComprobantesNoAprobadosPorFecha", parametro1, parametro2, parametro3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The debit notes of a supplier with a reference series and number.
        /// </summary>
        public List<NotaDebitoCompra> ConsultarPorTerceroPorNumeroReferencia(int _TerceroId, string _SerieReferencia, string _NumeroReferencia)
        {
            // _NumeroReferencia is a string here, while the note's own number is an int elsewhere
            // in this class, so the reference number is sent as text with no conversion.
            try
            {
                Servicios<NotaDebitoCompra> servicios = new Servicios<NotaDebitoCompra>();
                MySqlParameter parametro1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter parametro2 = new MySqlParameter("_SerieReferencia", _SerieReferencia);
                MySqlParameter parametro3 = new MySqlParameter("_NumeroReferencia", _NumeroReferencia);

                // Returns full NotaDebitoCompra entities, as ConsultarPorNumero does. Because the
                // result is a list, several notes with the same reference can come back for one
                // supplier.
                return servicios.Select("spNotasDebitoCompraConsultarPorTerceroPorNumeroReferencia", parametro1, parametro2, parametro3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
