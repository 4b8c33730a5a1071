using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class OtrosEgresos
    {
        private OtrosEgresos()
        {
        }

        public static OtrosEgresos Get()
        {
            return Singleton<OtrosEgresos>.Instancia;
        }

        public List<Ixmezo.Entidades.OtrosEgresos> Consultar(int _OtrosEgresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().Consultar(_OtrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
