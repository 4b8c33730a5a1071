/*
 * Stores, updates and looks up PesosBascula records by calling MySQL stored procedures through
 * Servicios<T>. Agregar and Modificar map the same 28 entity fields, from ProcesoId to Notas and
 * in the same order, onto named MySqlParameters; Modificar adds PesoBasculaId first to pick the
 * row. ModificarBascula and ModificarTransportista change one aspect of an existing record by id.
 * The queries return PesoBascula lists for id or Serie/Numero lookups and ComprobantesPesoBascula
 * lists for date and movement-type filters. Every method creates its own Servicios object and
 * rethrows failures as BaseDatosException with the original message.
 */
namespace Ixmezo.Datos.Async.Inventario
{
    #region Clases

    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using MySql.Data.MySqlClient;

    #endregion

    /// <summary>
    /// Clase datos de PesosBascula
    /// </summary>
    public class PesosBascula
    {
        #region Constructores

        /// <summary>
        /// Método constructor
        /// </summary>
        private PesosBascula() { }

        /// <summary>
        /// Método instanciador
        /// </summary>
        /// <returns>Retorna la clase PesosBascula</returns>
        public static PesosBascula Get()
        {
            // The constructor is private, so callers reach the class only through Get, which
            // returns the instance held by Singleton<PesosBascula>.Instancia.
            return Singleton<PesosBascula>.Instancia;
        }

        #endregion

