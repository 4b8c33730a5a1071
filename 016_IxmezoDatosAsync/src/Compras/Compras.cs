/*
 * Reads and writes purchase records in a MySQL database, one stored procedure per method, with
 * every procedure name written as a literal. Each data method wraps its arguments in
 * MySqlParameter objects, each named as it is sent, and then calls one of two helpers.
 * Servicios<T> is used through Select, Insert and Update, and BaseDatos.Get() through
 * ExecuteScalarDecimal and ExecuteQueryDataSet. Any exception inside a data method is rethrown as
 * a BaseDatosException that carries only the original message. The class has no fields, so calls
 * share no state here, and the class itself needs no call order. Callers obtain the instance
 * through Get, because the constructor is private.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using Ixmezo.Datos;

namespace Ixmezo.Datos.Async.Compras
{
    /// <summary>
    /// Holds no fields at all, so an instance carries no state between calls. Each method builds
    /// its own Servicios&lt;T&gt; or asks BaseDatos.Get() for the executor. Every method returns
    /// its value directly rather than a Task: void, a List, a decimal or a DataSet. Most methods
    /// differ only in the procedure literal and the parameter names, so the literal is what decides
    /// which database routine runs.
    /// </summary>
    public class Compras
    {

        #region Constructor

        /// <summary>
        /// The constructor is private and empty, so code outside this class cannot write new
        /// Compras(). The way in is Get, which returns Singleton&lt;Compras&gt;.Instancia.
        /// </summary>
        private Compras()
        {
        }

        /// <summary>
        /// Returns whatever Singleton&lt;Compras&gt;.Instancia yields. This is the only member
        /// without a try/catch, so nothing it throws is turned into a BaseDatosException.
        /// </summary>
        public static Compras Get()
        {
            return Singleton<Compras>.Instancia;
        }

        #endregion

        #region Métodos Actualizar Datos 

        /// <summary>
        /// Sends _CompraId and _ClaveAcceso to spComprasModificarClaveAcceso through the Update
        /// overload that takes only a procedure name and parameters, with no entity. No value is
        /// checked here: a null or empty key string is passed on exactly as received.
        /// </summary>
        public void ModificarClaveAcceso(int _CompraId, string _ClaveAcceso)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par1 = new MySqlParameter("_ClaveAcceso", _ClaveAcceso);

                oServicios.Update("spComprasModificarClaveAcceso", par, par1);                
            }
            catch (Exception ex)
            {
                // Builds a new BaseDatosException from ex.Message alone, and every catch block in
                // this class repeats that pattern. The original exception object is not handed to
                // the new one, so the caller sees only the text and not the original type or
                // stack. Failures while building parameters also land here, for example a null
                // reference when reading a property, and so do failures inside the procedure call.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes a purchase's own authorization and number but not its series. It passes
        /// _CompraId, _Autorizacion and _Numero (an int) to spComprasModificarNumeroDocumento.
        /// ModificarNumeracionDocumento also sends the emission point and series, and
        /// ModificarNumero sends only the number.
        /// </summary>
        public void ModificarNumeroDocumento(int _CompraId, string _Autorizacion, int _Numero)
        {
            try
            {
                Servicios<Documento> oServicios = new Servicios<Documento>();
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par1 = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter par2 = new MySqlParameter("_Numero", _Numero);

                oServicios.Update("spComprasModificarNumeroDocumento", par, par1, par2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// This is the widest of the numbering updates. It sends _CompraId, _PuntoEmisionId,
        /// _Autorizacion, _Serie and _Numero to spComprasModificarNumeracionDocumento. Of these
        /// fields, Modificar sends none, so after insert through Agregar this method and its
        /// narrower siblings are the ways this class changes them.
        /// </summary>
        public void ModificarNumeracionDocumento(int _CompraId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> oServicios = new Servicios<Documento>();
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par2 = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter par3 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter par4 = new MySqlParameter("_Numero", _Numero);

                oServicios.Update("spComprasModificarNumeracionDocumento", par, par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Updates the reference (supplier-side) series, authorization and number of one purchase.
        /// The values go out under the plain names _Serie, _Autorizacion and _Numero, the same
        /// names ModificarNumeracionDocumento uses for the purchase's own numbering. Which columns
        /// change is therefore decided only by the procedure spComprasModificarNumeroReferencia,
        /// not by the parameter names.
        /// </summary>
        public void ModificarNumeroReferencia(int _CompraId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> oServicios = new Servicios<Documento>();
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par1 = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter par2 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter par3 = new MySqlParameter("_Numero", _Numero);

                oServicios.Update("spComprasModificarNumeroReferencia", par, par1, par2, par3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This is the single-purchase form of ModificarSustentoTributario: one id and one new
        /// SustentoTributarioId. There are three overloads, and C# picks one by argument types and
        /// count. ModificarSustentoTributario(5, 2) binds here. Five ints bind to the form that
        /// filters by income-tax retention concept. A string followed by five ints binds to the
        /// batch form.
        /// </summary>
        public void ModificarSustentoTributario(int _CompraId, int _SustentoTributarioId)
        {
            try
            {
                Servicios<Documento> oServicios = new Servicios<Documento>();
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par1 = new MySqlParameter("_SustentoTributarioId", _SustentoTributarioId);

                oServicios.Update("spComprasModificarSustentoTributario", par, par1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores the _Electronica value for one purchase through spComprasModificarElectronica.
        /// The value is a string and is passed through unchanged. Agregar and Modificar do not send
        /// it, so this method is how this class sets it.
        /// </summary>
        public void ModificarElectronica(int _CompraId, string _Electronica)
        {
            try
            {
                Servicios<Documento> oServicios = new Servicios<Documento>();
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par1 = new MySqlParameter("_Electronica", _Electronica);

                oServicios.Update("spComprasModificarElectronica", par, par1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the voucher type id of one purchase through spComprasModificarTipoComprobante.
        /// The int goes out as _TipoComprobanteId, and nothing in this method checks that it refers
        /// to an existing type.
        /// </summary>
        public void ModificarTipoComprobante(int _CompraId, int _TipoComprobanteId)
        {
            try
            {
                Servicios<Documento> oServicios = new Servicios<Documento>();
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par1 = new MySqlParameter("_TipoComprobanteId", _TipoComprobanteId);

                oServicios.Update("spComprasModificarTipoComprobante", par, par1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes only TipoSujetaRetencion, a string, for one purchase. Agregar and Modificar send
        /// it together with the SujetaRetencion value. This method leaves SujetaRetencion untouched
        /// as far as this call goes, because only the type is in the parameter list.
        /// </summary>
        public void ModificarTipoSujetaRetencion(int _CompraId, string _TipoSujetaRetencion)
        {
            try
            {
                Servicios<Documento> oServicios = new Servicios<Documento>();
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par1 = new MySqlParameter("_TipoSujetaRetencion", _TipoSujetaRetencion);

                oServicios.Update("spComprasModificarTipoSujetaRetencion", par, par1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This is the batch overload. It selects purchases by _TipoCompra (a string), _Anio, _Mes
        /// and _DocumentoId, and sends the new _SustentoTributarioId with an _Iva int to
        /// spComprasModificarSustentoTributarioLote. A call such as
        /// ModificarSustentoTributario("B", anio, 3, 1, 2, 12) lands here because the first
        /// argument is a string. No CompraId is sent, so the procedure chooses which rows match.
        /// </summary>
        public void ModificarSustentoTributario(string _TipoCompra, int _Anio, int _Mes, int _DocumentoId, int _SustentoTributarioId, int _Iva)
        {
            try
            {
                // This overload is the only place in the class that declares a parameter named
                // par0. It is placed first in the Update call, ahead of the year and month.
                Servicios<Documento> oServicios = new Servicios<Documento>();
                MySqlParameter par0 = new MySqlParameter("_TipoCompra", _TipoCompra);
                MySqlParameter par = new MySqlParameter("_Anio", _Anio);
                MySqlParameter par1 = new MySqlParameter("_Mes", _Mes);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_SustentoTributarioId", _SustentoTributarioId);
                MySqlParameter par4 = new MySqlParameter("_Iva", _Iva);

                oServicios.Update("spComprasModificarSustentoTributarioLote", par0, par, par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Five ints bind here. This form sends _Anio, _Mes, _DocumentoId, _SustentoTributarioId
        /// and _ConceptoRetencionImpuestoRentaId to
        /// spComprasModificarSustentoTributarioPorCodigoRetencionRenta. Compared with the batch
        /// form it has no purchase type or IVA filter and adds a retention concept id. Swapping two
        /// int arguments still compiles, so the argument order has to be checked by eye.
        /// </summary>
        public void ModificarSustentoTributario(int _Anio, int _Mes, int _DocumentoId, int _SustentoTributarioId, int _ConceptoRetencionImpuestoRentaId)
        {
            try
            {
                Servicios<Documento> oServicios = new Servicios<Documento>();
                MySqlParameter par = new MySqlParameter("_Anio", _Anio);
                MySqlParameter par1 = new MySqlParameter("_Mes", _Mes);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_SustentoTributarioId", _SustentoTributarioId);
                MySqlParameter par4 = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", _ConceptoRetencionImpuestoRentaId);

                oServicios.Update("spComprasModificarSustentoTributarioPorCodigoRetencionRenta", par, par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Métodos ConsultarDatos 
        
        /// <summary>
        /// Returns ComprobantesCompraContabilizar rows for one emission point between _FechaDesde
        /// and _FechaHasta. Both DateTime values are passed as given, so time-of-day parts reach
        /// the procedure as they are. Whether the bounds are inclusive is decided by
        /// spComprasConsultarComprobantesContabilizarPorFecha.
        /// </summary>
        public List<ComprobantesCompraContabilizar> ConsultarComprobantesContabilizarPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesCompraContabilizar> oServicios = new Servicios<ComprobantesCompraContabilizar>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par2 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return oServicios.Select("spComprasConsultarComprobantesContabilizarPorFecha", par, par1, par2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns a single decimal from BaseDatos.Get().ExecuteScalarDecimal rather than through
        /// Servicios.Select. The filters are an establishment, a third party (_TerceroId) and an
        /// exercise year (_Ejercicio). What comes back when no row matches is decided by
        /// ExecuteScalarDecimal and the procedure, not here.
        /// </summary>
        public decimal ConsultarTotalPorTerceroPorProductoPorPeriodo(int _EstablecimientoId, int _TerceroId, int _Ejercicio)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_Ejercicio", _Ejercicio);
                return BaseDatos.Get().ExecuteScalarDecimal("spComprasConsultarTotalPorTerceroPorProductoPorPeriodo", par, par1, par2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists the purchases of one third party as Compra entities, using only _TerceroId.
        /// ConsultarPorTerceroPorDocumento adds a document-type filter.
        /// </summary>
        public List<Compra> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                MySqlParameter par = new MySqlParameter("_TerceroId", _TerceroId);

                return oServicios.Select("spComprasConsultarPorTercero", par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same as ConsultarPorTercero, narrowed by _DocumentoId. Both values are ints and go out
        /// in the order _TerceroId, _DocumentoId.
        /// </summary>
        public List<Compra> ConsultarPorTerceroPorDocumento(int _TerceroId, int _DocumentoId)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                MySqlParameter par = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);

                return oServicios.Select("spComprasConsultarPorTerceroPorDocumento", par, par1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta una Compra por el Id
        /// </summary>
        /// <param name="_CompraId"> Id de la compra </param>
        /// <returns> Compra </returns>
        public List<Compra> Consultar(int _CompraId)
        {
            // Although the summary says it returns a Compra, the method returns a List<Compra>
            // from Select. The caller takes the element it needs from the list. Nothing here
            // enforces that at most one row comes back for the id.
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                return oServicios.Select("spComprasConsultar", par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Métodos Datos ATS 

        /// <summary>
        /// The monthly ATS query. It returns a raw DataSet from ExecuteQueryDataSet instead of
        /// entities, so callers read columns by the names spComprasConsultarATS produces. The
        /// overload with four ints covers a span of months. ConsultarATS(1, anio, 3) binds here,
        /// and ConsultarATS(1, anio, 1, 3) binds to the range form.
        /// </summary>
        public System.Data.DataSet ConsultarATS(int _Orden, int _Ano, int _Mes)
        {
            try
            {
                MySqlParameter par = new MySqlParameter("_Orden", _Orden);
                MySqlParameter par1 = new MySqlParameter("_Ano", _Ano);
                MySqlParameter par2 = new MySqlParameter("_Mes", _Mes);
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarATS", par, par1, par2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Same rows as the monthly ConsultarATS, for the months _MesInicio to _MesFin of one year.
        /// </summary>
        public System.Data.DataSet ConsultarATS(int _Orden, int _Ano, int _MesInicio, int _MesFin)
        {
            try
            {
                // The local variables here are named after the values rather than par, par1 and so
                // on. The names sent are still _Orden and _Ano, as in the monthly overload, so a
                // procedure written for one sees the same names for those two values from the
                // other.
                MySqlParameter Orden = new MySqlParameter("_Orden", _Orden);
                MySqlParameter Ano = new MySqlParameter("_Ano", _Ano);
                MySqlParameter MesInicio = new MySqlParameter("_MesInicio", _MesInicio);
                MySqlParameter MesFin = new MySqlParameter("_MesFin", _MesFin);
                // Months one to three of a year are requested as _MesInicio = 1 and _MesFin = 3.
                // Nothing here checks that _MesInicio is not greater than _MesFin or that both lie
                // within 1 to 12.
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarATSPorRangoMeses", Orden, Ano, MesInicio, MesFin);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns, as a DataSet, the payment-method rows of one purchase for the ATS, keyed only
        /// by _CompraId. It is one of three per-purchase ATS queries that all take a single id.
        /// </summary>
        public System.Data.DataSet ConsultarMetodosPagoATS(int _CompraId)
        {
            try
            {
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarMetodosPagoATS", par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Per-purchase DataSet of income-tax retention detail for the ATS, read from
        /// spComprasConsultarDetalleRetencionImpuestoRentaATS. Like the other ATS helpers, it
        /// passes the id and returns whatever tables the procedure yields.
        /// </summary>
        public System.Data.DataSet ConsultarDetalleRetencionImpuestoRentaATS(int _CompraId)
        {
            try
            {
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarDetalleRetencionImpuestoRentaATS", par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Per-purchase DataSet of retention concepts named as not subject (NoSujetas), for the
        /// ATS. It has the same shape as the two methods above, with only the procedure literal
        /// changed.
        /// </summary>
        public System.Data.DataSet ConsultarConceptoRetencionImpuestoRentaNoSujetasATS(int _CompraId)
        {
            try
            {
                MySqlParameter par = new MySqlParameter("_CompraId", _CompraId);
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasConsultarConceptoRetencionImpuestoRentaNoSujetasATS", par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Métodos Insertar Datos 

        /// <summary>
        /// Inserta una compra
        /// </summary>
        /// <param name="compra"></param>
        /// <returns></returns>
        public int Agregar(Compra compra)
        {
            // Reading compra's properties happens inside the try. If compra is null, the first
            // property access throws a NullReferenceException, and the caller receives it as a
            // BaseDatosException with that exception's message.
            try
            {
                // Insert on this Servicios<Compra> receives both the compra object and the
                // parameter list. The int it returns is returned unchanged by Agregar.
                Servicios<Compra> oServicios = new Servicios<Compra>();
                //Parámetros
                MySqlParameter par  = new MySqlParameter("_PuntoEmisionId", compra.PuntoEmisionId);
                // Emission point, document type and the own Serie/Numero/Autorizacion fields below
                // are sent only here. Modificar leaves all five out, so after insert they change
                // through ModificarNumeracionDocumento, ModificarNumeroDocumento, ModificarNumero
                // and ModificarDocumento.
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", compra.DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_TerceroId", compra.TerceroId);
                MySqlParameter par3 = new MySqlParameter("_FormaPagoId", compra.FormaPagoId);
                MySqlParameter par4 = new MySqlParameter("_EstadoDocumentoId", compra.EstadoDocumentoId);
                MySqlParameter par5 = new MySqlParameter("_SustentoTributarioId", compra.SustentoTributarioId);
                MySqlParameter par6 = new MySqlParameter("_TipoCompraId", compra.TipoCompraId);
                MySqlParameter par7 = new MySqlParameter("_Gasto", compra.Gasto);
                MySqlParameter par8 = new MySqlParameter("_SujetaRetencion", compra.SujetaRetencion);
                MySqlParameter par9 = new MySqlParameter("_TipoSujetaRetencion", compra.TipoSujetaRetencion);

                // The purchase's own identity is FechaEmision, Numero, Serie and Autorizacion. The
                // next block is the supplier's reference numbering, which is sent under names
                // ending in Referencia.
                MySqlParameter par10 = new MySqlParameter("_FechaEmision", compra.FechaEmision);
                MySqlParameter par11 = new MySqlParameter("_Numero", compra.Numero);
                MySqlParameter par12 = new MySqlParameter("_Serie", compra.Serie);
                MySqlParameter par13 = new MySqlParameter("_Autorizacion", compra.Autorizacion);

                // FechaCaducidadReferencia is passed as whatever type compra holds, and the
                // reference number and series are passed the same way. None of these values is
                // formatted or checked here.
                MySqlParameter par14 = new MySqlParameter("_NumeroReferencia", compra.NumeroReferencia);
                MySqlParameter par15 = new MySqlParameter("_SerieReferencia", compra.SerieReferencia);
                MySqlParameter par16 = new MySqlParameter("_AutorizacionReferencia", compra.AutorizacionReferencia);
                MySqlParameter par17 = new MySqlParameter("_FechaCaducidadReferencia", compra.FechaCaducidadReferencia);

                MySqlParameter par18 = new MySqlParameter("_Concepto", compra.Concepto);
                MySqlParameter par19 = new MySqlParameter("_Notas", compra.Notas);
                MySqlParameter par20 = new MySqlParameter("_FechaVencimiento", compra.FechaVencimiento);

                // All amount fields from Gravados to Total are copied straight from compra. This
                // method computes or checks none of them, so any totals relationship has to hold
                // in compra before the call or be enforced by the procedure.
                MySqlParameter par21 = new MySqlParameter("_Gravados", compra.Gravados);
                MySqlParameter par22 = new MySqlParameter("_NoGravados", compra.NoGravados);
                MySqlParameter par23 = new MySqlParameter("_Excentos", compra.Excentos);
                MySqlParameter par24 = new MySqlParameter("_Subtotales", compra.Subtotales);
                MySqlParameter par25 = new MySqlParameter("_DescuentoGravados", compra.DescuentoGravados);
                MySqlParameter par26 = new MySqlParameter("_DescuentoNoGravados", compra.DescuentoNoGravados);
                MySqlParameter par27 = new MySqlParameter("_DescuentoExcentos", compra.DescuentoExcentos);
                MySqlParameter par28 = new MySqlParameter("_Descuento", compra.Descuento);
                MySqlParameter par29 = new MySqlParameter("_SubtotalNoGravados", compra.SubtotalNoGravados);
                MySqlParameter par30 = new MySqlParameter("_SubtotalGravados", compra.SubtotalGravados);
                MySqlParameter par31 = new MySqlParameter("_SubtotalExcentos", compra.SubtotalExcentos);
                MySqlParameter par32 = new MySqlParameter("_Subtotal", compra.Subtotal);
                MySqlParameter par33 = new MySqlParameter("_PorcentajeIVA", compra.PorcentajeIVA);
                MySqlParameter par34 = new MySqlParameter("_Miscelaneos", compra.Miscelaneos);
                MySqlParameter par35 = new MySqlParameter("_FechaContabilizacion", compra.FechaContabilizacion);
                MySqlParameter par36 = new MySqlParameter("_IVA", compra.IVA);
                // The property and parameter names differ here: compra.IVABienes goes out as
                // _ImpuestoBienes, and on the next line IVAServicios goes out as
                // _ImpuestoServicios. Renaming either side has to keep that pairing in mind.
                MySqlParameter par37 = new MySqlParameter("_ImpuestoBienes", compra.IVABienes);
                MySqlParameter par38 = new MySqlParameter("_ImpuestoServicios", compra.IVAServicios);
                MySqlParameter par39 = new MySqlParameter("_Bienes", compra.Bienes);
                MySqlParameter par40 = new MySqlParameter("_Servicios", compra.Servicios);
                MySqlParameter par41 = new MySqlParameter("_SubtotalServicios", compra.SubtotalServicios);
                MySqlParameter par42 = new MySqlParameter("_SubtotalBienes", compra.SubtotalBienes);
                MySqlParameter par43 = new MySqlParameter("_DescuentoServicios", compra.DescuentoServicios);
                MySqlParameter par44 = new MySqlParameter("_DescuentoBienes", compra.DescuentoBienes);
                MySqlParameter par45 = new MySqlParameter("_TotalRetenciones", compra.TotalRetenciones);
                MySqlParameter par46 = new MySqlParameter("_Total", compra.Total);

                // Passes 47 parameters, par through par46, in the order they are declared. The
                // entity is handed to Insert before the parameter list.
                return oServicios.Insert("spComprasAgregar", compra, par, par1, par2, par3, par4, par5, par6, par7, par8, par9, 
                                                                    par10, par11, par12, par13, 
                                                                    par14, par15, par16, par17, 
                                                                    par18, par19, par20, 
                                                                    par21, par22, par23, par24, par25, par26, par27, par28, par29, par30, par31, par32, par33, par34, par35, par36, par37, par38, par39, par40, par41, par42, par43, par44, par45, par46 );

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Métodos Actualizar Datos 

        /// <summary>
        /// Modifica una Compra
        /// </summary>
        /// <param name="compra">Compra</param>
        public void Modificar(Compra compra)
        {
            // As in Agregar, a null compra fails on the first property read and becomes a
            // BaseDatosException.
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", compra.CompraId);
                // The update sends 43 parameters: _CompraId, then the same fields as Agregar minus
                // _PuntoEmisionId, _DocumentoId, _Numero, _Serie and _Autorizacion. Values set on
                // compra for those five fields do not reach spComprasModificar.
                MySqlParameter par = new MySqlParameter("_TerceroId", compra.TerceroId);
                MySqlParameter par1 = new MySqlParameter("_FormaPagoId", compra.FormaPagoId);
                MySqlParameter par2 = new MySqlParameter("_EstadoDocumentoId", compra.EstadoDocumentoId);
                MySqlParameter par3 = new MySqlParameter("_SustentoTributarioId", compra.SustentoTributarioId);
                MySqlParameter par4 = new MySqlParameter("_TipoCompraId", compra.TipoCompraId);
                MySqlParameter par5 = new MySqlParameter("_Gasto", compra.Gasto);
                MySqlParameter par6 = new MySqlParameter("_SujetaRetencion", compra.SujetaRetencion);
                MySqlParameter par7 = new MySqlParameter("_TipoSujetaRetencion", compra.TipoSujetaRetencion);

                // The only date fields sent here are FechaEmision, FechaCaducidadReferencia,
                // FechaVencimiento and FechaContabilizacion. All are passed exactly as compra
                // holds them.
                MySqlParameter par8 = new MySqlParameter("_FechaEmision", compra.FechaEmision);
                MySqlParameter par9 = new MySqlParameter("_NumeroReferencia", compra.NumeroReferencia);
                MySqlParameter par10 = new MySqlParameter("_SerieReferencia", compra.SerieReferencia);
                MySqlParameter par11 = new MySqlParameter("_AutorizacionReferencia", compra.AutorizacionReferencia);
                MySqlParameter par12 = new MySqlParameter("_FechaCaducidadReferencia", compra.FechaCaducidadReferencia);

                MySqlParameter par13 = new MySqlParameter("_Concepto", compra.Concepto);
                MySqlParameter par14 = new MySqlParameter("_Notas", compra.Notas);
                MySqlParameter par15 = new MySqlParameter("_FechaVencimiento", compra.FechaVencimiento);

                MySqlParameter par16 = new MySqlParameter("_Gravados", compra.Gravados);
                MySqlParameter par17 = new MySqlParameter("_NoGravados", compra.NoGravados);
                MySqlParameter par18 = new MySqlParameter("_Excentos", compra.Excentos);
                MySqlParameter par19 = new MySqlParameter("_Subtotales", compra.Subtotales);
                MySqlParameter par20 = new MySqlParameter("_DescuentoGravados", compra.DescuentoGravados);
                MySqlParameter par21 = new MySqlParameter("_DescuentoNoGravados", compra.DescuentoNoGravados);
                MySqlParameter par22 = new MySqlParameter("_DescuentoExcentos", compra.DescuentoExcentos);
                MySqlParameter par23 = new MySqlParameter("_Descuento", compra.Descuento);
                MySqlParameter par24 = new MySqlParameter("_SubtotalNoGravados", compra.SubtotalNoGravados);
                MySqlParameter par25 = new MySqlParameter("_SubtotalGravados", compra.SubtotalGravados);
                MySqlParameter par26 = new MySqlParameter("_SubtotalExcentos", compra.SubtotalExcentos);
                MySqlParameter par27 = new MySqlParameter("_Subtotal", compra.Subtotal);
                MySqlParameter par28 = new MySqlParameter("_PorcentajeIVA", compra.PorcentajeIVA);
                MySqlParameter par29 = new MySqlParameter("_Miscelaneos", compra.Miscelaneos);
                MySqlParameter par30 = new MySqlParameter("_FechaContabilizacion", compra.FechaContabilizacion);
                MySqlParameter par31 = new MySqlParameter("_IVA", compra.IVA);
                // The same renaming as in Agregar applies: compra.IVAServicios is sent as
                // _ImpuestoServicios, just above it IVABienes is sent as _ImpuestoBienes, and
                // neither value is computed here.
                MySqlParameter par32 = new MySqlParameter("_ImpuestoBienes", compra.IVABienes);
                MySqlParameter par33 = new MySqlParameter("_ImpuestoServicios", compra.IVAServicios);
                MySqlParameter par34 = new MySqlParameter("_Bienes", compra.Bienes);
                MySqlParameter par35 = new MySqlParameter("_Servicios", compra.Servicios);
                MySqlParameter par36 = new MySqlParameter("_SubtotalServicios", compra.SubtotalServicios);
                MySqlParameter par37 = new MySqlParameter("_SubtotalBienes", compra.SubtotalBienes);
                MySqlParameter par38 = new MySqlParameter("_DescuentoServicios", compra.DescuentoServicios);
                MySqlParameter par39 = new MySqlParameter("_DescuentoBienes", compra.DescuentoBienes);
                MySqlParameter par40 = new MySqlParameter("_TotalRetenciones", compra.TotalRetenciones);
                MySqlParameter par41 = new MySqlParameter("_Total", compra.Total);
                
                // This is the Update overload that also receives the entity, passed ahead of the
                // parameters, with pId first in the list. The narrow Modificar* methods use the
                // overload without an entity.
                oServicios.Update("spComprasModificar", compra, pId, par, par1, par2, par3, par4, par5, par6, par7, par8, par9, par10, par11, par12, par13, par14, par15, par16, par17, par18, par19, par20, par21, par22, par23, par24, par25, par26, par27, par28, par29, par30, par31, par32, par33, par34, par35, par36, par37, par38, par39, par40, par41);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Métodos Datos Consultas 

        /// <summary>
        /// Finds purchases by establishment, document type, series and an int _Numero. This is the
        /// lookup by the purchase's own numbering; the two methods after it look up by reference
        /// numbering.
        /// </summary>
        public List<Compra> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();

                MySqlParameter par = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter par3 = new MySqlParameter("_Numero", _Numero);

                return oServicios.Select("spComprasConsultarPorNumero", par, par1, par2, par3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        // Consulta las compras de un Tercero por serie y número de referencia
        public List<Compra> ConsultarPorTerceroPorNumeroReferencia(int _TerceroId, int _DocumentoId, string _SerieReferencia, string _NumeroReferencia)
        {
            // The series and number here are the reference values, and both are strings.
            // ConsultarPorNumero sends _Numero as an int.
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();

                MySqlParameter par = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                // _SerieReferencia and _NumeroReferencia go out under the plain names _Serie and
                // _Numero, not under names ending in Referencia. The procedure
                // spComprasConsultarPorTerceroPorNumeroReferencia receives them that way.
                MySqlParameter par2 = new MySqlParameter("_Serie", _SerieReferencia);
                MySqlParameter par3 = new MySqlParameter("_Numero", _NumeroReferencia);

                return oServicios.Select("spComprasConsultarPorTerceroPorNumeroReferencia", par, par1, par2, par3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same reference-number lookup without the third-party filter, so it can return matching
        /// purchases from more than one third party. The string reference values again travel as
        /// _Serie and _Numero.
        /// </summary>
        public List<Compra> ConsultarPorNumeroReferencia(int _DocumentoId, string _SerieReferencia, string _NumeroReferencia)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();

                MySqlParameter par = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par1 = new MySqlParameter("_Serie", _SerieReferencia);
                MySqlParameter par2 = new MySqlParameter("_Numero", _NumeroReferencia);

                return oServicios.Select("spComprasConsultarPorNumeroReferencia", par, par1, par2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sets only the document state of one purchase. The value is sent as _EstadoDocumentoId,
        /// the same name Agregar and Modificar use for it, through
        /// spComprasModificarEstadoDocumento.
        /// </summary>
        public void ModificarEstado(int _CompraId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                oServicios.Update("spComprasModificarEstadoDocumento", pId, par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends a decimal _NoObjetos for one purchase to spComprasModificarNoObjeto. Neither
        /// Agregar nor Modificar includes this value, so within this class this method is the way
        /// to set it.
        /// </summary>
        public void ModificarNoObjetoIVA(int _CompraId, decimal _NoObjetos)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par = new MySqlParameter("_NoObjetos", _NoObjetos);

                oServicios.Update("spComprasModificarNoObjeto", pId, par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sets the decimal _ICE amount of one purchase. Like _NoObjetos, it is absent from Agregar
        /// and Modificar, so it is written here or not at all from this class.
        /// </summary>
        public void ModificarICE(int _CompraId, decimal _ICE)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par = new MySqlParameter("_ICE", _ICE);

                oServicios.Update("spComprasModificarICE", pId, par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes the Gasto string of one purchase through spComprasModificarGasto.
        /// </summary>
        public void ModificarGasto(int _CompraId, string _Gasto)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", _CompraId);
                // The value is sent under the name _IGasto. Agregar and Modificar send the same
                // property as _Gasto.
                MySqlParameter par = new MySqlParameter("_IGasto", _Gasto);

                oServicios.Update("spComprasModificarGasto", pId, par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Identifies the purchase by id and sets _FormaPagoId. CambiarFormaPago further down
        /// reaches purchases by number, series, total and exercise instead.
        /// </summary>
        public void ModificarFormaPago(int _CompraId, int _FormaPagoId)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par = new MySqlParameter("_FormaPagoId", _FormaPagoId);

                oServicios.Update("spComprasModificarFormaPago", pId, par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the free-text Concepto of one purchase. A null or long string is passed on
        /// unchanged, and any length limit is left to the database.
        /// </summary>
        public void ModificarConcepto(int _CompraId, string _Concepto)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par = new MySqlParameter("_Concepto", _Concepto);

                oServicios.Update("spComprasModificarConcepto", pId, par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the document type id of an existing purchase. Modificar never sends
        /// _DocumentoId, so this method and Agregar are the ways it is set from this class.
        /// </summary>
        public void ModificarDocumento(int _CompraId, int _DocumentoId)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par = new MySqlParameter("_DocumentoId", _DocumentoId);

                oServicios.Update("spComprasModificarDocumento", pId, par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reassigns a purchase to another third party by id through spComprasModificarTercero.
        /// Nothing here checks that the new _TerceroId exists.
        /// </summary>
        public void ModificarTercero(int _CompraId, int _TerceroId)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par = new MySqlParameter("_TerceroId", _TerceroId);

                oServicios.Update("spComprasModificarTercero", pId, par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The narrowest numbering update: only _Numero, with series and authorization untouched.
        /// ModificarNumeroDocumento and ModificarNumeracionDocumento send more fields.
        /// </summary>
        public void ModificarNumero(int _CompraId, int _Numero)
        {
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                // parámetros
                MySqlParameter pId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter par = new MySqlParameter("_Numero", _Numero);

                oServicios.Update("spComprasModificarNumero", pId, par);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
        
        #region Consultar por Fecha 

        /// <summary>
        /// Consulta todas las compras que se encuentran dentro de un rango de fechas especificadas como parámetros
        /// </summary>
        /// <param name="_FechaDesde"> Fecha Inicial del rango de la consulta </param>
        /// <param name="_FechaHasta"> Fecha Fin para el rango de la consulta</param>
        /// <returns>Lista de Compra</returns>
        public List<Compra> ConsultarPorFecha(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            // Returns Compra entities filtered by document type, establishment, a date range and a
            // _Referencia string, in that parameter order. _Referencia is passed through
            // unchanged, so null and an empty string reach the procedure as different values.
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                MySqlParameter par = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par4 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasConsultarPorFecha", par, par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta todas las compras que se encuentran dentro de un rango de fechas especificadas como parámetros
        /// </summary>
        /// <param name="_FechaDesde"> Fecha Inicial del rango de la consulta </param>
        /// <param name="_FechaHasta"> Fecha Fin para el rango de la consulta</param>
        /// <returns>Lista de Compra</returns>
        public List<Compra> ConsultarPorFechaPorEstadoDocumento(int _DocumentoId, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            // This variant and ConsultarPorFecha return Compra rows. The ConsultarComprobantes*
            // methods below take similar filters but return ComprobantesCompra. They also filter
            // by emission point instead of establishment and put _PuntoEmisionId before
            // _DocumentoId.
            try
            {
                Servicios<Compra> oServicios = new Servicios<Compra>();
                MySqlParameter par = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                // The state filter is sent to its own status procedure, with one more parameter
                // than ConsultarPorFecha, _EstadoDocumentoId.
                return oServicios.Select("spComprasConsultarPorFechaPorEstadoDocumento", par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns ComprobantesCompra for a document type, emission point and date range. Approved
        /// versus not approved is chosen only by the procedure literal, since no state id is sent.
        /// ConsultarComprobantesNoAprobadosPorFecha is identical apart from that literal.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesAprobadosPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return oServicios.Select("spComprasConsultarComprobantesAprobadosPorFecha", par, par1, par2, par3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same four parameters and order as the approved variant. Only the procedure literal
        /// differs, so a caller's choice between the two methods is the entire filter on approval.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesNoAprobadosPorFecha(int _DocumentoId, int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return oServicios.Select("spComprasConsultarComprobantesNoAprobadosPorFecha", par, par1, par2, par3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This begins a set of eight methods that cover every combination of an optional
        /// third-party filter and an optional state filter, each with either a number range or a
        /// date range. Parameters always run _PuntoEmisionId, then _TerceroId if present,
        /// _DocumentoId, the range, then _EstadoDocumentoId if present, then _Referencia. This
        /// plain form sends _NumeroDesde and _NumeroHasta as ints to
        /// spComprasConsultarPorDocumentoPorNumero.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par4 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasConsultarPorDocumentoPorNumero",par,par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Date-range form of the previous method: _FechaDesde and _FechaHasta replace the number
        /// bounds. Nothing checks that the start comes before the end.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par4 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasConsultarPorDocumentoPorFecha",par, par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds _EstadoDocumentoId between the number range and _Referencia. The procedure literal
        /// shortens the method's EstadoDocumento to Estado, so grep for PorEstadoPorNumero to find
        /// it.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasConsultarPorEstadoPorNumero",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Date-range counterpart with a state filter. It has six parameters, and the state id
        /// again sits just before _Referencia.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasConsultarPorEstadoPorFecha",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds _TerceroId right after the emission point, which pushes _DocumentoId to third
        /// place. A caller filtering by third party and number range lands here with six arguments.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasConsultarPorTerceroPorNumero",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Third party with a date range. The parameter order matches the number form, with dates
        /// in place of numbers.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasConsultarPorTerceroPorFecha",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The widest number-range form, with seven parameters. Third party and state together, for
        /// example a supplier's documents in one state between numbers 100 and 200, are sent to
        /// spComprasConsultarPorTerceroPorEstadoPorNumero.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par6 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasConsultarPorTerceroPorEstadoPorNumero",par, par1, par2, par3, par4, par5, par6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The widest date-range form: third party, state and dates, seven parameters in the shared
        /// order.
        /// </summary>
        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par6 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasConsultarPorTerceroPorEstadoPorFecha",par, par1, par2, par3, par4, par5, par6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Stored Procedures Gasto
        /// <summary>
        /// The Gasto set repeats the eight filter combinations above with the same signatures and
        /// parameter order. Only the procedure literals differ, here each prefixed spComprasGasto.
        /// This plain number-range form goes to spComprasGastoConsultarPorDocumentoPorNumero.
        /// </summary>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par4 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasGastoConsultarPorDocumentoPorNumero",par, par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Gasto variant with a date range, no third party and no state. It has five parameters,
        /// like its counterpart in the general set.
        /// </summary>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par4 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasGastoConsultarPorDocumentoPorFecha",par, par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Gasto variant with a state filter over a number range. The state id is sent just before
        /// _Referencia, as in every method of these sets.
        /// </summary>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasGastoConsultarPorEstadoPorNumero",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Gasto variant with a state filter over a date range, calling
        /// spComprasGastoConsultarPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasGastoConsultarPorEstadoPorFecha",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Gasto variant filtered by third party over a number range. _TerceroId is the second
        /// parameter, between the emission point and the document type.
        /// </summary>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasGastoConsultarPorTerceroPorNumero",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Gasto variant filtered by third party over a date range, six parameters.
        /// </summary>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasGastoConsultarPorTerceroPorFecha",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Gasto variant with third party, state and number range, seven parameters.
        /// </summary>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par6 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasGastoConsultarPorTerceroPorEstadoPorNumero",par, par1, par2, par3, par4, par5, par6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Gasto variant with third party, state and date range, seven parameters, calling
        /// spComprasGastoConsultarPorTerceroPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesCompra> GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par6 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasGastoConsultarPorTerceroPorEstadoPorFecha",par, par1, par2, par3, par4, par5, par6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Stored Procedures Por Inventario
        
        /// <summary>
        /// The Inventario set is a third copy of the eight filter combinations, with each procedure
        /// literal prefixed spComprasInventario. A caller picks among the general, Gasto and
        /// Inventario sets by method prefix, and the filters behave the same way from this side.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par4 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasInventarioConsultarPorDocumentoPorNumero",par, par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inventario variant by date range, without third party or state.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par4 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasInventarioConsultarPorDocumentoPorFecha",par, par1, par2, par3, par4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inventario variant with a state filter over a number range.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasInventarioConsultarPorEstadoPorNumero",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inventario variant with a state filter over a date range.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasInventarioConsultarPorEstadoPorFecha",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inventario variant filtered by third party over a number range, with _TerceroId second.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasInventarioConsultarPorTerceroPorNumero",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inventario variant filtered by third party over a date range.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par5 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasInventarioConsultarPorTerceroPorFecha",par, par1, par2, par3, par4, par5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inventario variant with third party, state and number range, seven parameters.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter par4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter par5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par6 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasInventarioConsultarPorTerceroPorEstadoPorNumero",par, par1, par2, par3, par4, par5, par6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inventario variant with third party, state and date range, calling
        /// spComprasInventarioConsultarPorTerceroPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _TerceroId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId, string _Referencia)
        {
            try
            {
                Servicios<ComprobantesCompra> oServicios = new Servicios<ComprobantesCompra>();
                MySqlParameter par = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter par1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter par2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter par3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter par4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter par5 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter par6 = new MySqlParameter("_Referencia", _Referencia);
                return oServicios.Select("spComprasInventarioConsultarPorTerceroPorEstadoPorFecha",par, par1, par2, par3, par4, par5, par6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    

        /// <summary>
        /// Runs spComprasAsignarCuentaContableCajaPredeterminada for a whole exercise, given as
        /// _Ejercicio. No purchase id is sent, so the procedure alone decides which rows are
        /// touched. The parameter is built inline instead of as a named local.
        /// AsignarCuentaContableCajaPredeterminadaPorPeriodo is the same call scoped by a _Periodo
        /// value.
        /// </summary>
        public void AsignarCuentaContableCajaPredeterminada(int ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasAsignarCuentaContableCajaPredeterminada",
                    new MySqlParameter("_Ejercicio", ejercicio));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same assignment as the method above, but the single int is sent as _Periodo and goes to
        /// the PorPeriodo procedure. The meaning and format of periodo are decided by that
        /// procedure.
        /// </summary>
        public void AsignarCuentaContableCajaPredeterminadaPorPeriodo(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasAsignarCuentaContableCajaPredeterminadaPorPeriodo",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends one _Periodo to spComprasAsignarNumeroLoteLocal through Update. Nothing is read
        /// back, so the caller learns only whether it threw.
        /// </summary>
        public void AsignarNumeroLoteLocal(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasAsignarNumeroLoteLocal",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Asignar and Corregir of SujetasNoSujetasRetencion both take just a _Periodo. They differ
        /// only in the procedure called, and this class does not require running one before the
        /// other.
        /// </summary>
        public void AsignarSujetasNoSujetasRetencion(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasAsignarSujetasNoSujetasRetencion",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Correction counterpart of AsignarSujetasNoSujetasRetencion, with the same single
        /// _Periodo parameter.
        /// </summary>
        public void CorregirSujetasNoSujetasRetencion(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCorregirSujetasNoSujetasRetencion",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Targets purchases by _Serie and _Numero rather than CompraId and sends a _CodigoBodega
        /// string. With no document type or third party in the call, how many purchases share that
        /// series and number is left to the procedure.
        /// </summary>
        public void CambiarBodega(string serie, int numero, string codigoBodega)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCambiarBodega",
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Numero", numero),
                    new MySqlParameter("_CodigoBodega", codigoBodega));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Argument order is numero, serie, the reverse of CambiarBodega's serie, numero. Because
        /// one is int and the other string, a swapped call does not compile. _Total, _FormaPagoId
        /// and _Ejercicio are sent as well. ModificarFormaPago does the same by CompraId.
        /// </summary>
        public void CambiarFormaPago(int numero, string serie, decimal total, int formaPagoId, int ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCambiarFormaPago",
                    new MySqlParameter("_Numero", numero),
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Total", total),
                    new MySqlParameter("_FormaPagoId", formaPagoId),
                    new MySqlParameter("_Ejercicio", ejercicio));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// One of a mirrored pair: CambiarInventarioAGasto and CambiarGastoAInventario both take
        /// (serie, numero). They differ only in the procedure called.
        /// </summary>
        public void CambiarInventarioAGasto(string serie, int numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCambiarInventarioAGasto",
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Numero", numero));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reverse direction of CambiarInventarioAGasto, with identical parameters in the same
        /// order.
        /// </summary>
        public void CambiarGastoAInventario(string serie, int numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCambiarGastoAInventario",
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Numero", numero));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends _Numero, _Serie and _Ejercicio to locate the purchase, then _CodigoProducto and
        /// _CodigoProductoNuevo for the replacement. The two codes are both strings, so passing
        /// them in the wrong order still compiles.
        /// </summary>
        public void CambiarProducto(int numero, string serie, int ejercicio, string codigoProducto, string codigoProductoNuevo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCambiarProducto",
                    new MySqlParameter("_Numero", numero),
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Ejercicio", ejercicio),
                    new MySqlParameter("_CodigoProducto", codigoProducto),
                    new MySqlParameter("_CodigoProductoNuevo", codigoProductoNuevo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs spComprasCorregirAnulacionCuentasPorPagar for one _Periodo. The sibling
        /// CorregirCuentasPorPagar has the same signature and calls a different procedure.
        /// </summary>
        public void CorregirAnulacionCuentasPorPagar(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCorregirAnulacionCuentasPorPagar",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as CorregirAnulacionCuentasPorPagar: one _Periodo, no result read back.
        /// </summary>
        public void CorregirCuentasPorPagar(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCorregirCuentasPorPagar",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends one _Periodo to spComprasCorregirParametrosMacronutrientes through Update. This
        /// class does nothing else with the value.
        /// </summary>
        public void CorregirParametrosMacronutrientes(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCorregirParametrosMacronutrientes",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes no arguments, so Update is called with only the procedure name. Whatever
        /// spComprasCorregirRepetidas touches, it chooses on its own.
        /// </summary>
        public void CorregirRepetidas()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCorregirRepetidas");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Locates a purchase by _Serie, _Numero and _Ejercicio, and sends a _CodigoConcepto
        /// string. The argument order here is serie, numero, the same as CambiarBodega.
        /// </summary>
        public void CorregirRetencionesFacturaNoSujetaRetencion(string serie, int numero, string codigoConcepto, int ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCorregirRetencionesFacturaNoSujetaRetencion",
                    new MySqlParameter("_Serie", serie),
                    new MySqlParameter("_Numero", numero),
                    new MySqlParameter("_CodigoConcepto", codigoConcepto),
                    new MySqlParameter("_Ejercicio", ejercicio));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends one _Periodo to spComprasCorregirRetencionesNoRelacionadas.
        /// </summary>
        public void CorregirRetencionesNoRelacionadas(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCorregirRetencionesNoRelacionadas",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends one _Periodo to spComprasCorregirRetencionesNotasVentaPorPeriodo. It mirrors the
        /// preceding retention correction apart from the procedure literal.
        /// </summary>
        public void CorregirRetencionesNotasVentaPorPeriodo(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasCorregirRetencionesNotasVentaPorPeriodo",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes a period range, _PeriodoDesde to _PeriodoHasta, plus old and new product codes.
        /// Nothing checks that desde is not greater than hasta.
        /// </summary>
        public void ExcluidasTransformacionesCambiarProducto(int periodoDesde, int periodoHasta, string codigoProducto, string codigoProductoNuevo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasExcluidasTransformacionesCambiarProducto",
                    new MySqlParameter("_PeriodoDesde", periodoDesde),
                    new MySqlParameter("_PeriodoHasta", periodoHasta),
                    new MySqlParameter("_CodigoProducto", codigoProducto),
                    new MySqlParameter("_CodigoProductoNuevo", codigoProductoNuevo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the period range to
        /// spComprasIncluidasTransformacionesModificarFechaInventario. It is the Incluidas
        /// counterpart of the Excluidas method above, without product codes.
        /// </summary>
        public void IncluidasTransformacionesModificarFechaInventario(int periodoDesde, int periodoHasta)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasIncluidasTransformacionesModificarFechaInventario",
                    new MySqlParameter("_PeriodoDesde", periodoDesde),
                    new MySqlParameter("_PeriodoHasta", periodoHasta));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Period-range call to spComprasModificarDetalleCompraComprasPorLote, with the same two
        /// parameters as the previous method.
        /// </summary>
        public void ModificarDetalleCompraComprasPorLote(int periodoDesde, int periodoHasta)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarDetalleCompraComprasPorLote",
                    new MySqlParameter("_PeriodoDesde", periodoDesde),
                    new MySqlParameter("_PeriodoHasta", periodoHasta));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Single-period call. A companion method below sends the same _Periodo to the procedure
        /// with the Bkp suffix, and this class does not link the two calls.
        /// </summary>
        public void ModificarDetalleCompraComprasSyvevan(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarDetalleCompraComprasSyvevan",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same parameter as the method above, sent to the procedure whose name ends in Bkp.
        /// </summary>
        public void ModificarDetalleCompraComprasSyvevanBkp(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarDetalleCompraComprasSyvevanBkp",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The procedure literal, spComprasModificarDetalleCompraPorcentajesDescuento, is shorter
        /// than the method name. The only parameter is _Serie.
        /// </summary>
        public void ModificarDetalleCompraPorcentajesDescuentoComprasSyvevan(string serie)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarDetalleCompraPorcentajesDescuento",
                    new MySqlParameter("_Serie", serie));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Single-period call to spComprasModificarCEComprasSyvevan.
        /// </summary>
        public void ModificarCEComprasSyvevan(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarCEComprasSyvevan",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Single-period call to spComprasModificarOPComprasSyvevan, with the same shape as the
        /// method above.
        /// </summary>
        public void ModificarOPComprasSyvevan(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarOPComprasSyvevan",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends only _CompraId to spComprasModificarPrecioUnitario, so the procedure determines
        /// any new price. ModificarPrecioUnitario, next, supplies the price itself and calls a
        /// different procedure.
        /// </summary>
        public void ModificarPrecionUnitarioCompraZalrario(int compraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarPrecioUnitario",
                    new MySqlParameter("_CompraId", compraId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The unit price of every line of a purchase, with the lines' amounts, the purchase's totals
        /// and the cost its goods entered stock with.
        /// </summary>
        public void ModificarPrecioUnitario(int compraId, decimal precioUnitario)
        {
            // Sends both the purchase id and a decimal _PrecioUnitario to
            // spComprasModificarPrecioUnitarioDetalle. No range check is done here, so zero or
            // negative prices are passed on as given.
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarPrecioUnitarioDetalle",
                    new MySqlParameter("_CompraId", compraId),
                    new MySqlParameter("_PrecioUnitario", precioUnitario));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Parameterless call to spComprasModificarRecargoComprasMars.
        /// </summary>
        public void ModificarRecargoComprasMars()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarRecargoComprasMars");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The procedure called is spComprasModificarRecargo, whose name is shorter than the method
        /// name. It receives a _Periodo and a decimal _Recargo.
        /// </summary>
        public void ModificarRecargoPromiseComprasSyvevan(int periodo, decimal recargo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasModificarRecargo",
                    new MySqlParameter("_Periodo", periodo),
                    new MySqlParameter("_Recargo", recargo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Parameterless overload that runs spComprasProcesarLotesOrdenProduccion. The overload
        /// with a lote string and compraId calls a different procedure with the PorCompra suffix.
        /// Which overload binds depends only on whether arguments are given.
        /// </summary>
        public void ProcesarLotesOrdenProduccion()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasProcesarLotesOrdenProduccion");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Per-purchase overload: _Lote (a string) and _CompraId are sent to
        /// spComprasProcesarLotesOrdenProduccionPorCompra.
        /// </summary>
        public void ProcesarLotesOrdenProduccion(string lote, int compraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasProcesarLotesOrdenProduccionPorCompra",
                    new MySqlParameter("_Lote", lote),
                    new MySqlParameter("_CompraId", compraId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Despite the Verificar name, this runs through Update and returns nothing. Any result the
        /// procedure produces is not read here, and only an exception reaches the caller.
        /// </summary>
        public void VerificarPuntosEmisionErrores()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasVerificarPuntosEmisionErrores");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends _CompraId and a _FechaContabilizacion DateTime to spComprasProcesarExtemporaneas.
        /// Unlike Modificar, this changes no other fields of the purchase from this side.
        /// </summary>
        public void ProcesarExtemporaneas(int compraId, DateTime fechaContabilizacion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasProcesarExtemporaneas",
                    new MySqlParameter("_CompraId", compraId),
                    new MySqlParameter("_FechaContabilizacion", fechaContabilizacion));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    

        public System.Data.DataSet Exportar(int periodoDesde, int periodoHasta, string tipoComprobante)
        {
            try
            {
                // This is the only call here to ExecuteQueryDataSet with two extra strings,
                // "compras" and "compra", placed between the procedure name and the parameters.
                // Its filters are a period range and a _TipoComprobante string.
                return BaseDatos.Get().ExecuteQueryDataSet("spComprasExportar", "compras", "compra", new MySqlParameter("_PeriodoDesde", periodoDesde),
                    new MySqlParameter("_PeriodoHasta", periodoHasta), new MySqlParameter("_TipoComprobante", tipoComprobante));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends nine values to spComprasImportar through Update: a _Tercero string, an int
        /// _PorCodigo, the reference series, number and authorization, the issue date and three
        /// decimal amounts. Nothing is returned, and this method does not check that subtotal plus
        /// iva equals total.
        /// </summary>
        public void Importar(string tercero, int porCodigo, string serieReferencia, string numeroReferencia, string autorizacionReferencia, DateTime fechaEmision, decimal subtotal, decimal iva, decimal total)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spComprasImportar", new MySqlParameter("_Tercero", tercero), new MySqlParameter("_PorCodigo", porCodigo),
                    new MySqlParameter("_SerieReferencia", serieReferencia), new MySqlParameter("_NumeroReferencia", numeroReferencia),
                    new MySqlParameter("_AutorizacionReferencia", autorizacionReferencia), new MySqlParameter("_FechaEmision", fechaEmision),
                    new MySqlParameter("_Subtotal", subtotal), new MySqlParameter("_IVA", iva), new MySqlParameter("_Total", total));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
