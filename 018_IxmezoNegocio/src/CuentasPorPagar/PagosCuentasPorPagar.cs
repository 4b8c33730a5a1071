using System;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    /// <summary>
    /// The payments that settle a payable (its debit) and the payables a credit settles.
    /// </summary>
    public class PagosCuentasPorPagar
    {
        private PagosCuentasPorPagar()
        {
        }

        public static PagosCuentasPorPagar Get()
        {
            return Singleton<PagosCuentasPorPagar>.Instancia;
        }

        public List<DetallePagosCuentaPorPagar> ConsultarPorCredito(int cuentaPorPagarId)
        {
            try
            {
                return Ixmezo.Datos.Async.CuentasPorPagar.PagosCuentasPorPagar.Get().ConsultarPorCredito(cuentaPorPagarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<DetallePagosCuentaPorPagar> ConsultarPorDebito(int cuentaPorPagarId)
        {
            try
            {
                return Ixmezo.Datos.Async.CuentasPorPagar.PagosCuentasPorPagar.Get().ConsultarPorDebito(cuentaPorPagarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
