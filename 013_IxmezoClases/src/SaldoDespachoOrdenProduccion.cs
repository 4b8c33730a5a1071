/*
 * Holds one SaldoDespachoOrdenProduccion row as settable properties, with no logic; it pairs an
 * orden de produccion and its product with quantity figures and a selection flag.
 */
using System;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class SaldoDespachoOrdenProduccion
    {
        public Int32 SaldoDespachoOrdenProduccionId { get; set; }
        public Int32 OrdenProduccionId { get; set; }
        public Int32 ProductoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public String Lote { get; set; }
        public String SerieNumero { get; set; }
        public String ProductoCodigo { get; set; }
        public String ProductoNombre { get; set; }
        /// <summary>
        /// CantidadDisponible is stored, not derived from CantidadProducidas, Cantidad or Ingresos.
        /// </summary>
        public Decimal CantidadProducidas { get; set; }
        public Decimal Cantidad { get; set; }
        public Decimal Ingresos { get; set; }
        public Decimal CantidadDisponible { get; set; }
        public Boolean Seleccionado { get; set; }
    }
}
