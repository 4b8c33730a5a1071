using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class CuentasContablesPorProcesos
    {
        private CuentasContablesPorProcesos()
        {
        }

        public static CuentasContablesPorProcesos Get()
        {
            return Singleton<CuentasContablesPorProcesos>.Instancia;
        }

        public List<Ixmezo.Clases.DetalleCuentasContablesPorProcesos> ConsultarDetallePorProceso(int _ProcesoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentaContablePorProceso.Get().ConsultarDetallePorProceso(_ProcesoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
