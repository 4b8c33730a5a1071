/*
 * Holds one inventory movement header with its reason, source and destination warehouses, third
 * party, status, emission point, numbering, dates and total, plus its detail lines and two link
 * collections. The constructor sets all three collections to empty sets so callers can add to them
 * at once. Total is a stored value and is not summed from the details here.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public partial class OtrosEgresos
    {
        public OtrosEgresos()
        {
            this.Inventario_OtrosEgresos = new HashSet<Inventario_OtrosEgresos>();
            this.Remision_OtrosEgresos = new HashSet<Remision_OtrosEgresos>();
            this.DetalleOtrosEgresos = new HashSet<DetalleOtrosEgresos>();
        }
    
        public int OtrosEgresosId { get; set; }
        public int MotivoMovimientoInventarioId { get; set; }
        public int BodegaId { get; set; }
        /// <summary>
        /// BodegaDestinoId has no matching navigation property, unlike BodegaId, so from this class
        /// only the id of the destination warehouse is available.
        /// </summary>
        public int BodegaDestinoId { get; set; }
        public int TerceroId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public System.DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public decimal Total { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
        public string Serie { get; set; }
    
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual ICollection<Inventario_OtrosEgresos> Inventario_OtrosEgresos { get; set; }
        public virtual MotivoMovimientoInventario MotivoMovimientoInventario { get; set; }
        public virtual ICollection<Remision_OtrosEgresos> Remision_OtrosEgresos { get; set; }
        public virtual Bodega Bodega { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<DetalleOtrosEgresos> DetalleOtrosEgresos { get; set; }
    }
}
