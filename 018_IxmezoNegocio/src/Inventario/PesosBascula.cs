using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class PesosBascula
    {
        private PesosBascula()
        {
        }

        public static PesosBascula Get()
        {
            return Singleton<PesosBascula>.Instancia;
        }

        public List<Ixmezo.Entidades.PesoBascula> Consultar(int _PesoBasculaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.PesosBascula.Get().Consultar(_PesoBasculaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
