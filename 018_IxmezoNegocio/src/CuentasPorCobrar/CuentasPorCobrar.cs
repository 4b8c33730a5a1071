using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.CuentasPorCobrar
{
    public class CuentasPorCobrar
    {
        private CuentasPorCobrar()
        {
        }

        public static CuentasPorCobrar Get()
        {
            return Singleton<CuentasPorCobrar>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaPorCobrar> Consultar(int _CuentaPorCobrarId)
        {
            try
            {
                return Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().Consultar(_CuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
