using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    public class CuentasPorPagar
    {
        private CuentasPorPagar()
        {
        }

        public static CuentasPorPagar Get()
        {
            return Singleton<CuentasPorPagar>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaPorPagar> Consultar(int _CuentaPorPagarId)
        {
            try
            {
                return Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().Consultar(_CuentaPorPagarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
