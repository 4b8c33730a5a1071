/*
 * Reads and writes purchase orders in a MySQL database by calling stored procedures through the
 * generic Servicios<T> helper. One shared instance is reached through Get. Every method builds a
 * fresh Servicios<T>, wraps its arguments in named MySqlParameter objects and hands them, with a
 * procedure name, to Select, Update or Insert. The eight ConsultarComprobantes methods differ only
 * in which filters they send: the emission point always, then optionally the third party and the
 * document state, with either a date range or a number range. Agregar creates an order and
 * Modificar rewrites its details and amounts, while the numbering and the differentiated figures
 * have their own update methods. Any exception inside a method is rethrown as a BaseDatosException
 * carrying only the message, and that exception's constructor cancels the current transaction and
 * disconnects.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Datos.ZON;
using Ixmezo.Entidades;


namespace Ixmezo.Datos.Compras
{
    /// <summary>
    /// Has no fields, and each method keeps its work in locals, so the single instance holds no
    /// state between calls.
    /// </summary>
    public class OrdenesCompra
    {
        /// <summary>
        /// Private, so code outside the class cannot create instances and must go through Get.
        /// </summary>
        private OrdenesCompra()
        { }

        /// <summary>
        /// Returns Singleton&lt;OrdenesCompra&gt;.Instancia instead of a new object; with the
        /// constructor private, this is the only public way to obtain an OrdenesCompra.
        /// </summary>
        public static OrdenesCompra Get()
        {
            return Singleton<OrdenesCompra>.Instancia;
        }        

        #region  ConsultarPorPuntoPorFecha

        /// <summary>
        /// Lists order vouchers of one emission point whose date falls between _FechaDesde and
        /// _FechaHasta, via spOrdenesCompraConsultarPorPuntoPorFecha. Both bounds are forwarded as
        /// given, with no reordering or check here, so how they are compared is up to the
        /// procedure. For example, point 3 with a start and an end date sends three parameters,
        /// _PuntoEmisionId=3, _FechaDesde and _FechaHasta, and returns the rows as a list.
        /// </summary>
        public List<ComprobantesOrdenesCompra> ConsultarComprobantesPorPuntoPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                // A new helper is created on each call, typed to ComprobantesOrdenesCompra so that
                // Select yields that row type.
                Servicios<ComprobantesOrdenesCompra> Servicio = new Servicios<ComprobantesOrdenesCompra>();

                // The parameter names are plain strings, so the compiler does not catch a misspelt
                // name. Keep them in step with the procedure's own parameter names.
                MySqlParameter _Parametro01 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Parametro02 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _Parametro03 = new MySqlParameter("_FechaHasta", _FechaHasta);                                

                // Select receives the procedure name and the three parameters, and the list it
                // builds is returned unchanged.
                return Servicio.Select("spOrdenesCompraConsultarPorPuntoPorFecha", _Parametro01, _Parametro02, _Parametro03);

            }
            catch (Exception ex)
            {
                // Only ex.Message is carried into the new exception, so the original type and
                // stack are not kept. The BaseDatosException constructor cancels the transaction
                // and disconnects before the throw takes effect.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion    

        #region  ConsultarPorPuntoPorNumero

        /// <summary>
        /// Same as the date query, but it filters by a range of document numbers, sending
        /// _NumeroDesde and _NumeroHasta to spOrdenesCompraConsultarPorPuntoPorNumero. For example,
        /// point 3 with numbers 100 to 150 sends (3, 100, 150), and the range is passed through
        /// unchanged.
        /// </summary>
        public List<ComprobantesOrdenesCompra> ConsultarComprobantesPorPuntoPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesCompra> Servicio = new Servicios<ComprobantesOrdenesCompra>();

                MySqlParameter _Parametro01 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Parametro02 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _Parametro03 = new MySqlParameter("_NumeroHasta", _NumeroHasta);                

                return Servicio.Select("spOrdenesCompraConsultarPorPuntoPorNumero", _Parametro01, _Parametro02, _Parametro03);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion    

        #region  ConsultarPorPuntoPorTerceroPorFecha

        /// <summary>
        /// Adds a third-party filter to the date query, sending four parameters in the order point,
        /// tercero, desde, hasta to spOrdenesCompraConsultarPorPuntoPorTerceroPorFecha.
        /// </summary>
        public List<ComprobantesOrdenesCompra> ConsultarComprobantesPorPuntoPorTerceroPorFecha(int _PuntoEmisionId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesCompra> Servicio = new Servicios<ComprobantesOrdenesCompra>();

                MySqlParameter _Parametro01 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Parametro02 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _Parametro03 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _Parametro04 = new MySqlParameter("_FechaHasta", _FechaHasta);                

                return Servicio.Select("spOrdenesCompraConsultarPorPuntoPorTerceroPorFecha", _Parametro01, _Parametro02, _Parametro03, _Parametro04);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion        

        #region  ConsultarPorPuntoPorTerceroPorNumero

        /// <summary>
        /// Third-party filter plus a number range; the four values go to
        /// spOrdenesCompraConsultarPorPuntoPorTerceroPorNumero in the order point, tercero, desde,
        /// hasta.
        /// </summary>
        public List<ComprobantesOrdenesCompra> ConsultarComprobantesPorPuntoPorTerceroPorNumero(int _PuntoEmisionId, int _TerceroId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesOrdenesCompra> Servicio = new Servicios<ComprobantesOrdenesCompra>();

                MySqlParameter _Parametro01 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Parametro02 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _Parametro03 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _Parametro04 = new MySqlParameter("_NumeroHasta", _NumeroHasta);                

                return Servicio.Select("spOrdenesCompraConsultarPorPuntoPorTerceroPorNumero", _Parametro01, _Parametro02, _Parametro03, _Parametro04);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion             

        #region  ConsultarPorPuntoPorFechaPorEstadoDocumento

        /// <summary>
        /// Adds a document-state filter to the point-and-date query. The procedure called is
        /// spComprasConsultarPorPuntoPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesOrdenesCompra> ConsultarComprobantesPorPuntoPorEstadoDocumentoPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOrdenesCompra> Servicio = new Servicios<ComprobantesOrdenesCompra>();

                MySqlParameter _Parametro01 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Parametro02 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _Parametro03 = new MySqlParameter("_FechaHasta", _FechaHasta);
                // The state id is sent last, after the date range, which matches its place in the
                // method signature.
                MySqlParameter _Parametro04 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);


                return Servicio.Select("spComprasConsultarPorPuntoPorEstadoPorFecha", _Parametro01, _Parametro02, _Parametro03, _Parametro04);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion    

        #region  ConsultarPorPuntoPorNumeroPorEstadoDocumento

        /// <summary>
        /// Point, number range and document state, sent in that order to
        /// spComprasConsultarPorPuntoPorEstadoPorNumero. For example, point 3, numbers 100 to 150
        /// and state 2 become (3, 100, 150, 2).
        /// </summary>
        public List<ComprobantesOrdenesCompra> ConsultarComprobantesPorPuntoPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOrdenesCompra> Servicio = new Servicios<ComprobantesOrdenesCompra>();

                MySqlParameter _Parametro01 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Parametro02 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _Parametro03 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _Parametro04 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);


                return Servicio.Select("spComprasConsultarPorPuntoPorEstadoPorNumero", _Parametro01, _Parametro02, _Parametro03, _Parametro04);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion        

        #region  ConsultarPorPuntoPorTerceroPorFechaPorEstadoDocumento

        /// <summary>
        /// The narrowest date query, with five filters: point, tercero, desde, hasta and state. All
        /// five are sent on every call, so none can be left out here.
        /// </summary>
        public List<ComprobantesOrdenesCompra> ConsultarComprobantesPorPuntoPorTerceroPorEstadoDocumentoPorFecha(int _PuntoEmisionId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOrdenesCompra> Servicio = new Servicios<ComprobantesOrdenesCompra>();

                MySqlParameter _Parametro01 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Parametro02 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _Parametro03 = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _Parametro04 = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _Parametro05 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);


                // A search without the third party or the state has to use one of the narrower
                // methods above.
                return Servicio.Select("spComprasConsultarPorPuntoPorTerceroPorEstadoPorFecha", _Parametro01, _Parametro02, _Parametro03, _Parametro04, _Parametro05);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion        

        #region  ConsultarPorPuntoPorTerceroPorNumeroPorEstadoDocumento

        /// <summary>
        /// Number-range counterpart of the previous method, sending point, tercero, desde, hasta
        /// and state to spComprasConsultarPorPuntoPorTerceroPorEstadoPorNumero.
        /// </summary>
        public List<ComprobantesOrdenesCompra> ConsultarComprobantesPorPuntoPorTerceroPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _TerceroId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOrdenesCompra> Servicio = new Servicios<ComprobantesOrdenesCompra>();

                MySqlParameter _Parametro01 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Parametro02 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _Parametro03 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _Parametro04 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _Parametro05 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);


                return Servicio.Select("spComprasConsultarPorPuntoPorTerceroPorEstadoPorNumero", _Parametro01, _Parametro02, _Parametro03, _Parametro04, _Parametro05);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion                      

        #region  Consultar

        /// <summary>
        /// Loads one order by id through spOrdenesCompraConsultar. The result comes back as a list
        /// of OrdenCompra, so callers take the element they need instead of receiving a single
        /// object.
        /// </summary>
        public List<Entidades.OrdenCompra> Consultar(int _OrdenCompraId)
        {
            try
            {
                Servicios<Entidades.OrdenCompra> Servicio = new Servicios<Entidades.OrdenCompra>();
                MySqlParameter _Parametro01 = new MySqlParameter("Orden_CompraId", _OrdenCompraId);

                return Servicio.Select("spOrdenesCompraConsultar", _Parametro01);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region  ConsultarPorNumero

        /// <summary>
        /// Looks an order up by establishment, series and number. For example, establishment 1,
        /// series "001" and number 57 send (1, "001", 57) to spOrdenesCompraConsultarPorNumero.
        /// </summary>
        public List<Entidades.OrdenCompra> ConsultarPorNumero(int _EstablecimientoId,string _Serie, int _Numero)
        {
            try
            {
                Servicios<Entidades.OrdenCompra> Servicio = new Servicios<Entidades.OrdenCompra>();
                MySqlParameter _Parametro01 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _Parametro02 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _Parametro03 = new MySqlParameter("_Numero", _Numero);

                return Servicio.Select("spOrdenesCompraConsultarPorNumero", _Parametro01, _Parametro02, _Parametro03);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region  ModificarNumeracionDocumento

        /// <summary>
        /// Writes the numbering values that Modificar does not send: emission point, authorisation,
        /// series and number of the order given by _OrdenCompraId. No entity is passed to Update
        /// here, only the five parameters, and the helper is typed to Documento.
        /// </summary>
        public void ModificarNumeracionDocumento (int _OrdenCompraId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {            
            try
            {
                Servicios<Entidades.Documento> Servicio = new Servicios<Entidades.Documento>();

                MySqlParameter _Parametro01 = new MySqlParameter("_OrdenCompraId", _OrdenCompraId);
                MySqlParameter _Parametro02 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Parametro03 = new MySqlParameter("_Autorizacion",_Autorizacion);
                MySqlParameter _Parametro04 = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _Parametro05 = new MySqlParameter("_Numero", _Numero);

                // No value comes back, so success shows only as the absence of an exception.
                Servicio.Update("spOrdenesCompraModificarNumeracionDocumento", _Parametro01, _Parametro02, _Parametro03, _Parametro04, _Parametro05);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region  ModificarDiferenciado

        /// <summary>
        /// Sends the order id and four decimal amounts (gravados, their discount, their subtotal
        /// and IVA diferenciado) to spOrdenesCompraModificarDiferenciado, without passing an
        /// entity.
        /// </summary>
        public void ModificarDiferenciado(int _OrdenCompraId, decimal _GravadosDiferenciado, decimal _DescuentoGravadosDiferenciado, decimal _SubtotalGravadosDiferenciado, decimal _IVADiferenciado)
        {
            try
            {
                Servicios<Entidades.Compra> Servicio = new Servicios<Entidades.Compra>();

                MySqlParameter _Parametro01 = new MySqlParameter("_OrdenCompraId", _OrdenCompraId);
                MySqlParameter _Parametro02 = new MySqlParameter("_NoObjetos", _GravadosDiferenciado);                
                MySqlParameter _Parametro03 = new MySqlParameter("_NoObjetos", _DescuentoGravadosDiferenciado);
                MySqlParameter _Parametro04 = new MySqlParameter("_NoObjetos", _SubtotalGravadosDiferenciado);
                MySqlParameter _Parametro05 = new MySqlParameter("_NoObjetos", _IVADiferenciado);

                Servicio.Update("spOrdenesCompraModificarDiferenciado", _Parametro01, _Parametro02, _Parametro03, _Parametro04, _Parametro05);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region  Modificar

        /// <summary>
        /// Rewrites an existing order from the entity's current values. It sends 33 parameters: the
        /// id first, then the same detail and amount fields as Agregar, but not PuntoEmisionId,
        /// Numero, Serie or Autorizacion, which in this class are written by
        /// ModificarNumeracionDocumento. Check: Agregar's 36 parameters, minus those 4, plus the
        /// id, gives 33.
        /// </summary>
        public void Modificar(Entidades.OrdenCompra ordenCompra)
        {

            try
            {
                Servicios<Entidades.OrdenCompra> Servicio = new Servicios<Entidades.OrdenCompra>();

                MySqlParameter _Parametro01 = new MySqlParameter("_CompraId", ordenCompra.OrdenCompraId);
                MySqlParameter _Parametro02 = new MySqlParameter("_TerceroId", ordenCompra.TerceroId);
                MySqlParameter _Parametro03 = new MySqlParameter("_FormaPagoId", ordenCompra.FormaPagoId);          
                MySqlParameter _Parametro04 = new MySqlParameter("_EstadoDocumentoId", ordenCompra.EstadoDocumentoId);
                MySqlParameter _Parametro05 = new MySqlParameter("_Gasto", ordenCompra.Gasto);
                MySqlParameter _Parametro06 = new MySqlParameter("_FechaEmision", ordenCompra.FechaEmision);                    
                MySqlParameter _Parametro07 = new MySqlParameter("_Concepto", ordenCompra.Concepto);
                MySqlParameter _Parametro08 = new MySqlParameter("_Notas", ordenCompra.Notas);
                MySqlParameter _Parametro09 = new MySqlParameter("_FechaVencimiento", ordenCompra.FechaVencimiento);
                MySqlParameter _Parametro10 = new MySqlParameter("_Gravados", ordenCompra.Gravados);
                MySqlParameter _Parametro11 = new MySqlParameter("_NoGravados", ordenCompra.NoGravados);
                MySqlParameter _Parametro12 = new MySqlParameter("_Excentos", ordenCompra.Excentos);
                MySqlParameter _Parametro13 = new MySqlParameter("_Subtotales", ordenCompra.Subtotales);
                MySqlParameter _Parametro14 = new MySqlParameter("_DescuentoGravados", ordenCompra.DescuentoGravados);
                MySqlParameter _Parametro15 = new MySqlParameter("_DescuentoNoGravados", ordenCompra.DescuentoNoGravados);
                MySqlParameter _Parametro16 = new MySqlParameter("_DescuentoExcentos", ordenCompra.DescuentoExcentos);
                MySqlParameter _Parametro17 = new MySqlParameter("_Descuento", ordenCompra.Descuento);
                MySqlParameter _Parametro18 = new MySqlParameter("_SubtotalNoGravados", ordenCompra.SubtotalNoGravados);
                MySqlParameter _Parametro19 = new MySqlParameter("_SubtotalGravados", ordenCompra.SubtotalGravados);
                MySqlParameter _Parametro20 = new MySqlParameter("_SubtotalExcentos", ordenCompra.SubtotalExcentos);
                MySqlParameter _Parametro21 = new MySqlParameter("_Subtotal", ordenCompra.Subtotal);
                MySqlParameter _Parametro22 = new MySqlParameter("_PorcentajeIVA", ordenCompra.PorcentajeIVA);
                MySqlParameter _Parametro23 = new MySqlParameter("_Miscelaneos", ordenCompra.Miscelaneos);
                MySqlParameter _Parametro24 = new MySqlParameter("_IVA", ordenCompra.IVA);
                // IVABienes and IVAServicios go out under the names _ImpuestoBienes and
                // _ImpuestoServicios, so parameter names do not always match property names.
                MySqlParameter _Parametro25 = new MySqlParameter("_ImpuestoBienes", ordenCompra.IVABienes);
                MySqlParameter _Parametro26 = new MySqlParameter("_ImpuestoServicios", ordenCompra.IVAServicios);
                MySqlParameter _Parametro27 = new MySqlParameter("_Bienes", ordenCompra.Bienes);
                MySqlParameter _Parametro28 = new MySqlParameter("_Servicios", ordenCompra.Servicios);
                MySqlParameter _Parametro29 = new MySqlParameter("_SubtotalServicios", ordenCompra.SubtotalServicios);
                MySqlParameter _Parametro30 = new MySqlParameter("_SubtotalBienes", ordenCompra.SubtotalBienes);
                MySqlParameter _Parametro31 = new MySqlParameter("_DescuentoServicios", ordenCompra.DescuentoServicios);
                MySqlParameter _Parametro32 = new MySqlParameter("_DescuentoBienes", ordenCompra.DescuentoBienes);
                MySqlParameter _Parametro33 = new MySqlParameter("_Total", ordenCompra.Total);

                // Unlike the two narrow update methods, this call also hands the entity to Update,
                // together with the listed parameters.
                Servicio.Update("spOrdenesCompraModificar", ordenCompra, _Parametro01, _Parametro02, _Parametro03,
                                                                         _Parametro04, _Parametro05, _Parametro06,
                                                                         _Parametro07, _Parametro08, _Parametro09, _Parametro10,
                                                                         _Parametro11, _Parametro12, _Parametro13, _Parametro14,
                                                                         _Parametro15, _Parametro16, _Parametro17, _Parametro18,
                                                                         _Parametro19, _Parametro20, _Parametro21, _Parametro22,
                                                                         _Parametro23, _Parametro24, _Parametro25, _Parametro26,
                                                                         _Parametro27, _Parametro28, _Parametro29, _Parametro30,
                                                                         _Parametro31, _Parametro32, _Parametro33);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region  Agregar

        /// <summary>
        /// Inserts a new order from the entity and returns the int produced by Servicio.Insert. All
        /// 36 values are read from the entity, numbering included, so whatever it holds, defaults
        /// included, is sent. Nothing here computes the totals; they go out exactly as the entity
        /// carries them.
        /// </summary>
        public int Agregar(Entidades.OrdenCompra ordenCompra)
        {

            try
            {
                Servicios<Entidades.OrdenCompra> Servicio = new Servicios<Entidades.OrdenCompra>();

                // The order matches Modificar's list, except that _PuntoEmisionId comes first
                // instead of the id and the numbering fields follow _FechaEmision.
                MySqlParameter _Parametro01 = new MySqlParameter("_PuntoEmisionId", ordenCompra.PuntoEmisionId);
                MySqlParameter _Parametro02 = new MySqlParameter("_TerceroId", ordenCompra.TerceroId);
                MySqlParameter _Parametro03 = new MySqlParameter("_FormaPagoId", ordenCompra.FormaPagoId);                
                MySqlParameter _Parametro04 = new MySqlParameter("_EstadoDocumentoId", ordenCompra.EstadoDocumentoId);
                MySqlParameter _Parametro05 = new MySqlParameter("_Gasto", ordenCompra.Gasto);
                MySqlParameter _Parametro06 = new MySqlParameter("_FechaEmision", ordenCompra.FechaEmision);
                MySqlParameter _Parametro07 = new MySqlParameter("_Numero", ordenCompra.Numero);
                // These are the same numbering values that ModificarNumeracionDocumento changes
                // later; here they are set at creation.
                MySqlParameter _Parametro08 = new MySqlParameter("_Serie", ordenCompra.Serie);
                MySqlParameter _Parametro09 = new MySqlParameter("_Autorizacion", ordenCompra.Autorizacion);
                MySqlParameter _Parametro10 = new MySqlParameter("_Concepto", ordenCompra.Concepto);
                MySqlParameter _Parametro11 = new MySqlParameter("_Notas", ordenCompra.Notas);
                MySqlParameter _Parametro12 = new MySqlParameter("_FechaVencimiento", ordenCompra.FechaVencimiento);
                MySqlParameter _Parametro13 = new MySqlParameter("_Gravados", ordenCompra.Gravados);
                MySqlParameter _Parametro14 = new MySqlParameter("_NoGravados", ordenCompra.NoGravados);
                MySqlParameter _Parametro15 = new MySqlParameter("_Excentos", ordenCompra.Excentos);
                MySqlParameter _Parametro16 = new MySqlParameter("_Subtotales", ordenCompra.Subtotales);
                MySqlParameter _Parametro17 = new MySqlParameter("_DescuentoGravados", ordenCompra.DescuentoGravados);
                MySqlParameter _Parametro18 = new MySqlParameter("_DescuentoNoGravados", ordenCompra.DescuentoNoGravados);
                MySqlParameter _Parametro19 = new MySqlParameter("_DescuentoExcentos", ordenCompra.DescuentoExcentos);
                MySqlParameter _Parametro20 = new MySqlParameter("_Descuento", ordenCompra.Descuento);
                MySqlParameter _Parametro21 = new MySqlParameter("_SubtotalNoGravados", ordenCompra.SubtotalNoGravados);
                MySqlParameter _Parametro22 = new MySqlParameter("_SubtotalGravados", ordenCompra.SubtotalGravados);
                MySqlParameter _Parametro23 = new MySqlParameter("_SubtotalExcentos", ordenCompra.SubtotalExcentos);
                MySqlParameter _Parametro24 = new MySqlParameter("_Subtotal", ordenCompra.Subtotal);
                MySqlParameter _Parametro25 = new MySqlParameter("_PorcentajeIVA", ordenCompra.PorcentajeIVA);
                MySqlParameter _Parametro26 = new MySqlParameter("_Miscelaneos", ordenCompra.Miscelaneos);
                MySqlParameter _Parametro27 = new MySqlParameter("_IVA", ordenCompra.IVA);
                MySqlParameter _Parametro28 = new MySqlParameter("_ImpuestoBienes", ordenCompra.IVABienes);
                MySqlParameter _Parametro29 = new MySqlParameter("_ImpuestoServicios", ordenCompra.IVAServicios);
                MySqlParameter _Parametro30 = new MySqlParameter("_Bienes", ordenCompra.Bienes);
                MySqlParameter _Parametro31 = new MySqlParameter("_Servicios", ordenCompra.Servicios);
                MySqlParameter _Parametro32 = new MySqlParameter("_SubtotalServicios", ordenCompra.SubtotalServicios);
                MySqlParameter _Parametro33 = new MySqlParameter("_SubtotalBienes", ordenCompra.SubtotalBienes);
                MySqlParameter _Parametro34 = new MySqlParameter("_DescuentoServicios", ordenCompra.DescuentoServicios);
                MySqlParameter _Parametro35 = new MySqlParameter("_DescuentoBienes", ordenCompra.DescuentoBienes);                
                MySqlParameter _Parametro36 = new MySqlParameter("_Total", ordenCompra.Total);

                // As in Modificar, the entity is passed too, and the int returned by Insert goes
                // straight back to the caller.
                return Servicio.Insert("spOrdenesCompraAgregar", ordenCompra, _Parametro01, _Parametro02, _Parametro03,
                                                                           _Parametro04, _Parametro05, _Parametro06, 
                                                                           _Parametro07, _Parametro08, _Parametro09,
                                                                           _Parametro10, _Parametro11, _Parametro12, _Parametro13,
                                                                           _Parametro14, _Parametro15, _Parametro16, _Parametro17,
                                                                           _Parametro18, _Parametro19, _Parametro20, _Parametro21,
                                                                           _Parametro22, _Parametro23, _Parametro24, _Parametro25,
                                                                           _Parametro26, _Parametro27, _Parametro28, _Parametro29,
                                                                           _Parametro30, _Parametro31, _Parametro32, _Parametro33,
                                                                           _Parametro34, _Parametro35, _Parametro36);
            }
            catch (Exception ex)
            {
                // By the time the caller catches this, the exception's constructor has already
                // called CancelarTransaccion and Desconectar on the shared BaseDatos.
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

    }

}
