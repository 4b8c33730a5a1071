/*
 * Business-layer lookup of discounts tied to a product price. It forwards to the data layer and
 * wraps errors in NegocioException. The overload taking quantity and value reduces the matching
 * rows to a single discount figure.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using Datos = Ixmezo.Datos.Async.Sistema;

    public class DescuentosPrecioProducto
    {
        //PATRON SINGLETON
        private DescuentosPrecioProducto()
        { }
        public static DescuentosPrecioProducto Get()
        {
            return Singleton<DescuentosPrecioProducto>.Instancia;
        }

        public List<DescuentoPrecioProducto> Consultar(Int32 precioProductoId)
        {
            try
            {
                return Datos.DescuentosPrecioProducto.Get().Consultar(precioProductoId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns one discount number, or 0.00 when nothing applies. Only the first matching row
        /// is read, and tipoCalculoDescuento picks its field case-insensitively: "porcentaje"
        /// returns PorcentajeDescuento, "Valor" returns ValorDescuento, and any other text returns
        /// 0.00.
        /// </summary>
        public Decimal Consultar(Int32 precioProductoId, Decimal cantidad, Decimal valor, String tipoCalculoDescuento, String tipoDescuentoProducto)
        {
            try
            {
                Decimal descuento = 0.00M;
                List<DescuentoPrecioProducto> lDescuentoPrecioProducto = Datos.DescuentosPrecioProducto.Get().ConsultarPorPrecioProducto(precioProductoId, cantidad, valor, tipoDescuentoProducto);
                if (lDescuentoPrecioProducto.Count > 0)
                {
                    if (tipoCalculoDescuento.ToUpper().Equals("PORCENTAJE"))
                    { descuento = lDescuentoPrecioProducto[0].PorcentajeDescuento; }
                    if (tipoCalculoDescuento.ToUpper().Equals("VALOR"))
                    { descuento = lDescuentoPrecioProducto[0].ValorDescuento; }
                }
                return descuento;
            }
            catch (System.Exception ex)
            {
                // Unlike the other wrappers here, this passes the whole exception to
                // NegocioException rather than only its message.
                throw new NegocioException(ex);
            }
        }
    }
}
