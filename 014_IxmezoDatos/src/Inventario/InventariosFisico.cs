/*
 * Wraps the stored procedures for physical inventory documents and their voucher listings in one
 * data-access class. Every public method follows the same path: it creates a new Servicios helper,
 * packs its arguments into MySqlParameter objects, and hands them with a procedure name to
 * Servicios.Insert, Update or Select. The class has no fields, so calls share no state apart from
 * the database itself, and no method depends on another having run first. Any exception raised
 * along the way reaches the caller as a BaseDatosException that carries only the original message
 * text.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using InventarioFisico = Ixmezo.Entidades.InventarioFisico;

namespace Ixmezo.Datos.Inventario
{
    /// <summary>
    /// Used as a shared instance obtained through Get. Because it holds no data of its own, one
    /// instance can serve any number of callers.
    /// </summary>
    public class InventariosFisico
    {
        #region Constructor
        /// <summary>
        /// With no access modifier this constructor is private, so code outside the class cannot
        /// write new InventariosFisico() and goes through Get instead.
        /// </summary>
        InventariosFisico()
        {

        }

        /// <summary>
        /// Returns whatever Singleton&lt;InventariosFisico&gt;.Instancia holds, so every caller of
        /// Get receives the instance that generic helper manages.
        /// </summary>
        public static InventariosFisico Get()
        {
            return Singleton<InventariosFisico>.Instancia;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Creates a physical inventory document from the entity's header fields. The int result
        /// comes straight from Servicios.Insert and is passed on unchanged.
        /// </summary>
        public int Agregar(InventarioFisico inventarioFisico)
        {
            try
            {
                // A new Servicios is created on every call and dropped when the method returns.
                // Nothing about the connection or results is kept in this class between calls.
                Servicios<InventarioFisico> servicios = new Servicios<InventarioFisico>();

                // PuntoEmisionId, Serie and Numero are sent only on insert. The Modificar overload
                // that takes an entity does not pass them, so these values cannot be changed
                // through that method.
                MySqlParameter paramPupuntoEmisionId = new MySqlParameter("_PuntoEmisionId", inventarioFisico.PuntoEmisionId);
                MySqlParameter paramBodegaId = new MySqlParameter("_BodegaId", inventarioFisico.BodegaId);
                MySqlParameter paramMotivoMovimientoId = new MySqlParameter("_MotivoMovimientoInventarioId", inventarioFisico.MotivoMovimientoInventarioId);
                MySqlParameter paramEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", inventarioFisico.EstadoDocumentoId);
                MySqlParameter paramTerceroId = new MySqlParameter("_TerceroId", inventarioFisico.TerceroId);
                MySqlParameter paramSerie = new MySqlParameter("_Serie", inventarioFisico.Serie);
                MySqlParameter paramNumero = new MySqlParameter("_Numero", inventarioFisico.Numero);
                MySqlParameter paramFechaEmision = new MySqlParameter("_FechaEmision", inventarioFisico.FechaEmision);
                MySqlParameter paramTotal = new MySqlParameter("_Total", inventarioFisico.Total);
                MySqlParameter paramConcepto = new MySqlParameter("_Concepto", inventarioFisico.Concepto);
                MySqlParameter paramNotas = new MySqlParameter("_Notas", inventarioFisico.Notas);

                // Both the entity and the eleven parameters go to Insert. The order of the
                // parameter objects differs from Modificar's order, but each one carries its own
                // underscore-prefixed name.
                return servicios.Insert("spInventarioFisicoAgregar", inventarioFisico, paramPupuntoEmisionId, paramBodegaId, paramMotivoMovimientoId, paramEstadoDocumentoId, paramTerceroId, paramSerie, paramNumero,
                                        paramFechaEmision, paramTotal, paramConcepto, paramNotas);
            }
            catch (Exception Ex)
            {
                // Only Ex.Message is passed to the new exception, so callers see a
                // BaseDatosException whatever the original exception type was.
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Rewrites the editable header fields of an existing document, which is picked out by
        /// InventarioFisicoId. Nothing is returned, so a caller that needs the stored result must
        /// read it back with Consultar.
        /// </summary>
        public void Modificar(InventarioFisico inventarioFisico)
        {
            try
            {
                Servicios<InventarioFisico> servicios = new Servicios<InventarioFisico>();

                // The identifier travels as an ordinary parameter next to the values to update. A
                // zero or unknown id is passed as is, and this method does nothing itself to check
                // that a row matched.
                MySqlParameter paramInventarioFisicoId = new MySqlParameter("_InventarioFisicoId", inventarioFisico.InventarioFisicoId);
                MySqlParameter paramMotivoMovimientoId = new MySqlParameter("_MotivoMovimientoInventarioId", inventarioFisico.MotivoMovimientoInventarioId);
                MySqlParameter paramBodegaId = new MySqlParameter("_BodegaId", inventarioFisico.BodegaId);
                MySqlParameter paramEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", inventarioFisico.EstadoDocumentoId);
                MySqlParameter paramTerceroId = new MySqlParameter("_TerceroId", inventarioFisico.TerceroId);                
                MySqlParameter paramFechaEmision = new MySqlParameter("_FechaEmision", inventarioFisico.FechaEmision);                
                MySqlParameter paramConcepto = new MySqlParameter("_Concepto", inventarioFisico.Concepto);
                MySqlParameter paramNotas = new MySqlParameter("_Notas", inventarioFisico.Notas);
                MySqlParameter paramTotal = new MySqlParameter("_Total", inventarioFisico.Total);

                // Unlike Agregar, this call omits the point of emission, series and number. It
                // sends nine parameters to spInventarioFisicoModificar together with the entity.
                servicios.Update("spInventarioFisicoModificar", inventarioFisico, paramInventarioFisicoId, paramMotivoMovimientoId, paramBodegaId, paramEstadoDocumentoId, paramTerceroId,
                                 paramFechaEmision, paramConcepto, paramNotas, paramTotal);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /*Funcion para modificar Egreso e Ingreso de un Inventario Fisico*/
        public void Modificar(int _InventarioFisicoId, int _OtrosEgresosId, int _OtrosIngresosId)
        {
            try
            {
                // This overload receives bare ids instead of an entity. It calls its own
                // procedure, spInventarioFisicoModificarEgresoIngreso, and that procedure is given
                // three named values.
                Servicios<InventarioFisico> servicios = new Servicios<InventarioFisico>();

                MySqlParameter paramInventarioFisicoId = new MySqlParameter("_InventarioFisicoId", _InventarioFisicoId);
                MySqlParameter paramMotivoMovimientoId = new MySqlParameter("_MotivoMovimientoInventarioId", _OtrosEgresosId);
                MySqlParameter paramBodegaId = new MySqlParameter("_BodegaId", _OtrosIngresosId);

                // No entity is passed to Update here. Only the three parameter objects are sent,
                // which is the shape that ModificarEstado and ModificarTotal use as well.
                servicios.Update("spInventarioFisicoModificarEgresoIngreso", paramInventarioFisicoId, paramMotivoMovimientoId, paramBodegaId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Looks up one document by id but returns a List, because Servicios.Select always yields a
        /// list. Callers have to handle an empty list when no row matches and take the first
        /// element otherwise.
        /// </summary>
        public List<InventarioFisico> Consultar(int _InventarioFisicoId)
        {
            try
            {
                Servicios<InventarioFisico> servicios = new Servicios<InventarioFisico>();

                MySqlParameter paramInventarioFisicoId = new MySqlParameter("_InventarioFisicoId", _InventarioFisicoId);

                // The mapping from result rows to InventarioFisico objects is done inside
                // Servicios.Select for the type argument given above.
                return servicios.Select("spInventarioFisicoConsultar", paramInventarioFisicoId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Finds a document by establishment, series and number rather than by id. All three values
        /// are sent, so the lookup uses the series string exactly as given, including its case and
        /// spacing.
        /// </summary>
        public List<InventarioFisico> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<InventarioFisico> servicios = new Servicios<InventarioFisico>();

                MySqlParameter paramEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter paramSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter paramNumero = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spInventarioFisicoConsultarPorNumero", paramEstablecimientoId, paramSerie, paramNumero);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Changes only the document state column through a dedicated procedure. A caller therefore
        /// does not need to load and resend the whole entity just to change its status.
        /// </summary>
        public void ModificarEstado(int _InventarioFisicoId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<InventarioFisico> servicios = new Servicios<InventarioFisico>();

                MySqlParameter paramInventarioFisicoId = new MySqlParameter("_InventarioFisicoId", _InventarioFisicoId);
                MySqlParameter paramEstadoDocumento = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                servicios.Update("spInventarioFisicoModificarEstadoDocumento", paramInventarioFisicoId, paramEstadoDocumento);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Stores a new total for the document without touching the other header fields. This is
        /// useful after detail lines change and the total has been worked out again elsewhere.
        /// </summary>
        public void ModificarTotal(int _InventarioFisicoId, decimal _Total)
        {
            try
            {
                Servicios<InventarioFisico> servicios = new Servicios<InventarioFisico>();

                MySqlParameter paramInventarioFisicoId = new MySqlParameter("_InventarioFisicoId", _InventarioFisicoId);
                MySqlParameter paramTotal = new MySqlParameter("_Total", _Total);

                servicios.Update("spInventarioFisicoModificarTotal", paramInventarioFisicoId, paramTotal);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// First of eight voucher listings. Each one combines an optional warehouse filter and an
        /// optional state filter with either a number range or a date range, and each combination
        /// maps to its own stored procedure.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorNumero(int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                // The type argument is ComprobantesInventarioFisico, so the rows returned are
                // mapped into that listing type rather than into the full InventarioFisico entity.
                Servicios<ComprobantesInventarioFisico> servicios = new Servicios<ComprobantesInventarioFisico>();

                MySqlParameter paramNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter paramNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                
                // Only the two bounds are sent, with no series or establishment. The range
                // therefore covers every document the procedure reaches, and whether the bounds
                // are inclusive is decided inside the procedure.
                return servicios.Select("spInventarioFisicoConsultarComprobantesPorNumero", paramNumeroDesde, paramNumeroHasta);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The DateTime values go to the procedure unchanged, including any time of day. Whether a
        /// document dated late on _FechaHasta is included depends on how the procedure compares
        /// dates.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesInventarioFisico> servicios = new Servicios<ComprobantesInventarioFisico>();

                MySqlParameter paramFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter paramFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spInventarioFisicoConsultarComprobantesPorFecha", paramFechaDesde, paramFechaHasta);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Same number range as ConsultarComprobantesPorNumero, with an extra state id filter. For
        /// example, numbers 100 to 150 with state 2 send _NumeroDesde=100, _NumeroHasta=150 and
        /// _EstadoDocumentoId=2.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesInventarioFisico> servicios = new Servicios<ComprobantesInventarioFisico>();

                MySqlParameter paramNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter paramNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter paramEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spInventarioFisicoConsultarComprobantesPorEstadoPorNumero", paramNumeroDesde, paramNumeroHasta, paramEstadoDocumentoId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Date range filtered by document state. The procedure name shortens EstadoDocumento to
        /// Estado, which is why it differs from the method name.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorEstadoDocumentoPorFecha(DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesInventarioFisico> servicios = new Servicios<ComprobantesInventarioFisico>();

                MySqlParameter paramFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter paramFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter paramEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spInventarioFisicoConsultarComprobantesPorEstadoPorFecha", paramFechaDesde, paramFechaHasta, paramEstadoDocumentoId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Warehouse plus number range. The warehouse id is the first parameter object passed to
        /// Select, ahead of both bounds.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorBodegaPorNumero(int _BodegaId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesInventarioFisico> servicios = new Servicios<ComprobantesInventarioFisico>();

                MySqlParameter paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter paramNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter paramNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spInventarioFisicoConsultarComprobantesPorBodegaPorNumero", paramBodegaId, paramNumeroDesde, paramNumeroHasta);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Warehouse plus date range, following the same ordering rule: warehouse first, then
        /// _FechaDesde and _FechaHasta.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorBodegaPorFecha(int _BodegaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesInventarioFisico> servicios = new Servicios<ComprobantesInventarioFisico>();

                MySqlParameter paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter paramFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter paramFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spInventarioFisicoConsultarComprobantesPorBodegaPorFecha", paramBodegaId, paramFechaDesde, paramFechaHasta);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The narrowest number-based listing. For example, warehouse 3, numbers 100 to 150 and
        /// state 2 send _BodegaId=3, _NumeroDesde=100, _NumeroHasta=150 and _EstadoDocumentoId=2 to
        /// spInventarioFisicoConsultarComprobantesPorBodegaPorEstadoPorNumero.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorBodegaPorEstadoDocumentoPorNumero(int _BodegaId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesInventarioFisico> servicios = new Servicios<ComprobantesInventarioFisico>();

                MySqlParameter paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter paramNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter paramNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter paramEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spInventarioFisicoConsultarComprobantesPorBodegaPorEstadoPorNumero", paramBodegaId, paramNumeroDesde, paramNumeroHasta, paramEstadoDocumentoId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The narrowest date-based listing, which applies the warehouse, both date bounds and the
        /// document state together in one procedure call.
        /// </summary>
        public List<ComprobantesInventarioFisico> ConsultarComprobantesPorBodegaPorEstadoDocumentoPorFecha(int _BodegaId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesInventarioFisico> servicios = new Servicios<ComprobantesInventarioFisico>();

                MySqlParameter paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter paramFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter paramFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter paramEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spInventarioFisicoConsultarComprobantesPorBodegaPorEstadoPorFecha", paramBodegaId, paramFechaDesde, paramFechaHasta, paramEstadoDocumentoId);
            }
            catch (Exception Ex)
            {
                // As in every other method, failures surface only as BaseDatosException, so
                // callers of this class need to catch that one exception type.
                throw new BaseDatosException(Ex.Message);
            }
        }
        #endregion
    }
}
