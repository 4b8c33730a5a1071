/*
 * Wraps the stored procedures that insert, update and query other-income inventory documents in a
 * MySQL database, one public method per procedure. Each method builds a new Servicios helper typed
 * to the row shape it expects. It turns its arguments into named MySqlParameter objects whose
 * names must match the procedure's parameters, and passes them with the procedure name to Insert,
 * Update or Select. No state is kept between calls, so the methods can be called in any order, and
 * the one instance is reached through Get. Any exception is rethrown as BaseDatosException
 * carrying only the original message text.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Inventario
{
    /// <summary>
    /// The entity type has the same name as this class, so every reference to it is written as
    /// Ixmezo.Entidades.OtrosIngresos; an unqualified OtrosIngresos inside this class means the
    /// class itself.
    /// </summary>
    public class OtrosIngresos
    {
        /// <summary>
        /// Private, so callers cannot create instances with new and must go through Get.
        /// </summary>
        private OtrosIngresos() { }

        /// <summary>
        /// Returns the instance held by Singleton&lt;OtrosIngresos&gt;; because the constructor is
        /// private, this is the way callers obtain one.
        /// </summary>
        public static OtrosIngresos Get()
        {
            return Singleton<OtrosIngresos>.Instancia;
        }

        /// <summary>
        /// Inserts a new document through spOtrosIngresosAgregar and returns the int that
        /// Servicios.Insert yields. It sends twelve fields of the entity, including the numbering
        /// fields PuntoEmisionId, Serie and Numero, but not OtrosIngresosId.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.OtrosIngresos otrosIngresos)
        {
            try
            {
                Servicios<Ixmezo.Entidades.OtrosIngresos> servicio = new Servicios<Ixmezo.Entidades.OtrosIngresos>();

                // Each parameter name carries the leading underscore of the procedure's parameter
                // names, so renaming one here means renaming it in the procedure too.
                MySqlParameter _PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", otrosIngresos.PuntoEmisionId);
                MySqlParameter _BodegaId = new MySqlParameter("_BodegaId", otrosIngresos.BodegaId);
                MySqlParameter _BodegaOrigenId = new MySqlParameter("_BodegaOrigenId", otrosIngresos.BodegaOrigenId);
                MySqlParameter _MotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", otrosIngresos.MotivoMovimientoInventarioId);
                MySqlParameter _EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", otrosIngresos.EstadoDocumentoId);
                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", otrosIngresos.TerceroId);
                MySqlParameter _Serie = new MySqlParameter("_Serie", otrosIngresos.Serie);
                MySqlParameter _Numero = new MySqlParameter("_Numero", otrosIngresos.Numero);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", otrosIngresos.FechaEmision);
                MySqlParameter _Total = new MySqlParameter("_Total", otrosIngresos.Total);
                MySqlParameter _Concepto = new MySqlParameter("_Concepto", otrosIngresos.Concepto);
                MySqlParameter _Notas = new MySqlParameter("_Notas", otrosIngresos.Notas);

                // The entity goes in as the second argument, ahead of the parameter list, so
                // Insert receives both the object and the values taken from it.
                return servicio.Insert("spOtrosIngresosAgregar", otrosIngresos, _PuntoEmisionId, _BodegaId, _BodegaOrigenId, _MotivoMovimientoInventarioId, _EstadoDocumentoId
                    , _TerceroId, _Serie, _Numero, _FechaEmision, _Total, _Concepto, _Notas);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Updates an existing document through spOtrosIngresosModificar, keyed by OtrosIngresosId,
        /// sending nine other fields as they stand on the entity, including Total. PuntoEmisionId,
        /// Serie and Numero are not sent, so the numbering set by Agregar changes only through
        /// ModificarNumeracionDocumento.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.OtrosIngresos otrosIngresos)
        {
            try
            {
                Servicios<Ixmezo.Entidades.OtrosIngresos> servicio = new Servicios<Ixmezo.Entidades.OtrosIngresos>();

                // The key that picks which stored document the other nine values apply to.
                MySqlParameter _OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", otrosIngresos.OtrosIngresosId);
                MySqlParameter _MotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", otrosIngresos.MotivoMovimientoInventarioId);
                MySqlParameter _BodegaId = new MySqlParameter("_BodegaId", otrosIngresos.BodegaId);
                MySqlParameter _BodegaOrigenId = new MySqlParameter("_BodegaOrigenId", otrosIngresos.BodegaOrigenId);
                MySqlParameter _EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", otrosIngresos.EstadoDocumentoId);
                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", otrosIngresos.TerceroId);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", otrosIngresos.FechaEmision);
                MySqlParameter _Concepto = new MySqlParameter("_Concepto", otrosIngresos.Concepto);
                MySqlParameter _Notas = new MySqlParameter("_Notas", otrosIngresos.Notas);
                MySqlParameter _Total = new MySqlParameter("_Total", otrosIngresos.Total);

                servicio.Update("spOtrosIngresosModificar", otrosIngresos, _OtrosIngresosId, _MotivoMovimientoInventarioId, _BodegaId, _BodegaOrigenId, _EstadoDocumentoId
                    , _TerceroId, _FechaEmision, _Concepto, _Notas, _Total);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Changes the numbering of one document: its emission point, series and number, the three
        /// values that Modificar leaves out. They arrive as separate arguments rather than as an
        /// entity, and the helper is typed to Documento rather than to the OtrosIngresos entity.
        /// </summary>
        public void ModificarNumeracionDocumento(int _OtrosIngresosId, int _PuntoEmisionId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicio = new Servicios<Ixmezo.Entidades.Documento>();

                MySqlParameter otrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);
                MySqlParameter PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter Serie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter Numero = new MySqlParameter("_Numero", _Numero);

                // Unlike the Update in Modificar, no entity is passed here; only the four
                // parameters reach the procedure.
                servicio.Update("spOtrosIngresosModificarNumeracionDocumento", otrosIngresosId, PuntoEmisionId, Serie, Numero);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Looks up a document by its id through spOtrosIngresosConsultar and returns the list that
        /// Select builds from the procedure's rows, even though a single id is asked for.
        /// </summary>
        public List<Ixmezo.Entidades.OtrosIngresos> Consultar(int _OtrosIngresosId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.OtrosIngresos> servicio = new Servicios<Ixmezo.Entidades.OtrosIngresos>();

                MySqlParameter otrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);
                return servicio.Select("spOtrosIngresosConsultar", otrosIngresosId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Finds a document by series and number, the same pair that Agregar and
        /// ModificarNumeracionDocumento write, but scoped by an establishment id where those take a
        /// PuntoEmisionId.
        /// </summary>
        public List<Ixmezo.Entidades.OtrosIngresos> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.OtrosIngresos> servicio = new Servicios<Ixmezo.Entidades.OtrosIngresos>();

                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter Serie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter Numero = new MySqlParameter("_Numero", _Numero);

                return servicio.Select("spOtrosIngresosConsultarPorNumero", EstablecimientoId, Serie, Numero);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Sets only the document state of one document; the procedure called is
        /// spOtrosIngresosModificarEstadoDocumento, whose name differs from this method's.
        /// </summary>
        public void ModificarEstado(int _OtrosIngresosId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.OtrosIngresos> servicio = new Servicios<Ixmezo.Entidades.OtrosIngresos>();

                MySqlParameter otrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);
                MySqlParameter estadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                servicio.Update("spOtrosIngresosModificarEstadoDocumento", otrosIngresosId, estadoDocumentoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Sets only the total of one document, without sending the other fields that Modificar
        /// writes; the decimal goes to the procedure unchanged, with no rounding here.
        /// </summary>
        public void ModificarTotal(int _OtrosIngresosId, decimal _Total)
        {
            try
            {
                Servicios<Ixmezo.Entidades.OtrosIngresos> servicio = new Servicios<Ixmezo.Entidades.OtrosIngresos>();

                MySqlParameter otrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);
                MySqlParameter total = new MySqlParameter("_Total", _Total);
                servicio.Update("spOtrosIngresosModificarTotal", otrosIngresosId, total);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// The eight ConsultarComprobantes methods cover every pairing of a range kind (number or
        /// date) with the bodega filter, the document state filter, both or neither. Each maps to
        /// its own procedure and returns ComprobantesOtrosIngresos rows. This one filters only by
        /// number range, and no check is made here that _NumeroDesde is not above _NumeroHasta.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorNumero(int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesOtrosIngresos> servicio = new Servicios<ComprobantesOtrosIngresos>();

                MySqlParameter NumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicio.Select("spOtrosIngresosConsultarComprobantesPorNumero", NumeroDesde, NumeroHasta);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Same as the number version but over a date range; both DateTime values are sent whole,
        /// so any time-of-day part they carry reaches the procedure, which decides how they are
        /// compared.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOtrosIngresos> servicio = new Servicios<ComprobantesOtrosIngresos>();

                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicio.Select("spOtrosIngresosConsultarComprobantesPorFecha", FechaDesde, FechaHasta);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Number range plus a document state id. The procedure name ends in PorEstadoPorNumero and
        /// drops the word Documento that the method name carries, which matters when searching for
        /// it in the database.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOtrosIngresos> servicio = new Servicios<ComprobantesOtrosIngresos>();

                MySqlParameter NumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicio.Select("spOtrosIngresosConsultarComprobantesPorEstadoPorNumero", NumeroDesde, NumeroHasta, EstadoDocumentoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Date range plus a document state id, mapped to the PorEstadoPorFecha procedure, which
        /// also drops the word Documento.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorEstadoDocumentoPorFecha(DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOtrosIngresos> servicio = new Servicios<ComprobantesOtrosIngresos>();

                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicio.Select("spOtrosIngresosConsultarComprobantesPorEstadoPorFecha", FechaDesde, FechaHasta, EstadoDocumentoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Restricts the number range to one bodega: for example BodegaId 3, NumeroDesde 100 and
        /// NumeroHasta 150 become _BodegaId = 3, _NumeroDesde = 100 and _NumeroHasta = 150, in that
        /// order, for spOtrosIngresosConsultarComprobantesPorBodegaPorNumero.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorBodegaPorNumero(int _BodegaId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesOtrosIngresos> servicio = new Servicios<ComprobantesOtrosIngresos>();

                MySqlParameter BodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter NumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicio.Select("spOtrosIngresosConsultarComprobantesPorBodegaPorNumero", BodegaId, NumeroDesde, NumeroHasta);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Bodega plus date range; the bodega id is passed first, ahead of the two dates.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorBodegaPorFecha(int _BodegaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesOtrosIngresos> servicio = new Servicios<ComprobantesOtrosIngresos>();

                MySqlParameter BodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicio.Select("spOtrosIngresosConsultarComprobantesPorBodegaPorFecha", BodegaId, FechaDesde, FechaHasta);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Combines all three number-based filters: bodega, number range and document state.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorBodegaPorEstadoDocumentoPorNumero(int _BodegaId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOtrosIngresos> servicio = new Servicios<ComprobantesOtrosIngresos>();

                MySqlParameter BodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter NumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter NumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicio.Select("spOtrosIngresosConsultarComprobantesPorBodegaPorEstadoPorNumero", BodegaId, NumeroDesde, NumeroHasta, EstadoDocumentoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }

        /// <summary>
        /// Combines bodega, date range and document state, the last of the eight filter
        /// combinations.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorBodegaPorEstadoDocumentoPorFecha(int _BodegaId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesOtrosIngresos> servicio = new Servicios<ComprobantesOtrosIngresos>();

                MySqlParameter BodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicio.Select("spOtrosIngresosConsultarComprobantesPorBodegaPorEstadoPorFecha", BodegaId, FechaDesde, FechaHasta, EstadoDocumentoId);
            }
            catch (Exception ex) { throw new BaseDatosException(ex.Message); }
        }
    }
}
