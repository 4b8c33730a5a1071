/*
 * Records one inventory movement in a warehouse: document and voucher ids, state, dates, number,
 * total, notes, movement type and emission point. The constructor starts its detail lines empty,
 * along with its link collections to purchases, credit notes, other expenses, other income and
 * sales. Each link is a separate small class holding both ids, so one movement can be tied to
 * several source records, and one source record can appear in several movements.
 */
namespace Ixmezo.Entidades
{
    using System;
    using System.Collections.Generic;
    
    public class Inventario
    {
        public Inventario()
        {
            this.Inventario_Compra = new HashSet<Inventario_Compra>();
            this.Inventario_NotaCredito = new HashSet<Inventario_NotaCreditoVenta>();
            this.Inventario_OtrosEgresos = new HashSet<Inventario_OtrosEgresos>();
            this.Inventario_OtrosIngresos = new HashSet<Inventario_OtrosIngresos>();
            this.Inventario_Venta = new HashSet<Inventario_Venta>();
            this.DetalleInventario = new HashSet<DetalleInventario>();
        }
    
        public int InventarioId { get; set; }
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        public int BodegaId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Numero { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public decimal Total { get; set; }
        public string Notas { get; set; }
        public string Referencia { get; set; }
        public string Concepto { get; set; }
        public string TipoMovimiento { get; set; }
        /// <summary>
        /// Unlike FechaEmision, this is a string, so it cannot be compared as a DateTime without
        /// parsing.
        /// </summary>
        public string FechaEmisionModificada { get; set; }
        public int Indice { get; set; }
        public int PuntoEmisionId { get; set; }
    
        public virtual Documento Documento { get; set; }
        public virtual ICollection<Inventario_Compra> Inventario_Compra { get; set; }
        public virtual ICollection<Inventario_NotaCreditoVenta> Inventario_NotaCredito { get; set; }
        public virtual ICollection<Inventario_OtrosEgresos> Inventario_OtrosEgresos { get; set; }
        public virtual ICollection<Inventario_OtrosIngresos> Inventario_OtrosIngresos { get; set; }
        public virtual ICollection<Inventario_Venta> Inventario_Venta { get; set; }
        public virtual Bodega Bodega { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual ICollection<DetalleInventario> DetalleInventario { get; set; }
    }
}
