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
    }
}
