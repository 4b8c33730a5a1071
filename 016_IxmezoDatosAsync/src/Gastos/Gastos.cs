using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Gastos
{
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
                return servicios.Select("spGastosConsultarComprobantesPorUsuarioPorFecha", new MySqlParameter("_UsuarioId", _UsuarioId),
                    new MySqlParameter("_FechaDesde", _FechaDesde), new MySqlParameter("_FechaHasta", _FechaHasta), new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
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
    }
}
