/*
 * Holds an expense voucher while it is edited and keeps its Subtotal, IVA and Total in step with
 * each change. Limpiar resets the header and builds a fixed grid of FilasDetalle empty rows. The
 * Asignar methods and LimpiarDetalle change one value or row and then call CalcularTotal, which
 * does nothing while calculation is switched off through DesctivarCalculoTotal. BuscarTercero
 * picks the supplier, and Buscar reloads a stored voucher into the same grid, replacing everything
 * edited so far.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Gastos
{
    /// <summary>
    /// An expense voucher while it is edited: a supplier, lines of expense products with their
    /// quantity and unit price, and a discount and a VAT rate over their sum. Gastos.Guardar stores it.
    /// </summary>
    public class Gasto : Entidades.Gasto
    {
        /// <summary>
        /// After Limpiar, Detalle holds exactly this many rows, so each indice passed to the row
        /// methods must lie between 0 and FilasDetalle - 1.
        /// </summary>
        private const int FilasDetalle = 100;
        /// <summary>
        /// While this is false, the totals keep their last values. ActivarCalculoTotal does not
        /// recalculate, so the totals catch up only on the next call that runs CalcularTotal.
        /// </summary>
        private bool _CalcularTotal = true;

        public Sistema.Modo Modo = Sistema.Modo.Agregar;
        public List<Clases.DetalleGastoEdicion> Detalle { get; private set; }

        public Gasto(int gastoId)
        {
            try
            {
                this.Limpiar();
                if (gastoId > 0)
                {
                    this.Buscar(gastoId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Limpiar()
        {
            // Limpiar leaves PuntoEmisionId, Modo and the calculation flag as they were.
            this.GastoId = 0;
            this.TerceroId = 0;
            this.Serie = "";
            this.Numero = 0;
            this.Concepto = "";
            this.Notas = "";
            this.Descuento = 0.0M;
            this.PorcentajeIVA = Variables.Parametros.Porcentaje_Impuesto_Producto;
            this.FechaEmision = Sistema.DateTime.Get().Fecha();
            this.Detalle = new List<Clases.DetalleGastoEdicion>();
            for (int i = 0; i < FilasDetalle; i++)
            {
                this.Detalle.Add(new Clases.DetalleGastoEdicion());
            }
            // Every row is unselected here, so this sets Subtotal, IVA and Total to zero when
            // calculation is on.
            this.CalcularTotal();
        }

        public void LimpiarDetalle(int indice)
        {
            // A fresh row is unselected, so CalcularTotal leaves it out of the subtotal.
            this.Detalle[indice] = new Clases.DetalleGastoEdicion();
            this.CalcularTotal();
        }

        /// <summary>
        /// A product on a line: one unit at the cost of its last purchase.
        /// </summary>
        public void AsignarProducto(int indice, System.DateTime fechaEmision, Clases.Productos producto)
        {
            Clases.DetalleGastoEdicion linea = this.Detalle[indice];
            linea.ProductoId = producto.ProductoId;
            linea.CodigoProducto = producto.Codigo;
            linea.NombreProducto = producto.Nombre;
            linea.Cantidad = 1.0M;
            linea.PrecioUnitario = producto.CostoUltimaCompra;
            // Marking the line as selected is what makes CalcularTotal count it.
            linea.Seleccionado = true;
            this.CalcularTotal();
        }

        public void AsignarCantidad(int indice, decimal cantidad)
        {
            this.Detalle[indice].Cantidad = cantidad;
            this.CalcularTotal();
        }

        public void AsignarPrecioUnitario(int indice, decimal precioUnitario)
        {
            this.Detalle[indice].PrecioUnitario = precioUnitario;
            this.CalcularTotal();
        }

        public void AsignarPorcentajeIVA(decimal porcentajeIVA)
        {
            this.PorcentajeIVA = porcentajeIVA;
            this.CalcularTotal();
        }

        public void AsignarDescuento(decimal descuento)
        {
            this.Descuento = descuento;
            this.CalcularTotal();
        }

        public void AsignarPuntoEmision(int puntoEmisionId)
        {
            this.PuntoEmisionId = puntoEmisionId;
        }

        public void ActivarCalculoTotal()
        {
            _CalcularTotal = true;
        }

        public void DesctivarCalculoTotal()
        {
            _CalcularTotal = false;
        }

        /// <summary>
        /// Each line's total is its quantity by its unit price; the VAT is taken on the lines' sum
        /// less the discount.
        /// </summary>
        private void CalcularTotal()
        {
            if (!_CalcularTotal)
            {
                return;
            }
            // Example with PorcentajeIVA 12: one selected line of 2 × 10.555 gives 21.11. With
            // Descuento 1.11, IVA = round(20.00 × 12 / 100) = 2.40, and Total = 21.11 - 1.11 +
            // 2.40 = 22.40.
            decimal subtotal = 0.0M;
            foreach (Clases.DetalleGastoEdicion linea in this.Detalle)
            {
                // Unselected rows add nothing and keep whatever Total they had. A null quantity or
                // price counts as zero.
                if (linea.Seleccionado)
                {
                    // Math.Round on a decimal uses banker's rounding by default, so a line worth
                    // 0.125 becomes 0.12.
                    linea.Total = Math.Round((linea.Cantidad ?? 0.0M) * (linea.PrecioUnitario ?? 0.0M), 2);
                    subtotal += linea.Total.Value;
                }
            }
            this.Subtotal = subtotal;
            this.IVA = Math.Round((subtotal - this.Descuento) * this.PorcentajeIVA / 100.0M, 2);
            this.Total = subtotal - this.Descuento + this.IVA;
        }

        /// <summary>
        /// The supplier by its id (orden 0), code (1), identification (2) or name (3).
        /// </summary>
        public Entidades.Tercero BuscarTercero(string cadbus, int orden)
        {
            try
            {
                List<Entidades.Tercero> terceros = new List<Entidades.Tercero>();
                // Case 0 needs a numeric cadbus, because Convert.ToInt32 throws otherwise and the
                // error comes back as a NegocioException. Cases 1 to 3 search only suppliers,
                // while case 0 looks up by id alone.
                switch (orden)
                {
                    case 0:
                        terceros = Sistema.Terceros.Get().Consultar(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        terceros = Sistema.Terceros.Get().ConsultarCodigoLike(Clases.TipoTercero.Proveedor, cadbus);
                        break;
                    case 2:
                        terceros = Sistema.Terceros.Get().ConsultarIdentificacionLike(Clases.TipoTercero.Proveedor, cadbus);
                        break;
                    case 3:
                        terceros = Sistema.Terceros.Get().ConsultarNombreLike(Clases.TipoTercero.Proveedor, cadbus);
                        break;
                }
                // An orden outside 0 to 3 leaves the list empty, which returns null and leaves
                // TerceroId unchanged.
                if (terceros.Count <= 0)
                {
                    return null;
                }
                // Only the first match is used, and it becomes this voucher's supplier.
                this.TerceroId = terceros[0].TerceroId;
                return terceros[0];
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Loads the voucher of the establishment with the series and number given.
        /// </summary>
        public bool Buscar(string serie, int numero)
        {
            try
            {
                List<Entidades.Gasto> gastos = Gastos.Get().ConsultarPorNumero(serie, numero);
                if (gastos.Count <= 0)
                {
                    // This exception is caught just below and rewrapped with the same message. The
                    // method returns true or throws, never false.
                    throw new NegocioException("Documento no existe...!");
                }
                return Buscar(gastos[0].GastoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private bool Buscar(int gastoId)
        {
            List<Entidades.Gasto> gastos = Gastos.Get().Consultar(gastoId);
            if (gastos.Count <= 0)
            {
                throw new NegocioException("Documento no existe...!");
            }
            // Clearing first resets every row, so rows beyond the stored lines stay empty and
            // unselected.
            this.Limpiar();
            // The stored detail lines go into rows from index 0 onward, in the order
            // ConsultarDetalle returns them.
            Ventas.Venta.Copiar(gastos[0], this);
            int indice = 0;
            foreach (Clases.DetalleGasto linea in Gastos.Get().ConsultarDetalle(gastoId))
            {
                Ventas.Venta.Copiar(linea, this.Detalle[indice++]);
            }
            // Totals are recomputed from the loaded rows when calculation is enabled.
            this.CalcularTotal();
            return true;
        }
    }
}
