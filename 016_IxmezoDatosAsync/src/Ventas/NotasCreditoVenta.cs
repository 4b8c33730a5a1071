/*
 * Wraps the sales credit-note stored procedures in one shared data-access object for adding,
 * editing, renumbering, querying and reporting on credit notes. Callers get the instance through
 * Get. Each method packs its arguments or entity fields into named MySqlParameter objects and
 * hands the procedure name to a new Servicios<T> helper, or to BaseDatos for the two DataSet
 * reports. No method keeps state between calls, so they can run in any order. Every failure comes
 * back to the caller as a BaseDatosException that carries only the original message text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;


namespace Ixmezo.Datos.Async.Ventas
{
    /// <summary>
    /// Holds no fields, so every call depends only on its arguments and the database. The private
    /// constructor blocks `new` from outside the class, which is why callers must use Get.
    /// </summary>
    public class NotasCreditoVenta
    {
        #region Instancia
        //Constructor privado
        private NotasCreditoVenta()
        { }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Changes only the emission date of an existing credit note. The note is found by
        /// _NotaCreditoVentaId, and spNotasCreditoVentaModificarFechaEmision does the update;
        /// nothing is returned.
        /// </summary>
        public void ModificarFechaEmision(int _NotaCreditoVentaId, DateTime _FechaEmision)
        {
            try
            {
                // A new helper is created on every call and not kept. Update gets the procedure
                // name and the parameters but no entity, unlike Modificar, which also passes the
                // NotaCreditoVenta object.
                Servicios<Compra> servicios = new Servicios<Compra>();
                // The names given here are the names the parameters carry into the procedure call.
                // Renaming one on this side alone changes what the procedure receives.
                MySqlParameter param1 = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);
                MySqlParameter param2 = new MySqlParameter("_FechaEmision", _FechaEmision);
                // actualiza
                servicios.Update("spNotasCreditoVentaModificarFechaEmision", param1, param2);
            }
            catch (Exception ex)
            {
                // Every exception from building the parameters or from the database call is turned
                // into a BaseDatosException. Only ex.Message is passed on, so this call does not
                // forward the original exception type or stack trace. Callers only need to catch
                // BaseDatosException. The same pattern ends every method in this class.
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Sets the numbering data of a note: emission point, authorization, series and sequence
        /// number. These five values are not sent by Modificar, so renumbering goes through this
        /// method or through ModificarNumeracionDocumento.
        /// </summary>
        public void ModificarNumeracion(int _NotaCreditoVentaId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                // The parameters are listed in order from 1 to 5 and passed to Update in that same
                // order, with the note id first.
                MySqlParameter param1 = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);
                MySqlParameter param2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param3 = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter param4 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter param5 = new MySqlParameter("_Numero", _Numero);

                // actualiza
                servicios.Update("spNotasCreditoVentaModificarNumeracion", param1, param2, param3, param4, param5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Returns the instance held by Singleton&lt;NotasCreditoVenta&gt;.Instancia. This is the
        /// only public way to reach the instance methods.
        /// </summary>
        public static NotasCreditoVenta Get()
        {
            // Each call reads Instancia again. How that property creates the object or keeps it is
            // decided by Singleton, not by this class.
            return Singleton<NotasCreditoVenta>.Instancia;
        }

        /// <summary>
        /// Inserts a new credit note. It copies 38 fields of the entity into parameters and calls
        /// spNotasCreditoVentaAgregar through Insert, which also receives the entity itself. The
        /// int that Insert yields is returned as it is. The entity has no id parameter of its own;
        /// the first value sent is PuntoEmisionId.
        /// </summary>
        public int Agregar(NotaCreditoVenta notaCreditoVenta)
        {
            try
            {
                // Unlike the update-only methods, this helper is typed to NotaCreditoVenta because
                // Insert receives the entity object as well as the parameters.
                Servicios<NotaCreditoVenta> servicios = new Servicios<NotaCreditoVenta>();
                // The values are taken from the entity exactly as they are. Nothing here validates
                // them, rounds them or checks the totals against the subtotals before they reach
                // the procedure.
                MySqlParameter param1 = new MySqlParameter("_PuntoEmisionId", notaCreditoVenta.PuntoEmisionId);
                MySqlParameter param2 = new MySqlParameter("_DocumentoId", notaCreditoVenta.DocumentoId);
                MySqlParameter param3 = new MySqlParameter("_TerceroId", notaCreditoVenta.TerceroId);
                MySqlParameter param4 = new MySqlParameter("_VendedorId", notaCreditoVenta.VendedorId);
                MySqlParameter param5 = new MySqlParameter("_EstadoDocumentoId", notaCreditoVenta.EstadoDocumentoId);
                MySqlParameter param6 = new MySqlParameter("_Numero", notaCreditoVenta.Numero);
                MySqlParameter param7 = new MySqlParameter("_Numero", notaCreditoVenta.ClaveAcceso);
                // The amounts come in groups: subtotals by tax class (gravados, no gravados,
                // excentos), then Subtotal, IVA, ICE and Total. The discounts by the same classes
                // come further down.
                MySqlParameter param8 = new MySqlParameter("_SubtotalGravados", notaCreditoVenta.SubtotalGravados);
                MySqlParameter param9 = new MySqlParameter("_SubtotalNoGravados", notaCreditoVenta.SubtotalNoGravados);
                MySqlParameter param10 = new MySqlParameter("_SubtotalExcentos", notaCreditoVenta.SubtotalExcentos);
                MySqlParameter param11 = new MySqlParameter("_Subtotal", notaCreditoVenta.Subtotal);
                MySqlParameter param12 = new MySqlParameter("_IVA", notaCreditoVenta.IVA);
                MySqlParameter param13 = new MySqlParameter("_ICE", notaCreditoVenta.ICE);
                MySqlParameter param14 = new MySqlParameter("_Total", notaCreditoVenta.Total);
                MySqlParameter param15 = new MySqlParameter("_Total", notaCreditoVenta.TotalCostos);
                MySqlParameter param16 = new MySqlParameter("_DescuentoGravados", notaCreditoVenta.DescuentoGravados);
                MySqlParameter param17 = new MySqlParameter("_DescuentoNoGravados", notaCreditoVenta.DescuentoNoGravados);
                MySqlParameter param18 = new MySqlParameter("_DescuentoExcentos", notaCreditoVenta.DescuentoExcentos);
                MySqlParameter param19 = new MySqlParameter("_Concepto", notaCreditoVenta.Concepto);
                MySqlParameter param20 = new MySqlParameter("_Referencia", notaCreditoVenta.Referencia);
                MySqlParameter param21 = new MySqlParameter("_FechaEmision", notaCreditoVenta.FechaEmision);
                MySqlParameter param22 = new MySqlParameter("_Serie", notaCreditoVenta.Serie);
                MySqlParameter param23 = new MySqlParameter("_Autorizacion", notaCreditoVenta.Autorizacion);
                MySqlParameter param24 = new MySqlParameter("_FechaVencimiento", notaCreditoVenta.FechaVencimiento);
                MySqlParameter param25 = new MySqlParameter("_Miscelaneos", notaCreditoVenta.Miscelaneos);
                MySqlParameter param26 = new MySqlParameter("_Notas", notaCreditoVenta.Notas);
                // The dates FechaEmision, FechaVencimiento, FechaElaboracion and FechaCaducidad
                // are each sent as separate DateTime parameters. None of them is derived from
                // another here.
                MySqlParameter param27 = new MySqlParameter("_FechaElaboracion", notaCreditoVenta.FechaElaboracion);
                MySqlParameter param28 = new MySqlParameter("_FechaCaducidad", notaCreditoVenta.FechaCaducidad);
                // The block that starts here repeats the tax-class split (Gravados, NoGravados,
                // NoObjeto, Excentos). It then adds the discount percentage and amount, the VAT
                // rate and the net figures. Agregar sends all of these, but Modificar leaves out
                // GravadosNetos and SubtotalesNetos.
                MySqlParameter param29 = new MySqlParameter("_Gravados", notaCreditoVenta.Gravados);
                MySqlParameter param30 = new MySqlParameter("_NoGravados", notaCreditoVenta.NoGravados);
                MySqlParameter param31 = new MySqlParameter("_NoObjeto", notaCreditoVenta.NoObjeto);
                MySqlParameter param32 = new MySqlParameter("_Excentos", notaCreditoVenta.Excentos);
                MySqlParameter param33 = new MySqlParameter("_PorcentajeDescuento", notaCreditoVenta.PorcentajeDescuento);
                MySqlParameter param34 = new MySqlParameter("_Descuento", notaCreditoVenta.Descuento);
                MySqlParameter param35 = new MySqlParameter("_PorcentajeIVA", notaCreditoVenta.PorcentajeIVA);
                MySqlParameter param36 = new MySqlParameter("_Subtotales", notaCreditoVenta.Subtotales);
                MySqlParameter param37 = new MySqlParameter("_GravadosNetos", notaCreditoVenta.GravadosNetos);
                MySqlParameter param38 = new MySqlParameter("_SubtotalesNetos", notaCreditoVenta.SubtotalesNetos);

                // consulta
                return servicios.Insert("spNotasCreditoVentaAgregar", notaCreditoVenta, param1, param2, param3, param4, param5, param6, param7,
                    param8, param9, param10, param11, param12, param13, param14, param15, param16, param17, param18, param19, param20, param21, param22, param23, param24,
                    param25, param26, param27, param28, param29, param30, param31, param32, param33, param34, param35, param36, param37, param38);
            }
            catch (Exception ex)
            {
                // Insert failures, including those raised by the procedure, surface as
                // BaseDatosException with the original message. No int is returned in that case.
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Stores the _Gasto string on one credit note, found by _NotaCreditoVentaId, through
        /// spNotasCreditoVentaModificarGasto. The string is passed through unchanged.
        /// </summary>
        public void ModificarGasto(int _NotaCreditoVentaId, string _Gasto)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySqlParameter param1 = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);
                MySqlParameter param2 = new MySqlParameter("_Gasto", _Gasto);

                // actualiza
                servicios.Update("spNotasCreditoVentaModificarGasto", param1, param2);
            }
            catch (Exception ex)
            {
                // Same wrapping as the other methods: only the message text reaches the caller.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites an existing note from the entity through spNotasCreditoVentaModificar, passing
        /// the entity along with 29 parameters. Compared with Agregar, it does not send
        /// DocumentoId, Numero, Serie, Autorizacion, ICE, Miscelaneos, FechaElaboracion,
        /// FechaCaducidad, GravadosNetos or SubtotalesNetos. It does add the note id and
        /// ClaveAcceso.
        /// </summary>
        public void Modificar(NotaCreditoVenta notaCreditoVenta)
        {
            try
            {
                Servicios<NotaCreditoVenta> servicios = new Servicios<NotaCreditoVenta>();
                // The key travels under the name _NotaCreditoId, as in Consultar and
                // ModificarEstado. The single-field update methods use _NotaCreditoVentaId
                // instead.
                MySqlParameter param1 = new MySqlParameter("_NotaCreditoId", notaCreditoVenta.NotaCreditoVentaId);
                MySqlParameter param2 = new MySqlParameter("_PuntoEmisionId", notaCreditoVenta.PuntoEmisionId);
                // The variable numbers skip values (no param3, param19 to param21 and so on). The
                // call below lists them explicitly, so the order sent is the order written in that
                // list, not the numeric order.
                MySqlParameter param4 = new MySqlParameter("_TerceroId", notaCreditoVenta.TerceroId);
                MySqlParameter param5 = new MySqlParameter("_VendedorId", notaCreditoVenta.VendedorId);
                MySqlParameter param6 = new MySqlParameter("_EstadoDocumentoId", notaCreditoVenta.EstadoDocumentoId);
                MySqlParameter param7 = new MySqlParameter("_SubtotalGravados", notaCreditoVenta.SubtotalGravados);
                MySqlParameter param8 = new MySqlParameter("_SubtotalNoGravados", notaCreditoVenta.SubtotalNoGravados);
                MySqlParameter param9 = new MySqlParameter("_SubtotalExcentos", notaCreditoVenta.SubtotalExcentos);
                MySqlParameter param10 = new MySqlParameter("_Subtotal", notaCreditoVenta.Subtotal);
                MySqlParameter param11 = new MySqlParameter("_IVA", notaCreditoVenta.IVA);
                MySqlParameter param12 = new MySqlParameter("_Total", notaCreditoVenta.Total);
                MySqlParameter param13 = new MySqlParameter("_Total", notaCreditoVenta.TotalCostos);
                MySqlParameter param14 = new MySqlParameter("_DescuentoGravados", notaCreditoVenta.DescuentoGravados);
                MySqlParameter param15 = new MySqlParameter("_DescuentoNoGravados", notaCreditoVenta.DescuentoNoGravados);
                MySqlParameter param16 = new MySqlParameter("_DescuentoExcentos", notaCreditoVenta.DescuentoExcentos);
                MySqlParameter param17 = new MySqlParameter("_Concepto", notaCreditoVenta.Concepto);
                MySqlParameter param18 = new MySqlParameter("_Referencia", notaCreditoVenta.Referencia);
                // ClaveAcceso is sent in a full update here. ModificarClaveAcceso can also set it
                // alone.
                MySqlParameter param22 = new MySqlParameter("_ClaveAcceso", notaCreditoVenta.ClaveAcceso);
                MySqlParameter param24 = new MySqlParameter("_FechaEmision", notaCreditoVenta.FechaEmision);
                MySqlParameter param25 = new MySqlParameter("_FechaVencimiento", notaCreditoVenta.FechaVencimiento);
                MySqlParameter param28 = new MySqlParameter("_Notas", notaCreditoVenta.Notas);
                // From here on, the tax-class bases, discount and VAT rate are sent with the same
                // names Agregar uses. That keeps the two procedures fed with matching field names.
                MySqlParameter param34 = new MySqlParameter("_Gravados", notaCreditoVenta.Gravados);
                MySqlParameter param35 = new MySqlParameter("_NoGravados", notaCreditoVenta.NoGravados);
                MySqlParameter param36 = new MySqlParameter("_NoObjeto", notaCreditoVenta.NoObjeto);
                MySqlParameter param37 = new MySqlParameter("_Excentos", notaCreditoVenta.Excentos);
                MySqlParameter param38 = new MySqlParameter("_PorcentajeDescuento", notaCreditoVenta.PorcentajeDescuento);
                MySqlParameter param39 = new MySqlParameter("_Descuento", notaCreditoVenta.Descuento);
                MySqlParameter param40 = new MySqlParameter("_PorcentajeIVA", notaCreditoVenta.PorcentajeIVA);
                MySqlParameter param41 = new MySqlParameter("_Subtotales", notaCreditoVenta.Subtotales);
                // modifica
                servicios.Update("spNotasCreditoVentaModificar", notaCreditoVenta,
                    param1, // NotaCreditoVentaId
                    param2, // PuntoEmisionId
                    param4, // TerceroId
                    param5, // VendedorId
                    param6, // EstadoDocumentoId
                    param7, // SubtotalGravados
                    param8, // SubtotalNoGravados
                    param9, // SubtotalExcentos
                    param10, // Subtotal
                    param11, // IVA
                    param12, // Total
                    param13,
                    param14, // DescuentoGravados
                    param15, // DescuentoNoGravados
                    param16, // DescuentoExcentos
                    param17, // Concepto
                    param18, // Referencia
                    param22, // ClaveAcceso
                    param24, // FechaEmision
                    param25, // FechaVencimiento
                    param28, // Notas
                    param34,
                    param35,
                    param36,
                    param37,
                    param38,
                    param39,
                    param40,
                    param41
                    );
            }
            catch (Exception ex)
            {
                // Any failure in the full update is reported as BaseDatosException. Because this
                // method returns nothing, callers learn of a problem only through that exception.
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Sets only the access key of one note through spNotasCreditoVentaModificarClaveAcceso.
        /// All other fields are left to the procedure.
        /// </summary>
        public void ModificarClaveAcceso(int _NotaCreditoVentaId, string _ClaveAcceso)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySqlParameter param1 = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);
                MySqlParameter param2 = new MySqlParameter("_ClaveAcceso", _ClaveAcceso);

                // actualiza
                servicios.Update("spNotasCreditoVentaModificarClaveAcceso", param1, param2);
            }
            catch (Exception ex)
            {
                // The message of the underlying error is kept; its type is not passed on by this
                // call.
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Looks notes up by establishment, series and sequence number rather than by id. The
        /// result is a list, so callers must handle zero, one or more matches returned by Select.
        /// </summary>
        public List<NotaCreditoVenta> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<NotaCreditoVenta> servicios = new Servicios<NotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter param2 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter param3 = new MySqlParameter("_Numero", _Numero);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarPorNumero", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Fetches by id, sent as _NotaCreditoId. It still returns a List, so an id with no row
        /// yields whatever Select gives for no rows, and callers pick the element they need.
        /// </summary>
        public List<NotaCreditoVenta> Consultar(int _NotaCreditoId)
        {
            try
            {
                Servicios<NotaCreditoVenta> servicios = new Servicios<NotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Changes the document state of one note to _EstadoDocumentoId through
        /// spNotasCreditoVentaModificarEstadoDocumento. The key is sent as _NotaCreditoId, as in
        /// Modificar.
        /// </summary>
        public void ModificarEstado(int _NotaCreditoId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySqlParameter param1 = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);
                MySqlParameter param2 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // actualiza
                servicios.Update("spNotasCreditoVentaModificarEstadoDocumento", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Reportes
        /// <summary>
        /// Report query over a number range at one emission point, returning
        /// ComprobantesNotaCreditoVenta rows. Whether _NumeroDesde and _NumeroHasta are inclusive,
        /// and what happens when Desde is greater than Hasta, is left to the procedure.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // The report helpers are typed to ComprobantesNotaCreditoVenta, so Select maps the
                // rows to that type instead of to NotaCreditoVenta.
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter param3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesPorNumero", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// This overload adds a customer filter. It calls the same procedure as
        /// ConsultarComprobantesPorTerceroPorNumero, with the parameters in the same order
        /// (_TerceroId first), even though its own signature takes _PuntoEmisionId first.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesPorNumero(int _PuntoEmisionId, int _TerceroId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                // The parameter order is tercero, emission point, then range. It differs from the
                // argument order of this overload.
                MySqlParameter param1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter param2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter param4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesPorTerceroPorNumero", param1, param2, param3, param4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same five values as ModificarNumeracion in the same order, but runs
        /// spNotasCreditoVentaModificarNumeracionDocumento. The two methods differ only in the
        /// procedure they call.
        /// </summary>
        public void ModificarNumeracionDocumento(int _NotaCreditoVentaId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySqlParameter param1 = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);
                MySqlParameter param2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param3 = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter param4 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter param5 = new MySqlParameter("_Numero", _Numero);

                // actualiza
                servicios.Update("spNotasCreditoVentaModificarNumeracionDocumento", param1, param2, param3, param4, param5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Date-range report for one emission point. _FechaDesde and _FechaHasta are sent as full
        /// DateTime values, so any time-of-day part goes to the procedure unchanged.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter param3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesPorFecha", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }


        /// <summary>
        /// Number-range report limited to one document state. _EstadoDocumentoId is sent last,
        /// after the range.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter param3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter param4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesPorEstadoPorNumero", param1, param2, param3, param4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Date-range report limited to one document state. The parameter layout matches the number
        /// version, with dates in place of numbers.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter param3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter param4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesPorEstadoPorFecha", param1, param2, param3, param4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Number-range report for one customer at one emission point. It runs the same procedure
        /// and parameter order as the four-argument ConsultarComprobantesPorNumero overload.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesPorTerceroPorNumero(int _TerceroId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter param2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter param4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesPorTerceroPorNumero", param1, param2, param3, param4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Date-range report for one customer at one emission point. _TerceroId is sent first.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter param2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter param4 = new MySqlParameter("_FechaHasta", _FechaHasta);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesPorTerceroPorFecha", param1, param2, param3, param4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Combines the customer, number range and document state filters. The five parameters are
        /// sent in the order tercero, emission point, from, to, state.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _TerceroId, int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter param2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter param4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter param5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesPorTerceroPorEstadoPorNumero", param1, param2, param3, param4, param5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Combines the customer, date range and document state filters. The procedure name
        /// shortens the filter part to TerceroEstadoFecha, unlike the number version.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _TerceroId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter param2 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter param4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter param5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesPorTerceroEstadoFecha", param1, param2, param3, param4, param5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Monthly ATS report for one year and month. It skips Servicios and calls
        /// BaseDatos.Get().ExecuteQueryDataSet directly, so the result is an untyped DataSet whose
        /// tables and columns are set by the procedure.
        /// </summary>
        public DataSet ConsultarATS(int _Orden, int _Ano, int _Mes)
        {
            try
            {
                MySqlParameter param1 = new MySqlParameter("_Orden", _Orden);
                MySqlParameter param2 = new MySqlParameter("_Ano", _Ano);
                MySqlParameter param3 = new MySqlParameter("_Mes", _Mes);

                // The three parameters go in the order order, year, month. _Orden is passed
                // through without being checked.
                return BaseDatos.Get().ExecuteQueryDataSet("spNotasCreditoVentaConsultarATS", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Same rows as the monthly ConsultarATS, for the months _MesInicio to _MesFin of one year.
        /// </summary>
        public DataSet ConsultarATS(int _Orden, int _Ano, int _MesInicio, int _MesFin)
        {
            try
            {
                // The variables here are named after the values instead of param1 to param4. They
                // are still passed in the order order, year, first month, last month.
                MySqlParameter Orden = new MySqlParameter("_Orden", _Orden);
                MySqlParameter Ano = new MySqlParameter("_Ano", _Ano);
                MySqlParameter MesInicio = new MySqlParameter("_MesInicio", _MesInicio);
                MySqlParameter MesFin = new MySqlParameter("_MesFin", _MesFin);
                // A different procedure from the monthly overload. The month bounds are sent as
                // given, with no check that _MesInicio is not greater than _MesFin.
                return BaseDatos.Get().ExecuteQueryDataSet("spNotasCreditoVentaConsultarATSPorRangoMeses", Orden, Ano, MesInicio, MesFin);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Date-range report of approved vouchers at one emission point. The approval filter lives
        /// entirely in the named procedure; only the point and dates are sent.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesAprobadosPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter param3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesAprobadosPorFecha", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// The counterpart of the approved report with the same three parameters. The filter that
        /// picks non-approved vouchers is inside
        /// spNotasCreditoVentaConsultarComprobantesNoAprobadosPorFecha.
        /// </summary>
        public List<ComprobantesNotaCreditoVenta> ConsultarComprobantesNoAprobadosPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesNotaCreditoVenta> servicios = new Servicios<ComprobantesNotaCreditoVenta>();
                MySqlParameter param1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter param2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter param3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                // consulta
                return servicios.Select("spNotasCreditoVentaConsultarComprobantesNoAprobadosPorFecha", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        #endregion

        /// <summary>
        /// Sets only TotalCostos of one note through spNotasCreditoVentaModificarTotalCosto. The
        /// same figure is also sent by Modificar and Agregar, so a later full update writes its own
        /// value.
        /// </summary>
        public void ModificarTotalCosto(int _NotaCreditoVentaId, decimal _TotalCostos)
        {
            try
            {
                Servicios<Entidades.DetalleVenta> servicios = new Servicios<Entidades.DetalleVenta>();
                MySqlParameter param1 = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);
                // The decimal is passed as given. Rounding or scale is decided by the procedure
                // and the column.
                MySqlParameter param2 = new MySqlParameter("_TotalCostos", _TotalCostos);
                // actualiza
                servicios.Update("spNotasCreditoVentaModificarTotalCosto", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    

        /// <summary>
        /// Identifies the note by series and sequence number instead of by id, and runs
        /// spNotasCreditoVentaCambiarInventarioGasto. Because it uses no establishment or emission
        /// point, the procedure alone decides which notes share that series and number.
        /// </summary>
        public void CambiarInventarioGasto(string serie, int numero)
        {
            try
            {
                // The two parameters are built inline in the Update call instead of in named
                // variables. They are sent as series first, then number.
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spNotasCreditoVentaCambiarInventarioGasto",
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Numero", numero));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
