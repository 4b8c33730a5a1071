using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class Remisiones
    {
        private Remisiones()
        {
        }

        public static Remisiones Get()
        {
            return Singleton<Remisiones>.Instancia;
        }

        public List<Ixmezo.Entidades.Remision> Consultar(int _RemisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().Consultar(_RemisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
