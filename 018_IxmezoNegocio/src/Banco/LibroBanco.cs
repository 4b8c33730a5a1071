using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Banco
{
    public class LibroBanco
    {
        private LibroBanco()
        {
        }

        public static LibroBanco Get()
        {
            return Singleton<LibroBanco>.Instancia;
        }

        public List<Ixmezo.Entidades.LibroBanco> Consultar(int _LibroBancoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Banco.LibroBanco.Get().Consultar(_LibroBancoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