        /// <summary>
        /// Agrega un registro a la tabla PesosBascula
        /// </summary>
        /// <param name="pesoBascula">Entidad PesoBascula</param>
        public int Agregar(PesoBascula pesoBascula)
        {
            try
            {
                // A new Servicios object is created on each call, so nothing is carried over from
                // one call of this class to the next.
                var agrega = new Servicios<PesoBascula>();

                // No PesoBasculaId is sent on insert; the int this method returns is whatever
                // Servicios.Insert yields for spPesosBasculaAgregar.
                var prm1 = new MySqlParameter("_ProcesoId", pesoBascula.ProcesoId);
                var prm2 = new MySqlParameter("_PuntoEmisionId", pesoBascula.PuntoEmisionId);
                var prm3 = new MySqlParameter("_EstadoDocumentoId", pesoBascula.EstadoDocumentoId);
                var prm4 = new MySqlParameter("_TerceroId", pesoBascula.TerceroId);
                var prm5 = new MySqlParameter("_ProductoId", pesoBascula.ProductoId);
                var prm6 = new MySqlParameter("_TransportistaId", pesoBascula.TransportistaId);
                var prm7 = new MySqlParameter("_FechaEmision", pesoBascula.FechaEmision);
                var prm8 = new MySqlParameter("_FechaEntrada", pesoBascula.FechaEntrada);
                var prm9 = new MySqlParameter("_FechaSalida", pesoBascula.FechaSalida);
                var prm10 = new MySqlParameter("_TipoMovimiento", pesoBascula.TipoMovimiento);
                var prm11 = new MySqlParameter("_TipoPeso", pesoBascula.TipoPeso);
                var prm12 = new MySqlParameter("_Serie", pesoBascula.Serie);
                var prm13 = new MySqlParameter("_Numero", pesoBascula.Numero);
                var prm14 = new MySqlParameter("_Placa", pesoBascula.Placa);
                // The weight figures (PesoBruto, Tara, PesoNeto, Quintales and, below, impurities,
                // moisture, TaraSacos, TotalQuintales and Total) are sent exactly as the entity
                // holds them. Nothing here computes or checks them, so any value derived from
                // others, such as net from gross and tare, must already be set by the caller.
                var prm15 = new MySqlParameter("_PesoBruto", pesoBascula.PesoBruto);
                var prm16 = new MySqlParameter("_Tara", pesoBascula.Tara);
                var prm17 = new MySqlParameter("_PesoNeto", pesoBascula.PesoNeto);
                var prm18 = new MySqlParameter("_Quintales", pesoBascula.Quintales);
                var prm19 = new MySqlParameter("_FactorConversion", pesoBascula.FactorConversion);
                var prm20 = new MySqlParameter("_PorcentajeImpurezas", pesoBascula.PorcentajeImpurezas);
                var prm21 = new MySqlParameter("_Impurezas", pesoBascula.Impurezas);
                var prm22 = new MySqlParameter("_PorcentajeHumedad", pesoBascula.PorcentajeHumedad);
                var prm23 = new MySqlParameter("_Humedad", pesoBascula.Humedad);
                var prm24 = new MySqlParameter("_TaraSacos", pesoBascula.TaraSacos);
                var prm25 = new MySqlParameter("_TotalQuintales", pesoBascula.TotalQuintales);
                var prm26 = new MySqlParameter("_PrecioUnitario", pesoBascula.PrecioUnitario);
                var prm27 = new MySqlParameter("_Total", pesoBascula.Total);
                var prm28 = new MySqlParameter("_Notas", pesoBascula.Notas);

                // The entity and all 28 parameters go in one call. Adding a field means creating
                // its parameter, listing it in this call and keeping spPesosBasculaAgregar in
                // step; Modificar's list needs the same change.
                return agrega.Insert("spPesosBasculaAgregar", pesoBascula,
                    prm1, prm2, prm3, prm4, prm5, prm6, prm7, prm8, prm9, prm10, prm11, prm12, prm13, prm14, prm15, prm16, prm17, prm18, prm19,
                    prm20, prm21, prm22, prm23, prm24, prm25, prm26, prm27, prm28);
            }
            catch (Exception Ex)
            {
                // The message text is kept but the original exception object is not passed on, so
                // callers see only BaseDatosException and its text.
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Modifica un registro a la tabla PesosBascula
        /// </summary>
        /// <param name="pesoBascula">Entidad PesoBascula</param>
        public void Modificar(PesoBascula pesoBascula)
        {
            try
            {
                var modifica = new Servicios<PesoBascula>();

                // PesoBasculaId comes first and identifies the row to change; the other 28
                // parameters repeat Agregar's list in the same order.
                var prm1 = new MySqlParameter("_PesoBasculaId", pesoBascula.PesoBasculaId);
                var prm2 = new MySqlParameter("_ProcesoId", pesoBascula.ProcesoId);
                var prm3 = new MySqlParameter("_PuntoEmisionId", pesoBascula.PuntoEmisionId);                
                var prm4 = new MySqlParameter("_EstadoDocumentoId", pesoBascula.EstadoDocumentoId);
                var prm5 = new MySqlParameter("_TerceroId", pesoBascula.TerceroId);
                var prm6 = new MySqlParameter("_ProductoId", pesoBascula.ProductoId);
                var prm7 = new MySqlParameter("_TransportistaId", pesoBascula.TransportistaId);
                var prm8 = new MySqlParameter("_FechaEmision", pesoBascula.FechaEmision);
                var prm9 = new MySqlParameter("_FechaEntrada", pesoBascula.FechaEntrada);
                var prm10 = new MySqlParameter("_FechaSalida", pesoBascula.FechaSalida);
                var prm11 = new MySqlParameter("_TipoMovimiento", pesoBascula.TipoMovimiento);
                var prm12 = new MySqlParameter("_TipoPeso", pesoBascula.TipoPeso);
                var prm13 = new MySqlParameter("_Serie", pesoBascula.Serie);
                var prm14 = new MySqlParameter("_Numero", pesoBascula.Numero);
                var prm15 = new MySqlParameter("_Placa", pesoBascula.Placa);
                var prm16 = new MySqlParameter("_PesoBruto", pesoBascula.PesoBruto);
                var prm17 = new MySqlParameter("_Tara", pesoBascula.Tara);
                var prm18 = new MySqlParameter("_PesoNeto", pesoBascula.PesoNeto);
                var prm19 = new MySqlParameter("_Quintales", pesoBascula.Quintales);
                var prm20 = new MySqlParameter("_FactorConversion", pesoBascula.FactorConversion);
                var prm21 = new MySqlParameter("_PorcentajeImpurezas", pesoBascula.PorcentajeImpurezas);
                var prm22 = new MySqlParameter("_Impurezas", pesoBascula.Impurezas);
                var prm23 = new MySqlParameter("_PorcentajeHumedad", pesoBascula.PorcentajeHumedad);
                var prm24 = new MySqlParameter("_Humedad", pesoBascula.Humedad);
                var prm25 = new MySqlParameter("_TaraSacos", pesoBascula.TaraSacos);
                var prm26 = new MySqlParameter("_TotalQuintales", pesoBascula.TotalQuintales);
                var prm27 = new MySqlParameter("_PrecioUnitario", pesoBascula.PrecioUnitario);
                var prm28 = new MySqlParameter("_Total", pesoBascula.Total);
                var prm29 = new MySqlParameter("_Notas", pesoBascula.Notas);

                // Any value Update returns is discarded, so callers learn of problems only through
                // BaseDatosException.
                modifica.Update("spPesosBasculaModificar", pesoBascula,
                    prm1, prm2, prm3, prm4, prm5, prm6, prm7, prm8, prm9, prm10, prm11, prm12, prm13, prm14, prm15, prm16, prm17, prm18, prm19,
                    prm20, prm21, prm22, prm23, prm24, prm25, prm26, prm27, prm28, prm29);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Modifica la bascula de un registro de la tabla PesosBascula
        /// </summary>
        /// <param name="_PesoBasculaId">Codigo PesoBascula</param>
        /// <param name="_BasculaId">Codigo Bascula</param>
        public void ModificarBascula(int _PesoBasculaId, int _BasculaId)
        {
            try
            {
                var modifica = new Servicios<PesoBascula>();

                var prm1 = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);
                // Only the id and the new BasculaId are sent. Unlike Modificar, no entity is
                // passed to Update, and no other column value travels with this call.
                var prm2 = new MySqlParameter("_BasculaId", _BasculaId);

                modifica.Update("spPesosBasculaModificarBascula", prm1, prm2);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Modifica el transportista de un registro de la tabla PesosBascula
        /// </summary>
        /// <param name="_PesoBasculaId">Codigo PesoBascula</param>
        /// <param name="_Indentificacion">Identificacion del transportista</param>
        /// <param name="_Nombre">Nombre del transportista</param>
        public void ModificarTransportista(int _PesoBasculaId, string _Indentificacion, string _Nombre)
        {
            try
            {
                var modifica = new Servicios<PesoBascula>();

                var prm1 = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);
                // The value is sent under the name _Indentificacion exactly as written; changing
                // the spelling here alters the name the procedure receives.
                var prm2 = new MySqlParameter("_Indentificacion", _Indentificacion);
                var prm3 = new MySqlParameter("_Nombre", _Nombre);

                // The transportista is given as identification and name text rather than the
                // TransportistaId that Agregar and Modificar send.
                modifica.Update("spPesosBasculaModificarTransportista", prm1, prm2, prm3);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Traer de la tabla PesosBascula por codigo PesoBascula
        /// </summary>
        /// <param name="_PesoBasculaId">Codigo PesoBascula</param>
        /// <returns>Registro PesosBascula</returns>
        public List<PesoBascula> Consultar(int _PesoBasculaId)
        {
            try
            {
                var consulta = new Servicios<PesoBascula>();

                var prm = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);

                // The result is a list even for a single id, so callers should not assume it holds
                // exactly one element.
                return consulta.Select("spPesosBasculaConsultar", prm);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Traer de la tabla PesosBascula por Serie y Numero
        /// </summary>
        /// <param name="_Serie">Serie de Documento</param>
        /// <param name="_Numero">Numero de Documento</param>
        /// <returns>Entidad PesosBascula</returns>
        public List<PesoBascula> ConsultarPorNumero(string _Serie, int _Numero)
        {
            try
            {
                var consulta = new Servicios<PesoBascula>();

                // Serie and Numero together are the only lookup key here, with no PuntoEmisionId
                // or other scope added.
                var prm1 = new MySqlParameter("_Serie", _Serie);
                var prm2 = new MySqlParameter("_Numero", _Numero);

                return consulta.Select("spPesosBasculaConsultarPorNumero", prm1, prm2);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Traer de la tabla PesosBascula por fecha
        /// </summary>
        /// <param name="_FechaDesde">Fecha Inicio</param>
        /// <param name="_FechaHasta">Fecha Final</param>
        /// <returns>Todos los registros de PesosBascula por fecha inicio y final</returns>
        public List<ComprobantesPesoBascula> ConsultarComprobantesPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var consulta = new Servicios<ComprobantesPesoBascula>();

                // Both bounds are passed as given, including their time part; whether the range is
                // inclusive is decided by spPesosBasculaConsultarComprobantesPorFecha.
                var prm1 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var prm2 = new MySqlParameter("_FechaHasta", _FechaHasta);

                // This method and the two below return ComprobantesPesoBascula rows rather than
                // PesoBascula entities.
                return consulta.Select("spPesosBasculaConsultarComprobantesPorFecha", prm1, prm2);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Traer de la tabla PesosBascula por tipo movimiento y fecha
        /// </summary>
        /// <param name="_TipoMovimiento">Tipo Movimiento</param>
        /// <param name="_FechaDesde">Fecha Inicio</param>
        /// <param name="_FechaHasta">Fecha Final</param>
        /// <returns>Todos los registros de PesosBascula por tipo movimiento, fecha inicio y final</returns>
        public List<ComprobantesPesoBascula> ConsultarComprobantesPorTipoMovimientoPorFecha(string _TipoMovimiento, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var consulta = new Servicios<ComprobantesPesoBascula>();

                // TipoMovimiento is a free string, sent exactly as the caller gives it, with no
                // check against known values; the same holds in the next method.
                var prm1 = new MySqlParameter("_TipoMovimiento", _TipoMovimiento);
                var prm2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var prm3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return consulta.Select("spPesosBasculaConsultarComprobantesPorTipoMovimientoPorFecha", prm1, prm2, prm3);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Traer de la tabla PesosBascula por tipo movimiento
        /// </summary>
        /// <param name="_TipoMovimiento">Tipo Movimiento</param>
        /// <returns>Todos los registros de PesosBascula por tipo movimiento</returns>
        public List<ComprobantesPesoBascula> ConsultarComprobantesPorTipoMovimiento(string _TipoMovimiento)
        {
            try
            {
                var consulta = new Servicios<ComprobantesPesoBascula>();

                var prm = new MySqlParameter("_TipoMovimiento", _TipoMovimiento);

                // Only the movement type is sent here, with no date bounds.
                return consulta.Select("spPesosBasculaConsultarComprobantesPorTipoMovimiento", prm);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
