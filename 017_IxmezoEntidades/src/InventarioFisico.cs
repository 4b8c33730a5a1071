/*
 * A physical inventory document with its motive, Bodega, state, Tercero, PuntoEmision, linked
 * OtrosIngresosId and OtrosEgresosId, dates, numbering, total and text, plus navigation objects
 * and its detail lines. Ids and navigation objects are separate properties that the class does not
 * keep in step.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class InventarioFisico
    {
        public InventarioFisico()
        {
            // Details start as an empty HashSet. DetalleInventarioFisico does not override
            // equality, so the same instance added twice is kept once, while two distinct lines
            // with equal values are both kept.
            this.DetalleInventarioFisico = new HashSet<DetalleInventarioFisico>();
        }
        #region Propiedades
        public int InventarioFisicoId { get; set; }
        public int MotivoMovimientoInventarioId { get; set; }
        public int BodegaId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int TerceroId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int OtrosIngresosId { get; set; }
        public int OtrosEgresosId { get; set; }
        public DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public DateTime FechaEmision { get; set; }
        /// <summary>
        /// Total is stored, not summed from the detail lines.
        /// </summary>
        public decimal Total { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
        public string Serie { get; set; }
        #endregion

        #region Extensiones
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual MotivoMovimientoInventario MotivoMovimientoInventario { get; set; }
        public virtual Bodega Bodega { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<DetalleInventarioFisico> DetalleInventarioFisico { get; set; }
        #endregion
    }
}
