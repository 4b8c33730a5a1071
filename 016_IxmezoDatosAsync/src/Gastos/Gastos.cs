/*
 * Data access for expense vouchers, built the same way as the closing class: a private
 * constructor, Get for the shared instance, and methods that each run one stored procedure through
 * a new Servicios with named MySqlParameter values. Each method wraps any exception in a
 * BaseDatosException that holds only the message. Agregar and Modificar both take their header
 * parameters from Parametros, which adds _GastoId only for the update. Insert, Update and the
 * detail insert also receive the entity object itself alongside its parameters. Detail lines are
 * written one call per line, while EliminarDetalle works on the voucher's id.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Gastos
{
    /// <summary>
    /// Declares no fields, so the instance from Get keeps nothing between calls.
    /// </summary>
    public class Gastos
    {
        private Gastos()
        {
        }

        public static Gastos Get()
        {
            return Singleton<Gastos>.Instancia;
        }

        public List<Gasto> Consultar(int _GastoId)
        {
            try
            {
                Servicios<Gasto> servicios = new Servicios<Gasto>();
                MySqlParameter pGastoId = new MySqlParameter("_GastoId", _GastoId);
                return servicios.Select("spGastosConsultar", pGastoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
            /// <summary>
        /// The expense vouchers a user issued between two dates; a state other than 0 keeps only
        /// the vouchers in that state.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesGasto> ConsultarComprobantesPorUsuarioPorFecha(int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesGasto> servicios = new Servicios<Ixmezo.Clases.ComprobantesGasto>();
                // _EstadoDocumentoId is an int passed as given, unlike the bool _Anulados that the
                // closing queries convert to 1 or 0.
                return servicios.Select("spGastosConsultarComprobantesPorUsuarioPorFecha", new MySqlParameter("_UsuarioId", _UsuarioId),
                    new MySqlParameter("_FechaDesde", _FechaDesde), new MySqlParameter("_FechaHasta", _FechaHasta), new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
            /// <summary>
            /// Rows come back as Ixmezo.Clases.DetalleGasto, a different type from the DetalleGasto
            /// entity that AgregarDetalle writes.
            /// </summary>
            public List<Ixmezo.Clases.DetalleGasto> ConsultarDetalle(int _GastoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleGasto> servicios = new Servicios<Ixmezo.Clases.DetalleGasto>();
                return servicios.Select("spDetalleGastoConsultar", new MySqlParameter("_GastoId", _GastoId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
            /// <summary>
            /// Looks a voucher up by establishment, series and number rather than by its id. The
            /// result is still a list.
            /// </summary>
            public List<Gasto> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Gasto> servicios = new Servicios<Gasto>();
                return servicios.Select("spGastosConsultarPorNumero", new MySqlParameter("_EstablecimientoId", _EstablecimientoId),
                    new MySqlParameter("_Serie", _Serie), new MySqlParameter("_Numero", _Numero));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The header of a voucher: a new one returns its id; Modificar writes it over the one of
        /// the same id.
        /// </summary>
        public int Agregar(Gasto _Gasto)
        {
            try
            {
                // Passing false leaves out _GastoId, so only the 17 header parameters are sent.
                return new Servicios<Gasto>().Insert("spGastosAgregar", _Gasto, Parametros(_Gasto, false));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(Gasto _Gasto)
        {
            try
            {
                // Passing true puts _GastoId first, so 18 parameters are sent, and that id picks
                // the voucher whose header is rewritten.
                new Servicios<Gasto>().Update("spGastosModificar", _Gasto, Parametros(_Gasto, true));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agregar and Modificar both build their parameters from this one list, so a new header
        /// field has to be added only here. With conId true the array has 18 entries with _GastoId
        /// at index 0. With conId false it holds the 17 header fields alone.
        /// </summary>
        private static MySqlParameter[] Parametros(Gasto _Gasto, bool conId)
        {
            List<MySqlParameter> parametros = new List<MySqlParameter>();
            if (conId)
            {
                parametros.Add(new MySqlParameter("_GastoId", _Gasto.GastoId));
            }
            parametros.AddRange(new MySqlParameter[] { new MySqlParameter("_TipoGastoId", _Gasto.TipoGastoId), new MySqlParameter("_PuntoEmisionId", _Gasto.PuntoEmisionId),
                new MySqlParameter("_TerceroId", _Gasto.TerceroId), new MySqlParameter("_EstadoDocumentoId", _Gasto.EstadoDocumentoId), new MySqlParameter("_UsuarioId", _Gasto.UsuarioId),
                new MySqlParameter("_Fecha", _Gasto.Fecha), new MySqlParameter("_FechaEmision", _Gasto.FechaEmision), new MySqlParameter("_Numero", _Gasto.Numero),
                new MySqlParameter("_Serie", _Gasto.Serie), new MySqlParameter("_Concepto", _Gasto.Concepto), new MySqlParameter("_Notas", _Gasto.Notas),
                new MySqlParameter("_FechaVencimiento", _Gasto.FechaVencimiento), new MySqlParameter("_Descuento", _Gasto.Descuento), new MySqlParameter("_Subtotal", _Gasto.Subtotal),
                new MySqlParameter("_PorcentajeIVA", _Gasto.PorcentajeIVA), new MySqlParameter("_IVA", _Gasto.IVA), new MySqlParameter("_Total", _Gasto.Total) });
            return parametros.ToArray();
        }

        /// <summary>
        /// The lines of a voucher: each one added, or all of them taken away.
        /// </summary>
        public int AgregarDetalle(DetalleGasto _DetalleGasto)
        {
            try
            {
                // As with the header, Insert receives the entity as well as five parameters.
                // _DetalleGasto.GastoId must hold the voucher's id before the call, because
                // nothing here sets it.
                return new Servicios<DetalleGasto>().Insert("spDetalleGastoAgregar", _DetalleGasto, new MySqlParameter("_GastoId", _DetalleGasto.GastoId),
                    new MySqlParameter("_ProductoId", _DetalleGasto.ProductoId), new MySqlParameter("_Cantidad", _DetalleGasto.Cantidad),
                    new MySqlParameter("_PrecioUnitario", _DetalleGasto.PrecioUnitario), new MySqlParameter("_Total", _DetalleGasto.Total));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarDetalle(int _GastoId)
        {
            try
            {
                // Goes through Execute rather than Update or Insert, and the only value it is
                // given is the voucher's _GastoId, not the id of a single line.
                new Servicios<DetalleGasto>().Execute("spDetalleGastoEliminar", new MySqlParameter("_GastoId", _GastoId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
