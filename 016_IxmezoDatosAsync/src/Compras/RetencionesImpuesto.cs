/*
 * Wraps the MySQL stored procedures that read and write withholding vouchers (comprobantes de
 * retención), with one public method per procedure. Each call builds MySqlParameter objects from
 * its arguments and creates a fresh Servicios<T> helper for the row type it reads or writes. It
 * then passes the procedure name and those parameters to the helper's Select, Insert or Update.
 * The summary query instead goes through BaseDatos.Get().ExecuteQueryDataSet and returns a raw
 * DataSet. The class has no fields, so calls share no state beyond the instance Get returns and
 * need no set order. Every data method rethrows any exception as a BaseDatosException that carries
 * only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Compras
{
    /// <summary>
    /// Holds no data of its own. Callers reach it as RetencionesImpuesto.Get() and call methods on
    /// that instance, since the constructor is private.
    /// </summary>
    public class RetencionesImpuesto
    {
        /// <summary>
        /// Private, so code outside this class cannot create an instance with new. The only shown
        /// way to obtain one is Get.
        /// </summary>
        private RetencionesImpuesto() { }

        /// <summary>
        /// Returns whatever Singleton&lt;RetencionesImpuesto&gt;.Instancia holds. How and when that
        /// instance is created is decided by Singleton, not here.
        /// </summary>
        public static RetencionesImpuesto Get()
        {
            return Singleton<RetencionesImpuesto>.Instancia;
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificarNumeroDocumento permite modificar numero del documento.
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_Autorizacion"></param>
        /// <param name="_Numero"></param>
        public void ModificarNumeroDocumento(Int32 _RetencionImpuestoId, String _Autorizacion, Int32 _Numero)
        {
            // Sends the voucher id with a new authorization string and number. Unlike
            // ModificarNumeracionDocumento it carries no _Serie or _PuntoEmisionId, so only these
            // three values reach the procedure.
            try
            {
                // A new helper is built on every call. It is typed on Documento, the procedure
                // name and parameters are all it receives, and any result from Update is not used.
                Servicios<Documento> MySqlHelper = new Servicios<Documento>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter Autorizacion = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter Numero = new MySqlParameter("_Numero", _Numero);

                MySqlHelper.Update("spRetencionesImpuestoModificarNumeroDocumento", RetencionImpuestoId, Autorizacion, Numero);
            }
            catch (Exception ex)
            {
                // Any failure inside the try, whether building a parameter or running the call, is
                // rethrown as BaseDatosException with just ex.Message. Callers therefore see
                // neither the original exception type nor its stack trace.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificarNumeracionDocumento permte modificar la numeración de un documento
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_Autorizacion"></param>
        /// <param name="_Serie"></param>
        /// <param name="_Numero"></param>
        public void ModificarNumeracionDocumento(Int32 _RetencionImpuestoId, Int32 _PuntoEmisionId, String _Autorizacion, String _Serie, Int32 _Numero)
        {
            // The widest of the numbering updates: five values go out, adding _PuntoEmisionId and
            // _Serie to the authorization and number. This is the method to use when those two
            // must change along with the number.
            try
            {
                Servicios<Documento> MySqlHelper = new Servicios<Documento>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter Autorizacion = new MySqlParameter("_Autorizacion", _Autorizacion);
                // Serie travels as text and Numero as Int32, matching the types of this method's
                // arguments. No conversion or check happens before they are handed to the helper.
                MySqlParameter Serie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter Numero = new MySqlParameter("_Numero", _Numero);

                MySqlHelper.Update("spRetencionesImpuestoModificarNumeracionDocumento", RetencionImpuestoId, PuntoEmisionId, Autorizacion, Serie, Numero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificarNumeroReferencia permite modificar la numeración de un documento de referencia
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_Autorizacion"></param>
        /// <param name="_Serie"></param>
        /// <param name="_Numero"></param>
        public void ModificarNumeroReferencia(Int32 _RetencionImpuestoId, String _Autorizacion, String _Serie, Int32 _Numero)
        {
            // Aimed at the reference document fields, yet it names its parameters the plain
            // _Autorizacion, _Serie and _Numero. Agregar and Modificar use the *Referencia names,
            // so which columns these values reach is decided inside the procedure.
            try
            {
                Servicios<Documento> MySqlHelper = new Servicios<Documento>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter Autorizacion = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter Serie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter Numero = new MySqlParameter("_Numero", _Numero);

                MySqlHelper.Update("spRetencionesImpuestoModificarNumeroReferencia", RetencionImpuestoId, Autorizacion, Serie, Numero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificarNumeracion actualiza la numeración del comprobante de retención
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_Numero"></param>
        public void ModificarNumeracion(Int32 _RetencionImpuestoId, Int32 _Numero)
        {
            // The narrowest numbering update: only the id and _Numero go out. Authorization,
            // series and emission point are not sent at all.
            try
            {
                Servicios<Documento> MySqlHelper = new Servicios<Documento>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter Numero = new MySqlParameter("_Numero", _Numero);

                MySqlHelper.Update("spRetencionesImpuestoModificarNumeracion", RetencionImpuestoId, Numero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #region Consultas

        /// <summary>
        /// El documento spRetencionesImpuestoConsultar obtiene una lista de un documento de comprobante de retención
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <returns></returns>
        public List<RetencionImpuesto> Consultar(Int32 _RetencionImpuestoId)
        {
            // Returns the list from Servicios<RetencionImpuesto>.Select for a single id. The
            // result is a list rather than one object, so callers wanting one voucher must check
            // how many elements came back before taking one.
            try
            {
                Servicios<RetencionImpuesto> MySqlHelper = new Servicios<RetencionImpuesto>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);

                return MySqlHelper.Select("spRetencionesImpuestoConsultar", RetencionImpuestoId);
            }
            catch (Exception ex)
            {
                // A failed query throws BaseDatosException here instead of returning, so the
                // caller can tell a database error apart from a query that simply found nothing.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoConsultarPorNumero obtiene una lista por el número del documento
        /// </summary>
        /// <param name="_EstablecimientoId"></param>
        /// <param name="_Serie"></param>
        /// <param name="_Numero"></param>
        /// <returns></returns>
        public List<RetencionImpuesto> ConsultarPorNumero(Int32 _EstablecimientoId, String _Serie, Int32 _Numero)
        {
            // Looks up a voucher by its own series and number within _EstablecimientoId. The list
            // queries below key on _PuntoEmisionId instead, so the caller must pass an
            // establishment id here, not an emission point id.
            try
            {
                Servicios<RetencionImpuesto> MySqlHelper = new Servicios<RetencionImpuesto>();

                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter Serie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter Numero = new MySqlParameter("_Numero", _Numero);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarPorNumero", EstablecimientoId, Serie, Numero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoConsultarPorNumeroReferencia obtiene una lista por el número de referencia del documento
        /// </summary>
        /// <param name="_DocumentoId"></param>
        /// <param name="_SerieReferencia"></param>
        /// <param name="_NumeroReferencia"></param>
        /// <returns></returns>
        public List<RetencionImpuesto> ConsultarPorNumeroReferencia(Int32 _DocumentoId, String _SerieReferencia, Int32 _NumeroReferencia)
        {
            // Searches by the referenced document. For example, DocumentoId 1, series "001" and
            // number 25 go out as _DocumentoId 1, _SerieReferencia "001" and _NumeroReferencia 25,
            // with no other filter added.
            try
            {
                Servicios<RetencionImpuesto> MySqlHelper = new Servicios<RetencionImpuesto>();

                MySqlParameter DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter SerieReferencia = new MySqlParameter("_SerieReferencia", _SerieReferencia);
                MySqlParameter NumeroReferencia = new MySqlParameter("_NumeroReferencia", _NumeroReferencia);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarPorNumeroReferencia", DocumentoId, SerieReferencia, NumeroReferencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoConsultarPorTerceroPorNumeroReferencia obtiene una lista por tercero y por número de referencia del documento
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <param name="_DocumentoId"></param>
        /// <param name="_SerieReferencia"></param>
        /// <param name="_NumeroReferencia"></param>
        /// <returns></returns>
        public List<RetencionImpuesto> ConsultarPorTerceroPorNumeroReferencia(Int32 _TerceroId, Int32 _DocumentoId, String _SerieReferencia, Int32 _NumeroReferencia)
        {
            // Adds _TerceroId, sent first, to the same three reference values used by
            // ConsultarPorNumeroReferencia. Everything else about the call is identical.
            try
            {
                Servicios<RetencionImpuesto> MySqlHelper = new Servicios<RetencionImpuesto>();

                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter SerieReferencia = new MySqlParameter("_SerieReferencia", _SerieReferencia);
                MySqlParameter NumeroReferencia = new MySqlParameter("_NumeroReferencia", _NumeroReferencia);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarPorTerceroPorNumeroReferencia", TerceroId, DocumentoId, SerieReferencia, NumeroReferencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion Consultas

        #region Operaciones

        /// <summary>
        /// El documento spRetencionesImpuestoAgregar ingresa un comprobante de retención
        /// </summary>
        /// <param name="retencionImpuesto"></param>
        /// <returns></returns>
        public Int32 Agregar(RetencionImpuesto retencionImpuesto)
        {
            // Maps the entity's properties one by one onto 30 named parameters. A null
            // retencionImpuesto fails on the first property read, which is inside the try. It
            // therefore reaches the caller as BaseDatosException rather than as an argument error.
            try
            {
                Servicios<RetencionImpuesto> MySqlHelper = new Servicios<RetencionImpuesto>();

                // The local is named TerceroId, but the parameter it builds is _PuntoEmisionId
                // with the entity's PuntoEmisionId. Only the string name and the value are sent,
                // and the actual _TerceroId goes out through TerceroId1 below.
                MySqlParameter TerceroId = new MySqlParameter("_PuntoEmisionId", retencionImpuesto.PuntoEmisionId);
                MySqlParameter DocumentoId = new MySqlParameter("_DocumentoId", retencionImpuesto.DocumentoId);
                MySqlParameter TerceroId1 = new MySqlParameter("_TerceroId", retencionImpuesto.TerceroId);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", retencionImpuesto.EstadoDocumentoId);
                MySqlParameter CuentaContableIVABienesId = new MySqlParameter("_CuentaContableIVABienesId", retencionImpuesto.CuentaContableIVABienesId);
                MySqlParameter CuentaContableIVAServiciosId = new MySqlParameter("_CuentaContableIVAServiciosId", retencionImpuesto.CuentaContableIVAServiciosId);
                MySqlParameter FechaEmision = new MySqlParameter("_FechaEmision", retencionImpuesto.FechaEmision);
                MySqlParameter DatosReferenciaAutorizacion = new MySqlParameter("_AutorizacionReferencia", retencionImpuesto.AutorizacionReferencia);
                // The lower-case local serie is the reference series (_SerieReferencia). The later
                // Serie is a separate parameter, _Serie, for the voucher's own series, so keep the
                // two apart when editing.
                MySqlParameter  serie= new MySqlParameter("_SerieReferencia", retencionImpuesto.SerieReferencia);
                MySqlParameter DatosReferenciaNumero = new MySqlParameter("_NumeroReferencia", retencionImpuesto.NumeroReferencia);
                MySqlParameter FechaEmisionReferencia = new MySqlParameter("_FechaEmisionReferencia", retencionImpuesto.FechaEmisionReferencia);
                MySqlParameter FechaCaducidadReferencia = new MySqlParameter("_FechaCaducidadReferencia", retencionImpuesto.FechaCaducidadReferencia);
                MySqlParameter IVABienes = new MySqlParameter("_IVABienes", retencionImpuesto.IVABienes);
                MySqlParameter IVAServicios = new MySqlParameter("_IVAServicios", retencionImpuesto.IVAServicios);
                MySqlParameter IVA = new MySqlParameter("_IVA", retencionImpuesto.IVA);
                // Concept ids for goods and services are sent only here. Modificar and the
                // single-field updates carry no ConceptoRetencion id, so after creation this class
                // does not resend them.
                MySqlParameter ConceptoRetencionIVABienesId = new MySqlParameter("_ConceptoRetencionIVABienesId", retencionImpuesto.ConceptoRetencionIVABienesId);
                MySqlParameter ConceptoRetencionIVAServiciosId = new MySqlParameter("_ConceptoRetencionIVAServiciosId", retencionImpuesto.ConceptoRetencionIVAServiciosId);
                MySqlParameter PorcentajeRetencionIVABienes = new MySqlParameter("_PorcentajeRetencionIVABienes", retencionImpuesto.PorcentajeRetencionIVABienes);
                MySqlParameter PorcentajeRetencionIVAServicios = new MySqlParameter("_PorcentajeRetencionIVAServicios", retencionImpuesto.PorcentajeRetencionIVAServicios);
                MySqlParameter PorcentajeRetencionIVA = new MySqlParameter("_PorcentajeRetencionIVA", retencionImpuesto.PorcentajeRetencionIVA);
                MySqlParameter ValorRetencionIVABienes = new MySqlParameter("_ValorRetencionIVABienes", retencionImpuesto.ValorRetencionIVABienes);
                MySqlParameter ValorRetencionIVAServicios = new MySqlParameter("_ValorRetencionIVAServicios", retencionImpuesto.ValorRetencionIVAServicios);
                // The voucher's own authorization, series and number. Modificar leaves these three
                // out, and ModificarNumeroDocumento, ModificarNumeracionDocumento and
                // ModificarNumeracion send them after creation.
                MySqlParameter Autorizacion = new MySqlParameter("_Autorizacion", retencionImpuesto.Autorizacion);
                MySqlParameter Serie = new MySqlParameter("_Serie", retencionImpuesto.Serie);
                MySqlParameter Numero = new MySqlParameter("_Numero", retencionImpuesto.Numero);
                // The access key is set on insert. ModificarClaveAcceso replaces it later without
                // touching any other field.
                MySqlParameter ClaveAcceso = new MySqlParameter("_ClaveAcceso", retencionImpuesto.ClaveAcceso);
                MySqlParameter TotalRetencionIVA = new MySqlParameter("_TotalRetencionIVA", retencionImpuesto.TotalRetencionIVA);
                MySqlParameter TotalRetencionImpuestoRenta = new MySqlParameter("_TotalRetencionImpuestoRenta", retencionImpuesto.TotalRetencionImpuestoRenta);
                MySqlParameter Total = new MySqlParameter("_Total", retencionImpuesto.Total);
                MySqlParameter Notas = new MySqlParameter("_Notas", retencionImpuesto.Notas);

                // The entity itself is passed ahead of the parameters, and the Int32 from Insert
                // is returned straight to the caller. What that number holds depends on
                // Servicios.Insert and the procedure, not on this method.
                return MySqlHelper.Insert("spRetencionesImpuestoAgregar", retencionImpuesto, TerceroId, DocumentoId, TerceroId1, EstadoDocumentoId, CuentaContableIVABienesId, CuentaContableIVAServiciosId, FechaEmision,
                    DatosReferenciaAutorizacion, serie, DatosReferenciaNumero, FechaEmisionReferencia, FechaCaducidadReferencia, IVABienes, IVAServicios, IVA, ConceptoRetencionIVABienesId, ConceptoRetencionIVAServiciosId,
                    PorcentajeRetencionIVABienes, PorcentajeRetencionIVAServicios, PorcentajeRetencionIVA, ValorRetencionIVABienes, ValorRetencionIVAServicios,
                    Autorizacion, Serie, Numero, ClaveAcceso, TotalRetencionIVA, TotalRetencionImpuestoRenta, Total, Notas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificar permite modificar un comprobante de retención
        /// </summary>
        /// <param name="retencionImpuesto"></param>
        public void Modificar(RetencionImpuesto retencionImpuesto)
        {
            // Sends 25 parameters keyed by _RetencionImpuestoId. Compared with Agregar it drops
            // _PuntoEmisionId and the voucher's own _Autorizacion, _Serie and _Numero, which the
            // numbering methods cover, and both concept ids, which no update here sends.
            try
            {
                Servicios<RetencionImpuesto> MySqlHelper = new Servicios<RetencionImpuesto>();

                // The id is what Agregar lacks: it names the existing row to change, so an entity
                // with an unset RetencionImpuestoId sends whatever default value that property
                // holds.
                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", retencionImpuesto.RetencionImpuestoId);
                MySqlParameter DocumentoId = new MySqlParameter("_DocumentoId", retencionImpuesto.DocumentoId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", retencionImpuesto.TerceroId);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", retencionImpuesto.EstadoDocumentoId);
                MySqlParameter CuentaContableIVABienesId = new MySqlParameter("_CuentaContableIVABienesId", retencionImpuesto.CuentaContableIVABienesId);
                MySqlParameter CuentaContableIVAServiciosId = new MySqlParameter("_CuentaContableIVAServiciosId", retencionImpuesto.CuentaContableIVAServiciosId);
                MySqlParameter ClaveAcceso = new MySqlParameter("_ClaveAcceso", retencionImpuesto.ClaveAcceso);
                MySqlParameter FechaEmision = new MySqlParameter("_FechaEmision", retencionImpuesto.FechaEmision);
                MySqlParameter DatosReferenciaAutorizacion = new MySqlParameter("_AutorizacionReferencia", retencionImpuesto.AutorizacionReferencia);
                MySqlParameter DatosReferenciaSerie = new MySqlParameter("_SerieReferencia", retencionImpuesto.SerieReferencia);
                MySqlParameter DatosReferenciaNumero = new MySqlParameter("_NumeroReferencia", retencionImpuesto.NumeroReferencia);
                MySqlParameter FechaEmisionReferencia = new MySqlParameter("_FechaEmisionReferencia", retencionImpuesto.FechaEmisionReferencia);
                MySqlParameter FechaCaducidadReferencia = new MySqlParameter("_FechaCaducidadReferencia", retencionImpuesto.FechaCaducidadReferencia);

                MySqlParameter IVABienes = new MySqlParameter("_IVABienes", retencionImpuesto.IVABienes);
                MySqlParameter IVAServicios = new MySqlParameter("_IVAServicios", retencionImpuesto.IVAServicios);
                MySqlParameter IVA = new MySqlParameter("_IVA", retencionImpuesto.IVA);
                MySqlParameter PorcentajeRetencionIVABienes = new MySqlParameter("_PorcentajeRetencionIVABienes", retencionImpuesto.PorcentajeRetencionIVABienes);
                MySqlParameter PorcentajeRetencionIVAServicios = new MySqlParameter("_PorcentajeRetencionIVAServicios", retencionImpuesto.PorcentajeRetencionIVAServicios);
                MySqlParameter PorcentajeRetencionIVA = new MySqlParameter("_PorcentajeRetencionIVA", retencionImpuesto.PorcentajeRetencionIVA);
                MySqlParameter ValorRetencionIVABienes = new MySqlParameter("_ValorRetencionIVABienes", retencionImpuesto.ValorRetencionIVABienes);
                MySqlParameter ValorRetencionIVAServicios = new MySqlParameter("_ValorRetencionIVAServicios", retencionImpuesto.ValorRetencionIVAServicios);

                MySqlParameter TotalRetencionIVA = new MySqlParameter("_TotalRetencionIVA", retencionImpuesto.TotalRetencionIVA);
                MySqlParameter TotalRetencionImpuestoRenta = new MySqlParameter("_TotalRetencionImpuestoRenta", retencionImpuesto.TotalRetencionImpuestoRenta);
                MySqlParameter Total = new MySqlParameter("_Total", retencionImpuesto.Total);
                MySqlParameter Notas = new MySqlParameter("_Notas", retencionImpuesto.Notas);

                // Unlike the single-field updates, this Update call receives the entity before the
                // parameters. That is the same shape Agregar uses with Insert.
                MySqlHelper.Update("spRetencionesImpuestoModificar", retencionImpuesto, RetencionImpuestoId, DocumentoId, TerceroId, EstadoDocumentoId, CuentaContableIVABienesId, CuentaContableIVAServiciosId, ClaveAcceso,
                    FechaEmision, DatosReferenciaAutorizacion, DatosReferenciaSerie, DatosReferenciaNumero, FechaEmisionReferencia, FechaCaducidadReferencia, IVABienes, IVAServicios, IVA,
                    PorcentajeRetencionIVABienes, PorcentajeRetencionIVAServicios, PorcentajeRetencionIVA, ValorRetencionIVABienes, ValorRetencionIVAServicios,
                    TotalRetencionIVA, TotalRetencionImpuestoRenta, Total, Notas);
            }
            catch (Exception ex)
            {
                // Wraps every failure, including a null entity found on the first property read,
                // in BaseDatosException with only the message text.
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion Operaciones

        #region Consultas Fechas

        /// <summary>
        ///  ConsultarComprobantesPorFecha obtiene una lista de comprobantes de retención por fecha
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, String _Referencia)
        {
            // Lists voucher summaries for one emission point between _FechaDesde and _FechaHasta,
            // plus a _Referencia text argument. The DateTime values are sent unchanged, so any
            // time-of-day the caller sets is part of the bounds the procedure receives.
            try
            {
                // Typed on ComprobantesRetencionesImpuesto, the row shape shared by every list
                // query in the date, number and approval groups.
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter Referencia = new MySqlParameter("_Referencia", _Referencia);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarComprobantesPorFecha", PuntoEmisionId, FechaDesde, FechaHasta, Referencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarComprobantesPorTerceroPorFecha obtiene una lista de comprobantes de retención por fecha y por tercero
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_TerceroId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorTerceroPorFecha(Int32 _PuntoEmisionId, Int32 _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta, String _Referencia)
        {
            try
            {
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter Referencia = new MySqlParameter("_Referencia", _Referencia);

                // Adds _TerceroId right after _PuntoEmisionId. Otherwise it sends the same four
                // values as ConsultarComprobantesPorFecha.
                return MySqlHelper.Select("spRetencionesImpuestoConsultarComprobantesPorTerceroPorFecha",
                    PuntoEmisionId, TerceroId, FechaDesde, FechaHasta, Referencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarComprobantesPorEstadoPorFecha obtiene una lista de comprobantes de retención por fecha
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_EstadoDocumento"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorEstadoPorFecha(Int32 _PuntoEmisionId, Int32 _EstadoDocumento, DateTime _FechaDesde, DateTime _FechaHasta, String _Referencia)
        {
            // The state goes out as _EstadoDocumento, without the Id suffix that ModificarEstado
            // uses in _EstadoDocumentoId. The procedure name also lacks the word Comprobantes
            // found in the plain date and tercero queries.
            try
            {
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter EstadoDocumento = new MySqlParameter("_EstadoDocumento", _EstadoDocumento);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter Referencia = new MySqlParameter("_Referencia", _Referencia);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarPorEstadoPorFecha",
                    PuntoEmisionId, EstadoDocumento, FechaDesde, FechaHasta, Referencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarComprobantesPorTerceroPorEstadoPorFecha obtiene una lista de comprobantes de retención por fecha y por tercero
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_TerceroId"></param>
        /// <param name="_EstadoDocumento"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorTerceroPorEstadoPorFecha(Int32 _PuntoEmisionId, Int32 _TerceroId, Int32 _EstadoDocumento, DateTime _FechaDesde, DateTime _FechaHasta, String _Referencia)
        {
            // Combines the tercero and state filters into six values: emission point, tercero,
            // state, both dates and the reference text.
            try
            {
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter EstadoDocumento = new MySqlParameter("_EstadoDocumento", _EstadoDocumento);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter Referencia = new MySqlParameter("_Referencia", _Referencia);

                // The procedure name again omits Comprobantes, like the other state-filtered
                // queries, so check the exact name before renaming anything.
                return MySqlHelper.Select("spRetencionesImpuestoConsultarPorTerceroPorEstadoPorFecha",
                    PuntoEmisionId, TerceroId, EstadoDocumento, FechaDesde, FechaHasta, Referencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion Consultas Fechas

        #region Consultas Numeros

        /// <summary>
        /// ConsultarComprobantesPorNumero obtiene una lista de comprobantes de retención por número
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorNumero(Int32 _PuntoEmisionId, Int32 _NumeroDesde, Int32 _NumeroHasta, String _Referencia)
        {
            // Same shape as the date queries, with an Int32 range in place of dates. For example,
            // 100 and 150 go out as _NumeroDesde 100 and _NumeroHasta 150; whether the ends are
            // inclusive is settled by the procedure.
            try
            {
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter NumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter Referencia = new MySqlParameter("_Referencia", _Referencia);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarComprobantesPorNumero",
                    PuntoEmisionId, NumeroDesde, NumeroHasta, Referencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarComprobantesPorTerceroPorNumero obtiene una lista de comprobantes de retención por número y por tercero
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_TerceroId"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorTerceroPorNumero(Int32 _PuntoEmisionId, Int32 _TerceroId, Int32 _NumeroDesde, Int32 _NumeroHasta, String _Referencia)
        {
            // Adds _TerceroId to the number-range query. The four remaining values are the same as
            // in ConsultarComprobantesPorNumero.
            try
            {
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter NumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter Referencia = new MySqlParameter("_Referencia", _Referencia);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarComprobantesPorTerceroPorNumero",
                    PuntoEmisionId, TerceroId, NumeroDesde, NumeroHasta, Referencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarComprobantesPorEstadoPorNumero obtiene una lista de comprobantes de retención por número
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_EstadoDocumento"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorEstadoPorNumero(Int32 _PuntoEmisionId, Int32 _EstadoDocumento, Int32 _NumeroDesde, Int32 _NumeroHasta, String _Referencia)
        {
            // The state filter uses _EstadoDocumento and a procedure name without Comprobantes,
            // mirroring ConsultarComprobantesPorEstadoPorFecha.
            try
            {
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter EstadoDocumento = new MySqlParameter("_EstadoDocumento", _EstadoDocumento);
                MySqlParameter NumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter Referencia = new MySqlParameter("_Referencia", _Referencia);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarPorEstadoPorNumero",
                    PuntoEmisionId, EstadoDocumento, NumeroDesde, NumeroHasta, Referencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarComprobantesPorTerceroPorEstadoPorNumero obtiene una lista de comprobantes de retención por número y por tercero
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_TerceroId"></param>
        /// <param name="_EstadoDocumento"></param>
        /// <param name="_NumeroDesde"></param>
        /// <param name="_NumeroHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesPorTerceroPorEstadoPorNumero(Int32 _PuntoEmisionId, Int32 _TerceroId, Int32 _EstadoDocumento, Int32 _NumeroDesde, Int32 _NumeroHasta, String _Referencia)
        {
            // Six values for tercero, state and number range, sent to
            // spRetencionesImpuestoConsultarPorTerceroPorEstadoPorNumero.
            try
            {
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter EstadoDocumento = new MySqlParameter("_EstadoDocumento", _EstadoDocumento);
                MySqlParameter NumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter Referencia = new MySqlParameter("_Referencia", _Referencia);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarPorTerceroPorEstadoPorNumero",
                    PuntoEmisionId, TerceroId, EstadoDocumento, NumeroDesde, NumeroHasta, Referencia);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion Consultas Numeros

        /// <summary>
        /// El documento spRetencionesImpuestoModificarDocumento modifica el documento para las retenciones asociadas al comprobante
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_DocumentoId"></param>
        public void ModificarDocumento(Int32 _RetencionImpuestoId, Int32 _DocumentoId)
        {
            // Points the voucher at another document id. Only the voucher id and _DocumentoId go
            // out.
            try
            {
                // This helper is typed on Compra, while the numbering updates use Documento.
                // Either way, these Update calls pass only the procedure name and two parameters,
                // not an entity.
                Servicios<Compra> MySqlHelper = new Servicios<Compra>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);

                MySqlHelper.Update("spRetencionesImpuestoModificarDocumento", RetencionImpuestoId, DocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificarTercero modifica el tercero para las retenciones asociadas al comprobante
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_TerceroId"></param>
        public void ModificarTercero(Int32 _RetencionImpuestoId, Int32 _TerceroId)
        {
            // The id-based overload. The other ModificarTercero finds the voucher by series and
            // number and names the tercero by identification text.
            try
            {
                Servicios<Compra> MySqlHelper = new Servicios<Compra>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);

                MySqlHelper.Update("spRetencionesImpuestoModificarTercero", RetencionImpuestoId, TerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificarEstadoDocumento modifica el estado del comprobante de retención
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_EstadoDocumentoId"></param>
        public void ModificarEstado(Int32 _RetencionImpuestoId, Int32 _EstadoDocumentoId)
        {
            // Sends _EstadoDocumentoId, while the list queries name the state _EstadoDocumento.
            // Each spelling belongs to its own procedure.
            try
            {
                Servicios<Compra> MySqlHelper = new Servicios<Compra>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                MySqlHelper.Update("spRetencionesImpuestoModificarEstadoDocumento", RetencionImpuestoId, EstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificarFechaEmision permite modificar la fecha de emisión del comprobante de retención
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_FechaEmision"></param>
        public void ModificarFechaEmision(Int32 _RetencionImpuestoId, DateTime _FechaEmision)
        {
            // Changes only the voucher's own emission date. The reference emission and expiry
            // dates are sent only by Agregar and Modificar.
            try
            {
                Servicios<Compra> MySqlHelper = new Servicios<Compra>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter FechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                MySqlHelper.Update("spRetencionesImpuestoModificarFechaEmision", RetencionImpuestoId, FechaEmision);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificarClaveAcceso modifica la clave de acceso del comprobante de retención
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_ClaveAcceso"></param>
        public void ModificarClaveAcceso(Int32 _RetencionImpuestoId, String _ClaveAcceso)
        {
            // The access key text is handed over exactly as given, with no length or format check
            // in this class.
            try
            {
                Servicios<Compra> MySqlHelper = new Servicios<Compra>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter ClaveAcceso = new MySqlParameter("_ClaveAcceso", _ClaveAcceso);

                MySqlHelper.Update("spRetencionesImpuestoModificarClaveAcceso", RetencionImpuestoId, ClaveAcceso);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// El documento spRetencionesImpuestoModificarMontoCero modifica la retención de renta con monto cero del comprobante
        /// </summary>
        /// <param name="_RetencionImpuestoId"></param>
        /// <param name="_RetencionRentaMontoCero"></param>
        public void ModificarMontoCero(Int32 _RetencionImpuestoId, String _RetencionRentaMontoCero)
        {
            // _RetencionRentaMontoCero is a String, not a number or flag. Whatever text the caller
            // passes is sent unchanged, and no check is made here.
            try
            {
                Servicios<Compra> MySqlHelper = new Servicios<Compra>();

                MySqlParameter RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
                MySqlParameter RetencionRentaMontoCero = new MySqlParameter("_RetencionRentaMontoCero", _RetencionRentaMontoCero);

                MySqlHelper.Update("spRetencionesImpuestoModificarMontoCero", RetencionImpuestoId, RetencionRentaMontoCero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #region Consultas pendiente aprobación

        /// <summary>
        /// ConsultarComprobantesAprobadosPorFecha obtiene comprobantes que esten aprobados
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesAprobadosPorFecha(Int32 _PuntoEmisionId,DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // Unlike the other date queries, it takes no _Referencia. Only the emission point and
            // the two dates are sent.
            try
            {
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarComprobantesAprobadosPorFecha", PuntoEmisionId, FechaDesde, FechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarComprobantesNoAprobadosPorFecha obtiene comprobantes que no esten aprobados
        /// </summary>
        /// <param name="_PuntoEmisionId"></param>
        /// <param name="_FechaDesde"></param>
        /// <param name="_FechaHasta"></param>
        /// <returns></returns>
        public List<ComprobantesRetencionesImpuesto> ConsultarComprobantesNoAprobadosPorFecha(Int32 _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // Same three parameters as ConsultarComprobantesAprobadosPorFecha; only the procedure
            // name differs. The split between approved and not approved is therefore made entirely
            // in the database.
            try
            {
                Servicios<ComprobantesRetencionesImpuesto> MySqlHelper = new Servicios<ComprobantesRetencionesImpuesto>();

                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return MySqlHelper.Select("spRetencionesImpuestoConsultarComprobantesNoAprobadosPorFecha", PuntoEmisionId, FechaDesde, FechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion Consultas pendiente aprobación

        /// <summary>
        /// The summary of the withholding vouchers of an emission point between two dates.
        /// </summary>
        public DataSet RetencionesImpuestoInventarioConsultarResumenPorPuntoEmision(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // Bypasses Servicios and returns the DataSet from BaseDatos.Get().ExecuteQueryDataSet.
            // Callers get tables and rows to read themselves, not typed entity lists.
            try
            {
                // The locals are named par, par1 and par2, but they are sent as _PuntoEmisionId,
                // _FechaDesde and _FechaHasta.
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par2 = new MySqlParameter("_FechaHasta", _FechaHasta);
                return BaseDatos.Get().ExecuteQueryDataSet("spRetencionesImpuestoInventarioConsultarResumenPorPuntoEmision", par, par1, par2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    

        /// <summary>
        /// This overload finds the voucher by _Serie and _Numero rather than an id, and the tercero
        /// by an _Identificacion string. It sends no emission point or establishment, so which row
        /// a given series and number select is decided by the procedure.
        /// </summary>
        public void ModificarTercero(string serie, int numero, string identificacion)
        {
            try
            {
                // Typed on the fully qualified Ixmezo.Entidades.Documento, the same type the
                // numbering updates use. The parameters are built inline in the Update call.
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spRetencionesImpuestoModificarTerceroPorNumero",
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Numero", numero),
                    new MySqlParameter("_Identificacion", identificacion));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends an old concept code, an Int32 ejercicio and a new code to
        /// spRetencionesImpuestoUnificarConceptosRetencion. These are text codes, not the
        /// ConceptoRetencion id values that Agregar sends.
        /// </summary>
        public void UnificarConceptosRetencion(string codigoConcepto, int ejercicio, string codigoConceptoNuevo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spRetencionesImpuestoUnificarConceptosRetencion",
                    new MySqlParameter("_CodigoConcepto", codigoConcepto),
                    new MySqlParameter("_Ejercicio", ejercicio),
                    new MySqlParameter("_CodigoConceptoNuevo", codigoConceptoNuevo));
            }
            catch (Exception ex)
            {
                // As in every method above, only the message survives the rethrow, so a failure
                // partway through this update cannot be told apart from others by exception type.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
