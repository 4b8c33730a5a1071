namespace Ixmezo.Negocio.Sistema
{
    #region using

    using System;
    using System.Collections.Generic;
    using Ixmezo.Datos;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using PDL = Ixmezo.Datos.Async.Sistema;
	#endregion

    /// <summary>
    /// Customer discount lookups by quantity or amount.
    /// </summary>
    public class DescuentosPrecioTercero
    {
        private DescuentosPrecioTercero() { }
        public static DescuentosPrecioTercero Get() { return Singleton<DescuentosPrecioTercero>.Instancia; }

        public List<DescuentoPrecioTercero> Consultar(int precioTerceroId)
        {
            try
            {
                // Passes through directly. No id check is made before the data layer is called.
                return PDL.DescuentosPrecioTercero.Get().Consultar(precioTerceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Devuelve el descuento aplicable a un tercero para una cantidad, un valor y
        /// tipo de descuento específicos.
        /// Si se consultan descuento porcentuales, los valores devueltos son porcentuales.
        /// Si se consultan descuentos en valor, los valores devueltos son en dólares.
        /// </summary>
        /// <param name="terceroId">El Id del tercero al que se desea consultar.</param>
        /// <param name="cantidad">Cantidad.</param>
        /// <param name="valor">Valor (VTotal).</param>
        /// <param name="tipoCalculoDescuento">Porcentaje o Valor. Porcentaje devuelve el valor porcentual. Valor el monetario en dólares</param>
        /// <param name="tipoDescuentoTercero">Tipo de Descuento. P porcentual, V valor en dólares</param>
        public decimal Consultar(int terceroId, decimal cantidad, decimal valor, string tipoCalculoDescuento , string tipoDescuentoTercero)
        {
            try
            {
                decimal retorno = 0.00m;
                // The data layer filters by customer, quantity, amount and discount type. Only the
                // first returned row is used.
                var items = PDL.DescuentosPrecioTercero.Get().ConsultarPorTercero(terceroId, cantidad, valor, tipoDescuentoTercero);
                if (items.Count > 0)
                {
                    // The comparison ignores case. Any value other than PORCENTAJE or VALOR leaves
                    // the result at 0.
                    if (tipoCalculoDescuento.ToUpper().Equals("PORCENTAJE"))
                        retorno = items[0].PorcentajeDescuento;
                    if (tipoCalculoDescuento.ToUpper().Equals("VALOR"))
                        retorno = items[0].ValorDescuento;
                }
                // Returns 0 when no rule matches, so "no discount" and "zero discount" look the
                // same.
                return retorno;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this wraps the exception itself rather than just its
                // message.
                throw new NegocioException(ex);
            }
        }
    }
}
