using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class OtrosIngresos
    {
        private OtrosIngresos()
        {
        }

        public static OtrosIngresos Get()
        {
            return Singleton<OtrosIngresos>.Instancia;
        }

        public List<Ixmezo.Entidades.OtrosIngresos> Consultar(int _OtrosIngresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.OtrosIngresos.Get().Consultar(_OtrosIngresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
