using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Gastos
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

        public List<Ixmezo.Entidades.Gasto> Consultar(int _GastoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Gastos.Gastos.Get().Consultar(_GastoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The expense vouchers a user issued between two dates; with anulados only the annulled ones.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesGasto> ConsultarComprobantesPorUsuarioPorFecha(int usuarioId, DateTime fechaDesde, DateTime fechaHasta, bool anulados)
        {
            try
            {
                return Ixmezo.Datos.Async.Gastos.Gastos.Get().ConsultarComprobantesPorUsuarioPorFecha(usuarioId, fechaDesde, fechaHasta,
                    anulados ? (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO : 0);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The lines of an expense voucher.
        /// </summary>
        public List<Ixmezo.Clases.DetalleGasto> ConsultarDetalle(int gastoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Gastos.Gastos.Get().ConsultarDetalle(gastoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
