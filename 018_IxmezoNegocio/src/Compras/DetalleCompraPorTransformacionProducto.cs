using Ixmezo.Datos;
using Ixmezo.Datos.Compras;
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos.Inventario;
using Ixmezo.Clases;
using Ixmezo.Entorno;

using DetalleCompra_TransformacionProducto = Ixmezo.Clases.DetalleCompra_TransformacionProducto;
namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// Links a purchase line to a product transformation and keeps that transformation's quantities
    /// and costs in step with every purchase line linked to it.
    /// </summary>
    public class DetalleCompraPorTransformacionProducto
    {
        private DetalleCompraPorTransformacionProducto() { }

        public static DetalleCompraPorTransformacionProducto Get() { return Singleton<DetalleCompraPorTransformacionProducto>.Instancia; }

        /// <summary>
        /// The sequence runs inside one transaction. It is confirmed only after the link, the checks
        /// and the inventory cost updates have completed; the transformation's total follows it.
        /// </summary>
        public void Agregar(int _detalleCompraId, int numeroTransformacion, decimal cantidad)
        {
            try
            {
                bool fl = BaseDatos.Get().IniciarTransaccion();

                // se consulta que el registro de la numeración sea válido
                List<TransformacionProducto> lTransformacionProducto = Datos.Async.Inventario.TransformacionesProductos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, "001001", numeroTransformacion);
                // The link is written only when the numbering matches a transformation of the
                // current establishment. When several match, the first one is used.
                if (lTransformacionProducto.Count > 0)
                {
                    Datos.Compras.DetalleCompraPorTransformacionProducto.Get().Agregar(_detalleCompraId, lTransformacionProducto[0].TransformacionProductoId);
                }
                else
                {
                    throw new NegocioException("No existe tranformación con la numeración [001001-"+numeroTransformacion.ToString()+"]");
                }

                // valida la cantidad del detalle de la compra
                List<Ixmezo.Clases.DetalleCompra> lDetalleCompra = Datos.Compras.DetalleCompra.Get().ConsultarId(_detalleCompraId);
                // Adds up every row returned for the purchase line, so the limit is the line's
                // full quantity.
                decimal cantidadDestalleCompra = 0.00M;
                foreach (Ixmezo.Clases.DetalleCompra dc in lDetalleCompra)
                {
                    cantidadDestalleCompra += dc.Cantidad;
                }

                // valida la cantidad del transformacion productos agregado
                List<DetalleCompra_TransformacionProducto> dctp = Datos.Compras.DetalleCompraPorTransformacionProducto.Get().ConsultarPorDetalleCompra(_detalleCompraId);
                decimal cantidadAsignada = 0.00M;
                foreach (DetalleCompra_TransformacionProducto d_dctp in dctp)
                {
                    cantidadAsignada += d_dctp.Cantidad;
                }
                // The new link is already inserted at this point, so the assigned total includes
                // it. Equal quantities pass, and only an excess throws.
                if(cantidadAsignada > cantidadDestalleCompra)
                {
                    throw new NegocioException("La cantidad asignada a transformaciones es mayor a la cantidad del detalle de compra ["+cantidadDestalleCompra+"]["+cantidadAsignada+"]");
                }

                // consulta la cantidad de detalle de tranasferencia por TransformacionProducto y calcula el costo promedio
                List<Ixmezo.Clases.DetalleCompraPorTransformacionProducto> ldctp = Datos.Compras.DetalleCompraPorTransformacionProducto.Get().ConsultarPorTransformacionProducto(lTransformacionProducto[0].TransformacionProductoId);
                // The totals cover every purchase line linked to the transformation, not only the
                // one just added.
                decimal cantidadTransformacionProducto = 0.00M;
                decimal costoPromedio = 0.00M;
                decimal costoTotal = 0.00M;
                foreach (Ixmezo.Clases.DetalleCompraPorTransformacionProducto dctp1 in ldctp)
                {
                    cantidadTransformacionProducto += dctp1.Cantidad;
                    // costoTotal is the sum of quantity times unit cost. For example, 10 at 2.50
                    // plus 30 at 3.00 gives 115.
                    costoTotal += dctp1.Cantidad * dctp1.CostoUnitario;
                }

                // consulta el detalle de otrosEgrsos relacionado con la tansformación
                List<Ixmezo.Clases.DetalleOtrosEgresos> ldoe = Datos.Inventario.DetalleOtrosEgresos.Get().Consultar(lTransformacionProducto[0].OtrosEgresosId);
                // The average is rounded to 8 decimals, with midpoints away from zero. With the
                // figures above, 115 / 40 = 2.875. A zero total quantity makes the division throw.
                costoPromedio = Decimal.Round((costoTotal / cantidadTransformacionProducto), 8, MidpointRounding.AwayFromZero);
                if (ldoe.Count > 0)
                {
                    // Only the first outgoing detail row is updated, with the combined quantity,
                    // the average cost and the total.
                    Datos.Inventario.DetalleOtrosEgresos.Get().ModificarCantidadCostoUnitario(ldoe[0].DetalleOtrosEgresosId, cantidadTransformacionProducto, costoPromedio, costoTotal);
                }

                // consulta el detalle de otrosIngresos relacionado con la tansformación
                List<Ixmezo.Clases.DetalleOtrosIngresos> ldoi = Datos.Inventario.DetalleOtrosIngresos.Get().Consultar(lTransformacionProducto[0].OtrosIngresosId);
                if (ldoi.Count > 0)
                {
                    // The incoming row keeps its own quantity. Its unit cost is recomputed so that
                    // the cost spreads over it: 115 over 20 units gives 5.75.
                    decimal costoUnitario = Decimal.Round((costoTotal / ldoi[0].Cantidad), 8, MidpointRounding.AwayFromZero);
                    Datos.Inventario.DetalleOtrosIngresos.Get().ModificarCostoUnitario(ldoi[0].DetalleOtrosIngresosId, costoUnitario, costoTotal);
                }

                BaseDatos.Get().ConfirmarTransaccion(fl);

                // The transformation record stores the same total that was written to the
                // inventory rows; it is written through the other data layer once the transaction,
                // whose reads lock its row, is confirmed.
                lTransformacionProducto[0].Total = costoTotal;
                Datos.Async.Inventario.TransformacionesProductos.Get().Modificar(lTransformacionProducto[0]);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Removes one link inside a transaction. The transformation's costs are not recalculated
        /// here.
        /// </summary>
        public void Eliminar(int DetalleCompra_TransformacionProductoId)
        {
            try
            {
                bool fl = BaseDatos.Get().IniciarTransaccion();
                Datos.Compras.DetalleCompraPorTransformacionProducto.Get().Eliminar(DetalleCompra_TransformacionProductoId);
                BaseDatos.Get().ConfirmarTransaccion(fl);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleCompra_TransformacionProducto> ConsultarPorDetalleCompra(int _DetalleCompraId)
        {
            try
            {
                return Datos.Compras.DetalleCompraPorTransformacionProducto.Get().ConsultarPorDetalleCompra(_DetalleCompraId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
