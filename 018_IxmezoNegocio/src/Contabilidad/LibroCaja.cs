using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroCaja
    {
        private LibroCaja()
        {
        }

        public static LibroCaja Get()
        {
            return Singleton<LibroCaja>.Instancia;
        }

        public List<Ixmezo.Entidades.LibroCaja> Consultar(int _LibroCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().Consultar(_LibroCajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
