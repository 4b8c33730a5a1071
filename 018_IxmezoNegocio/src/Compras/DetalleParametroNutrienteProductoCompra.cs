/*
 * Read-only wrapper that returns the ParametroNutrientePorProducto list the data layer holds for a
 * purchase id, rethrowing any failure as a NegocioException.
 */
using Ixmezo.Datos.Compras;
using Ixmezo.Datos;
using System;
using System.Collections.Generic;

using Ixmezo.Clases;

namespace Ixmezo.Negocio.Compras
{
    public class DetalleParametroNutrienteProductoCompra
    {
        /// <summary>
        /// Private, so instances are obtained only through Get.
        /// </summary>
        private DetalleParametroNutrienteProductoCompra()
        {
        }

        public static DetalleParametroNutrienteProductoCompra Get()
        {
            return Singleton<DetalleParametroNutrienteProductoCompra>.Instancia;
        }

        public List<ParametroNutrientePorProducto> Consultar(int compraId)
        {
            try
            {
                return Datos.Compras.DetalleParametroNutrienteProductoCompra.Get().Consultar(compraId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
