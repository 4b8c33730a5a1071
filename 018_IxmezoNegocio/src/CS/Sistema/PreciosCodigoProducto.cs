/*
 * Business-layer handling of price tiers for product codes, reached through a shared singleton.
 * Reads pass straight to the data layer, except the quantity lookup. That lookup returns the first
 * matching tier or a zero-price placeholder. ModificarPrecios runs in one transaction and picks
 * out rows whose price was edited. For each, the private ModificarPrecio recomputes unit cost and
 * profit margin before writing. Agregar stores a new tier with warehouse 0 in its own transaction.
 * Other exceptions become NegocioException carrying the original message.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Entidades;
using Ixmezo.Datos.CS.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.CS.Sistema
{
    public class PreciosCodigoProducto
    {
        /// <summary>
        /// The private constructor limits access to Get.
        /// </summary>
        private PreciosCodigoProducto() { }
            

        public static PreciosCodigoProducto Get() 
        {            
            // Every caller receives the shared instance held by Singleton<PreciosCodigoProducto>.
            return Singleton<PreciosCodigoProducto>.Instancia;
        }

        public List<Clases.PrecioCodigoProducto> ConsultarPorLineaProductoPorClaseProducto(int bodegaId, int lineaProductoId, int claseProductoId)
        {
            try
            {
                return Ixmezo.Datos.CS.Sistema.PreciosCodigoProducto.Get().ConsultarPorLineaProductoPorClaseProducto(bodegaId, lineaProductoId, claseProductoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Entidades.PrecioCodigoProducto> Consultar(int codigoProductoId)
        {
            try
            {
                return Ixmezo.Datos.CS.Sistema.PreciosCodigoProducto.Get().Consultar(codigoProductoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// When several tiers match the quantity, the data layer's ordering decides which one is
        /// returned.
        /// </summary>
        public Entidades.PrecioCodigoProducto Consultar(int codigoProductoId, decimal cantidad)
        {
            try
            {
                // Precio is returned only in the zero-price tier made when no tier is found.
                decimal Precio = 0.00M;
                List<Entidades.PrecioCodigoProducto> precio = Ixmezo.Datos.CS.Sistema.PreciosCodigoProducto.Get().Consultar(codigoProductoId, cantidad);
                if (precio.Count > 0)
                {
                    Precio = precio[0].Precio;
                }
                else
                {
                    Precio = 0.00M;
                }
             
                // With no matching tier, a new tier with a zero price is returned.
                return precio.Count > 0 ? precio[0] : new Entidades.PrecioCodigoProducto { Precio = Precio };
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public void ModificarPrecios(List<Clases.PrecioCodigoProducto> preciosCodigoProducto)
        {
            try
            {

                // One transaction covers every row, so an exception on any row skips
                // ConfirmarTransaccion.
                bool transaccionIniciada = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.AGREGAR_PRECIO_A_CODIGO_PRODUCTO, Constantes.PERMISOS.PRODUCTOS);
                foreach (Clases.PrecioCodigoProducto itemPrecioCodigoProducto in preciosCodigoProducto)
                {
                    // Only edited rows are written: _Precio 10 with Precio 12 is recomputed, while
                    // 10 with 10 is skipped. CostoCaja is passed as the box cost.
                    if (itemPrecioCodigoProducto._Precio != itemPrecioCodigoProducto.Precio)
                    {
                        ModificarPrecio(itemPrecioCodigoProducto.PrecioCodigoProductoId, itemPrecioCodigoProducto.ImpuestoValorAgreagdoId,
                                    itemPrecioCodigoProducto.CostoCaja, itemPrecioCodigoProducto.PorcentajeUtilidad,
                                    itemPrecioCodigoProducto.Precio, itemPrecioCodigoProducto.UnidadesCaja, itemPrecioCodigoProducto.Unidades, itemPrecioCodigoProducto.Cantidad, "S");

                    }
                }

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionIniciada);
            }
            catch (NegocioException)
            {
                // NegocioException from ModificarPrecio is rethrown unchanged; other exceptions
                // are wrapped below.
                throw;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }

        }

        private void ModificarPrecio(int precioCodigoProductoId, int impuestoValorAgregadoId, decimal costo, decimal porcentajeUtilidad, decimal precio, decimal unidadesCaja, decimal unidades, decimal cantidad, string actualizarAutomaticamente)
        {
            try
            {
                decimal costoUnidad = 0;
                decimal costoXUnidad = 0;
                // With unidadesCaja zero or less, both per-unit costs stay 0.
                if (unidadesCaja > 0)
                {
                    costoXUnidad = (costo / unidadesCaja);
                    costoUnidad = costoXUnidad;
                }
                // Obtengo el Costo del producto que depende de la cantidad que compre
                costoXUnidad = costoXUnidad * cantidad;

                decimal utilidad = 0;
                decimal precioSinIva = precio;

                decimal valorAgregadoExento = 0;
                // Only id 2 divides the price by 1.12 before profit is computed, so 112 becomes
                // 100; any other id uses the price as given.
                if (impuestoValorAgregadoId == 2)
                {
                    valorAgregadoExento = precioSinIva / 1.12M;
                }
                else
                {
                    valorAgregadoExento = precioSinIva;
                }
                // Example: costo 24, unidadesCaja 12 and cantidad 6 give a unit cost of 2 and a
                // quantity cost of 12. A price of 22.40 with id 2 gives 20, so utilidad is 8 and
                // the margin is 66.67.
                utilidad = valorAgregadoExento - costoXUnidad;
                // A quantity cost of zero or less fixes the margin at 100 and avoids dividing by
                // zero.
                if (costoXUnidad > 0)
                {
                    porcentajeUtilidad = (utilidad / costoXUnidad) * 100;
                }
                else
                {
                    porcentajeUtilidad = 100;
                }

                // A quantity of 1 or more stores the cost of the whole quantity, 12 in the
                // example. Below 1, the single-unit cost is stored: cantidad 0.5 stores 2, while
                // the margin was computed against 1.
                if (cantidad >= 1)
                {
                    costo = costoXUnidad;
                }
                else
                {
                    costo = costoUnidad;
                }

                // The price is written exactly as entered, alongside the recomputed cost, margin
                // and profit.
                Ixmezo.Datos.CS.Sistema.PreciosCodigoProducto.Get().Modificar(precioCodigoProductoId, costo, porcentajeUtilidad, utilidad, precio);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Always returns 0 instead of the new tier's id; CodigosProducto.Agregar ignores the
        /// result.
        /// </summary>
        public int Agregar(int codigoProductoId, string nombre, decimal unidades, decimal cantidad, decimal costo, decimal porcentajeUtilidad, decimal utilidad, decimal precio, int seleccionado)
        {
            try
            {
                bool transaccionIniciada = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.AGREGAR_PRECIO_A_CODIGO_PRODUCTO, Constantes.PERMISOS.PRODUCTOS);

                Entidades.PrecioCodigoProducto precioCodigoProducto = new Entidades.PrecioCodigoProducto();
                precioCodigoProducto.CodigoProductoId = codigoProductoId;
                // Every tier created here gets warehouse id 0.
                precioCodigoProducto.BodegaId = 0;
                precioCodigoProducto.Nombre = nombre;
                precioCodigoProducto.Unidades = unidades;
                precioCodigoProducto.Cantidad = cantidad;
                precioCodigoProducto.Costo = costo;
                precioCodigoProducto.PorcentajeUtilidad = porcentajeUtilidad;
                precioCodigoProducto.Utilidad = utilidad;
                precioCodigoProducto.Precio = precio;
                precioCodigoProducto.Seleccionado = seleccionado;
               
                // The tier is written before confirmation, so a failure in Agregar skips
                // ConfirmarTransaccion.
                Ixmezo.Datos.CS.Sistema.PreciosCodigoProducto.Get().Agregar(precioCodigoProducto);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccionIniciada);

                return 0;
            }
            catch (Exception e)
            {
                // The exception is rewrapped with only its message, including when called from
                // CodigosProducto.Agregar.
                throw new NegocioException(e.Message);
            }
        }

    }
}
