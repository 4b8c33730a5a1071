/*
 * Data access for cash-register closings. Each public method packs its arguments into named
 * MySqlParameter objects, runs one stored procedure through a new Servicios instance and returns
 * the rows or the insert result. Reads come back as lists, either of the CierreCaja and detail
 * entities or of the Ixmezo.Clases report types used for the voucher and physical-value queries.
 * Agregar writes a closing's header. AgregarDetalle and AgregarValorFisico write rows that carry
 * that closing's CierreCajaId, and ModificarEstado changes its state later. Every method turns any
 * exception into a BaseDatosException.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Caja
{
    /// <summary>
    /// Declares no fields, so the shared instance from Get carries no state between calls, and each
    /// call builds its own Servicios.
    /// </summary>
    public class CierresCaja
    {
        /// <summary>
        /// Private, so code outside the class reaches it through Get rather than new.
        /// </summary>
        private CierresCaja()
        {
        }

        public static CierresCaja Get()
        {
            return Singleton<CierresCaja>.Instancia;
        }

        public List<CierreCaja> Consultar(int _CierreCajaId)
        {
            try
            {
                Servicios<CierreCaja> servicios = new Servicios<CierreCaja>();
                MySqlParameter pCierreCajaId = new MySqlParameter("_CierreCajaId", _CierreCajaId);
                return servicios.Select("spCierresCajaConsultar", pCierreCajaId);
            }
            catch (Exception ex)
            {
                // Only ex.Message goes into the new exception, so the original exception type, its
                // inner exception and its stack trace are not passed on. The same wrapping repeats
                // in every method of the class.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<CierreCaja> ConsultarPorFecha(DateTime _Fecha)
        {
            try
            {
                Servicios<CierreCaja> servicios = new Servicios<CierreCaja>();
                MySqlParameter pFecha = new MySqlParameter("_Fecha", _Fecha);
                return servicios.Select("spCierresCajaConsultarPorFecha", pFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the fully qualified Ixmezo.Clases.CierreCaja, a different type from the
        /// CierreCaja the other methods return, even though the two share a name.
        /// </summary>
        public List<Ixmezo.Clases.CierreCaja> ConsultarComprobantesPorFecha(DateTime _FechaDesde, DateTime _FechaHasta, bool _Anulados)
        {
            try
            {
                // The bool is sent as an integer: true becomes 1 and false becomes 0.
                return new Servicios<Ixmezo.Clases.CierreCaja>().Select("spCierresCajaConsultarComprobantesPorFecha", new MySqlParameter("_FechaDesde", _FechaDesde),
                    new MySqlParameter("_FechaHasta", _FechaHasta), new MySqlParameter("_Anulados", _Anulados ? 1 : 0));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.CierreCaja> ConsultarComprobantesPorUsuarioPorFecha(int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta, bool _Anulados)
        {
            try
            {
                // Takes the same parameters as ConsultarComprobantesPorFecha with _UsuarioId added
                // first, and _Anulados is again sent as 1 or 0.
                return new Servicios<Ixmezo.Clases.CierreCaja>().Select("spCierresCajaConsultarComprobantesPorUsuarioPorFecha", new MySqlParameter("_UsuarioId", _UsuarioId),
                    new MySqlParameter("_FechaDesde", _FechaDesde), new MySqlParameter("_FechaHasta", _FechaHasta), new MySqlParameter("_Anulados", _Anulados ? 1 : 0));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The user's last closing that stands, the one a new closing starts from.
        /// </summary>
        public List<CierreCaja> ConsultarUltimo(int _UsuarioId)
        {
            try
            {
                return new Servicios<CierreCaja>().Select("spCierresCajaConsultarUltimo", new MySqlParameter("_UsuarioId", _UsuarioId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(CierreCaja cierreCaja)
        {
            try
            {
                // Sends twelve named parameters, one for each header field. The amounts, including
                // Faltante and Sobrante, and the Numero go in as the caller set them, because
                // nothing is computed here. Unlike Gastos.Agregar, Insert receives only the
                // parameters and not the entity.
                return new Servicios<CierreCaja>().Insert("spCierresCajaAgregar", new MySqlParameter("_PerfilId", cierreCaja.PerfilId), new MySqlParameter("_UsuarioId", cierreCaja.UsuarioId),
                    new MySqlParameter("_EstadoDocumentoId", cierreCaja.EstadoDocumentoId), new MySqlParameter("_FechaEmision", cierreCaja.FechaEmision),
                    new MySqlParameter("_FechaDesde", cierreCaja.FechaDesde), new MySqlParameter("_FechaHasta", cierreCaja.FechaHasta), new MySqlParameter("_MontoEfectivo", cierreCaja.MontoEfectivo),
                    new MySqlParameter("_MontoValoresFisicos", cierreCaja.MontoValoresFisicos), new MySqlParameter("_Faltante", cierreCaja.Faltante),
                    new MySqlParameter("_Sobrante", cierreCaja.Sobrante), new MySqlParameter("_Numero", cierreCaja.Numero), new MySqlParameter("_Notas", cierreCaja.Notas));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void ModificarEstado(int _CierreCajaId, int _EstadoDocumentoId)
        {
            try
            {
                // Only the id and the new state are sent. No method in this class rewrites the
                // other fields of a stored closing.
                new Servicios<CierreCaja>().Update("spCierresCajaModificarEstado", new MySqlParameter("_CierreCajaId", _CierreCajaId), new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int AgregarDetalle(DetalleCierreCaja detalle)
        {
            try
            {
                // detalle.CierreCajaId must already hold the id of a stored closing, because
                // nothing here fills it in. TipoDetalleCierreCajaId, Detalle and Monto are sent as
                // given.
                return new Servicios<DetalleCierreCaja>().Insert("spDetalleCierreCajaAgregar", new MySqlParameter("_CierreCajaId", detalle.CierreCajaId),
                    new MySqlParameter("_TipoDetalleCierreCajaId", detalle.TipoDetalleCierreCajaId), new MySqlParameter("_Detalle", detalle.Detalle), new MySqlParameter("_Monto", detalle.Monto));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<DetalleCierreCaja> ConsultarDetalle(int _CierreCajaId)
        {
            try
            {
                return new Servicios<DetalleCierreCaja>().Select("spDetalleCierreCajaConsultar", new MySqlParameter("_CierreCajaId", _CierreCajaId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int AgregarValorFisico(DetalleValorFisicoCierreCaja detalle)
        {
            try
            {
                // Stores the counted quantity (Cantidad) of one physical value for one closing,
                // and ConsultarValoresFisicos reads these counts back.
                return new Servicios<DetalleValorFisicoCierreCaja>().Insert("spDetalleValorFisicoCierreCajaAgregar", new MySqlParameter("_ValorFisicoId", detalle.ValorFisicoId),
                    new MySqlParameter("_CierreCajaId", detalle.CierreCajaId), new MySqlParameter("_Cantidad", detalle.Cantidad));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Every physical value with the count the closing recorded; 0 lists them uncounted.
        /// </summary>
        public List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja> ConsultarValoresFisicos(int _CierreCajaId)
        {
            try
            {
                return new Servicios<Ixmezo.Clases.DetalleValoresFisicosCierreCaja>().Select("spCierresCajaConsultarValoresFisicos", new MySqlParameter("_CierreCajaId", _CierreCajaId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
