/*
 * Holds one inventory movement header with its reason, warehouse and origin warehouse, status,
 * third party, emission point, numbering, dates and total, plus detail lines, journal links and
 * inventory links. The constructor gives all three collections empty sets so nothing needs a null
 * check right after construction. Total is stored as given and is not derived from the detail
 * lines here.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public partial class OtrosIngresos
    {
        public OtrosIngresos()
        {
            this.Inventario_OtrosIngresos = new HashSet<Inventario_OtrosIngresos>();
            this.LibroDiario_OtrosIngresos = new HashSet<LibroDiario_OtrosIngresos>();
            this.DetalleOtrosIngresos = new HashSet<DetalleOtrosIngresos>();
        }
    
        public int OtrosIngresosId { get; set; }
        public int MotivoMovimientoInventarioId { get; set; }
        public int BodegaId { get; set; }
        /// <summary>
        /// BodegaOrigenId has no navigation property of its own, unlike BodegaId, so only the
        /// origin warehouse's id is reachable from this class.
        /// </summary>
        public int BodegaOrigenId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int TerceroId { get; set; }
        public int PuntoEmisionId { get; set; }
        public System.DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public decimal Total { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
        public string Serie { get; set; }
        public virtual MotivoMovimientoInventario MotivoMovimientoInventario { get; set; }
        public virtual Bodega Bodega { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        /// <summary>
        /// Written with the full namespace but the same ICollection type as the other collections;
        /// the constructor gives each an empty HashSet.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<LibroDiario_OtrosIngresos> LibroDiario_OtrosIngresos { get; set; }
        public virtual System.Collections.Generic.ICollection<Inventario_OtrosIngresos> Inventario_OtrosIngresos { get; set; }
        public virtual System.Collections.Generic.ICollection<DetalleOtrosIngresos> DetalleOtrosIngresos { get; set; }
    }
}
