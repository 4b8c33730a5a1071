using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Banco
{
    public class LibroBancoPorDetalleLibroCaja
    {
        private LibroBancoPorDetalleLibroCaja()
        {
        }

        public static LibroBancoPorDetalleLibroCaja Get()
        {
            return Singleton<LibroBancoPorDetalleLibroCaja>.Instancia;
        }

        /// <summary>
        /// The bank entries made by one line of a cash voucher (the caller passes the line's id).
        /// </summary>
        public List<Ixmezo.Entidades.LibroBanco> ConsultarPorLibroCaja(int detalleLibroCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Banco.LibroBancoPorDetalleLibroCaja.Get().ConsultarPorDetalleLibroCaja(detalleLibroCajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
