/*
 * Read-only business access to payment methods. It forwards to
 * Ixmezo.Datos.Async.Sistema.FormasPago and rethrows failures as NegocioException carrying only
 * the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class FormasPago
    {
        private FormasPago()
        {
        }

        public static FormasPago Get()
        {
            return Singleton<FormasPago>.Instancia;
        }

        /// <summary>
        /// Looks up by the text code; the int overload below looks up by id. C# picks between the
        /// two overloads by the argument's type.
        /// </summary>
        public List<Ixmezo.Entidades.FormaPago> Consultar(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.FormasPago.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.FormaPago> Consultar(int FormaPagoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.FormasPago.Get().Consultar(FormaPagoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the full list in the order given by the data layer's ConsultarOrdenCodigo.
        /// </summary>
        public List<Ixmezo.Entidades.FormaPago> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
