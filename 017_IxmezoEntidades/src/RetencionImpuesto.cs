/*
 * Holds a retention document issued to a Tercero. It records its own dates, series, number,
 * authorization and ClaveAcceso, the authorization, series, number and dates of the referenced
 * voucher, and IVA bases, percentages and values split into bienes and servicios, plus IVA and
 * ImpuestoRenta totals. The DetalleRetencionImpuestoRenta and DetalleRetencionIVA rows hang off
 * it, in two sets the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class RetencionImpuesto
    {
        public RetencionImpuesto()
        {
            this.DetalleRetencionImpuestoRenta = new HashSet<DetalleRetencionImpuestoRenta>();
            this.DetalleRetencionIVA = new HashSet<DetalleRetencionIVA>();
        }
    
        public int RetencionImpuestoId { get; set; }
        public int DocumentoId { get; set; }
        public int TerceroId { get; set; }
        /// <summary>
        /// The two IVA CuentaContable ids, and the two ConceptoRetencionIVA ids further down, are
        /// kept only as ids with no reference properties.
        /// </summary>
        public int CuentaContableIVABienesId { get; set; }
        public int CuentaContableIVAServiciosId { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public string AutorizacionReferencia { get; set; }
        public string SerieReferencia { get; set; }
        /// <summary>
        /// NumeroReferencia is a string while Numero is an int, so the referenced number keeps
        /// whatever formatting the caller gives it.
        /// </summary>
        public string NumeroReferencia { get; set; }
        public System.DateTime FechaEmisionReferencia { get; set; }
        public System.DateTime FechaCaducidadReferencia { get; set; }
        /// <summary>
        /// Bienes and servicios each keep a base, a percentage and a value as separate stored
        /// decimals, alongside the combined IVA and PorcentajeRetencionIVA. This class derives none
        /// of them from the others.
        /// </summary>
        public decimal IVABienes { get; set; }
        public decimal IVAServicios { get; set; }
        public decimal IVA { get; set; }
        public decimal PorcentajeRetencionIVABienes { get; set; }
        public decimal PorcentajeRetencionIVAServicios { get; set; }
        public decimal PorcentajeRetencionIVA { get; set; }
        public decimal ValorRetencionIVABienes { get; set; }
        public decimal ValorRetencionIVAServicios { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public decimal TotalRetencionIVA { get; set; }
        public decimal TotalRetencionImpuestoRenta { get; set; }
        public decimal Total { get; set; }
        public string Notas { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int ConceptoRetencionIVABienesId { get; set; }
        public int ConceptoRetencionIVAServiciosId { get; set; }
        public string ClaveAcceso { get; set; }
        /// <summary>
        /// RetencionRentaMontoCero is a string flag whose values this class does not restrict.
        /// </summary>
        public string RetencionRentaMontoCero { get; set; }
    
        public virtual ICollection<DetalleRetencionImpuestoRenta> DetalleRetencionImpuestoRenta { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<DetalleRetencionIVA> DetalleRetencionIVA { get; set; }
    }
}
