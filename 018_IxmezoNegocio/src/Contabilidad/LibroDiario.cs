using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiario
    {
        private LibroDiario()
        {
        }

        public static LibroDiario Get()
        {
            return Singleton<LibroDiario>.Instancia;
        }

        public List<Ixmezo.Entidades.LibroDiario> Consultar(int _LibroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Consultar(_LibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
