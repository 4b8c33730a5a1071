/*
 * Describes one LibroDiario entry: its TipoComprobanteDiario, Proceso, Documento, PuntoEmision and
 * EstadoDocumento, three dates, its numbering, and its Debe, Haber and Monto amounts. It also
 * holds its DetalleLibroDiario lines and Evento records. Link collections such as
 * LibroDiario_Venta, LibroDiario_Compra and LibroDiario_LibroCaja hold rows that each pair this
 * entry's LibroDiarioId with one source record. An entry can therefore trace back to several
 * sources of different kinds.
 */
using System;
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class LibroDiario
    {
        public LibroDiario()
        {
            // Every collection starts as an empty HashSet, so a new entry can be filled without
            // null checks. A HashSet ignores an item it already holds by Equals, which is
            // reference equality unless the element type overrides it.
            this.DetalleLibroDiario = new HashSet<DetalleLibroDiario>();
            this.Evento = new HashSet<Evento>();
            this.LibroDiario_CuentaPorCobrar = new HashSet<LibroDiario_CuentaPorCobrar>();
            this.LibroDiario_CuentaPorPagar = new HashSet<LibroDiario_CuentaPorPagar>();
            this.LibroDiario_LibroCaja = new HashSet<LibroDiario_LibroCaja>();
            this.LibroDiario_OtrosIngresos = new HashSet<LibroDiario_OtrosIngresos>();
            this.LibroDiario_Venta = new HashSet<LibroDiario_Venta>();
            this.SoporteContable_LibroDiario = new HashSet<SoporteContable_LibroDiario>();
            this.LibroDiario_Compra = new HashSet<LibroDiario_Compra>();
        }
        public int LibroDiarioId { get; set; }
        public int TipoComprobanteDiarioId { get; set; }
        public int ProcesoId { get; set; }
        public int DocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int EstadoDocumentoId { get; set; }
        /// <summary>
        /// The three dates are kept separately, and none is derived from another here. One left
        /// unset stays DateTime.MinValue.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public System.DateTime FechaContable { get; set; }
        /// <summary>
        /// Numero and NumeroTipoComprobante are independent ints. Secuencia is a string, so it can
        /// hold leading zeros that an int cannot.
        /// </summary>
        public int Numero { get; set; }
        public int NumeroTipoComprobante { get; set; }
        public string Secuencia { get; set; }
        public string Referencia { get; set; }
        public string Notas { get; set; }
        /// <summary>
        /// Debe, Haber and Monto are plain stored decimals. Nothing in this class computes them
        /// from DetalleLibroDiario, so whoever saves an entry must set them.
        /// </summary>
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public string Concepto { get; set; }
        public string Serie { get; set; }
        public decimal Monto { get; set; }
        public virtual ICollection<DetalleLibroDiario> DetalleLibroDiario { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual ICollection<Evento> Evento { get; set; }
        public virtual ICollection<LibroDiario_CuentaPorCobrar> LibroDiario_CuentaPorCobrar { get; set; }
        public virtual ICollection<LibroDiario_CuentaPorPagar> LibroDiario_CuentaPorPagar { get; set; }
        public virtual ICollection<LibroDiario_LibroCaja> LibroDiario_LibroCaja { get; set; }
        public virtual ICollection<LibroDiario_OtrosIngresos> LibroDiario_OtrosIngresos { get; set; }
        public virtual Proceso Proceso { get; set; }
        public virtual TipoComprobanteDiario TipoComprobanteDiario { get; set; }
        public virtual ICollection<LibroDiario_Venta> LibroDiario_Venta { get; set; }
        public virtual ICollection<SoporteContable_LibroDiario> SoporteContable_LibroDiario { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual ICollection<LibroDiario_Compra> LibroDiario_Compra { get; set; }
    }
}
