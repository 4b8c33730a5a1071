/*
 * Business-layer access to received cheques that have not been linked. The data layer supplies the
 * list, and this layer only reorders it in memory by a chosen key. Any failure is rethrown as
 * NegocioException with the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Contabilidad
{
    public class DetalleChequesLibroCaja
    {
        private DetalleChequesLibroCaja()
        {
        }

        /// <summary>
        /// The constructor is private, so Get is the way in; it returns
        /// Singleton&lt;DetalleChequesLibroCaja&gt;.Instancia.
        /// </summary>
        public static DetalleChequesLibroCaja Get()
        {
            return Singleton<DetalleChequesLibroCaja>.Instancia;
        }

        /// <summary>
        /// The cheques received that no deposit holds yet, by due date (orden 0), bank (1), holder (2)
        /// or amount (3).
        /// </summary>
        public List<Ixmezo.Clases.DetalleChequesLibroCaja> ConsultarNoRelacionados(int orden)
        {
            try
            {
                List<Ixmezo.Clases.DetalleChequesLibroCaja> cheques = Ixmezo.Datos.Async.Contabilidad.DetalleChequesLibroCaja.Get().ConsultarNoRelacionados();
                // The sort is done in place with List.Sort, which is not stable, so cheques with
                // equal keys may change places. Bank and holder are compared ordinally, so case
                // matters. Any orden other than 0 to 3 keeps the order the data layer returned.
                switch (orden)
                {
                    case 0: cheques.Sort((a, b) => a.FechaVencimiento.CompareTo(b.FechaVencimiento)); break;
                    case 1: cheques.Sort((a, b) => string.Compare(a.NombreBanco, b.NombreBanco, StringComparison.Ordinal)); break;
                    case 2: cheques.Sort((a, b) => string.Compare(a.Titular, b.Titular, StringComparison.Ordinal)); break;
                    case 3: cheques.Sort((a, b) => a.Monto.CompareTo(b.Monto)); break;
                }
                return cheques;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
