/*
 * Header of an expense document, holding its type, emission point, Tercero, state, user, series
 * and number, dates, and the amounts Descuento, Subtotal, PorcentajeIVA, IVA and Total. Its lines
 * live in DetalleGasto, which the constructor starts as an empty set. The amounts are stored
 * fields, so this class does not derive IVA from Subtotal and PorcentajeIVA, or Total from the
 * lines. TipoGastoId and UsuarioId have no navigation reference.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Gasto
    {
        public Gasto()
        {
            this.DetalleGasto = new HashSet<DetalleGasto>();
        }
    
        public int GastoId { get; set; }
        public int TipoGastoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int TerceroId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int UsuarioId { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public int Numero { get; set; }
        public string Serie { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
        public System.DateTime FechaVencimiento { get; set; }
        public decimal Descuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }
    
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<DetalleGasto> DetalleGasto { get; set; }
    }
}
