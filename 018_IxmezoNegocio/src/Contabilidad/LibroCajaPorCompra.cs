/*
 * Returns the cash book entries tied to one purchase by passing the purchase id to the matching
 * data-layer singleton. Any failure is rethrown as a NegocioException that keeps only the original
 * message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroCajaPorCompra
    {
        private LibroCajaPorCompra()
        {
        }

        public static LibroCajaPorCompra Get()
        {
            return Singleton<LibroCajaPorCompra>.Instancia;
        }

        public List<Ixmezo.Entidades.LibroCaja> ConsultarPorCompra(int compraId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
