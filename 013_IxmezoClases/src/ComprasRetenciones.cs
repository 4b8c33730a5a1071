/*
 * Holds one ComprasRetenciones row as settable properties, with no logic, so whatever fills it
 * decides what each value means.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class ComprasRetenciones
    {
        public Int32 DetalleRetencionRentaId { get; set; }
        public Int32 RetencionImpuestoId { get; set; }
        public String ConceptoRetencionImpuestoRentaCodigo { get; set; }
        public String ConceptoRetencionImpuestoRentaNombre { get; set; }
        public String TerceroIdentificacion { get; set; }
        public String TerceroNombre { get; set; }
        public String DocumentoNombre { get; set; }
        public String CompraSerieNumero { get; set; }
        public String CompraSerieNumeroReferencia { get; set; }
        public DateTime CompraFechaEmision { get; set; }
        public String CompraAutorizacion { get; set; }
        public String RetencionImpuestoSerieNumero { get; set; }
        /// <summary>
        /// The percentage, the base, the value and the total are separate decimals, and nothing
        /// here derives one from the others.
        /// </summary>
        public Decimal RetencionImpuestoPorcentajeImpuestoRenta { get; set; }
        public Decimal RetencionImpuestoBaseImponibleImpuestoRenta { get; set; }
        public Decimal RetencionImpuestoValorImpuestoRenta { get; set; }
        public Decimal RetencionImpuestoTotal { get; set; }
    }
}
