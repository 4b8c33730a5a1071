/*
 * Income-tax withholding concept that holds a code, the CuentaContable it posts to, and how the
 * amount is worked out through TipoCalculo, PorcentajeBase, Porcentaje and a fixed Valor.
 */
namespace Ixmezo.Entidades
{
    using System.Collections.Generic;
    
    public partial class ConceptoRetencionImpuestoRenta
    {
        /// <summary>
        /// Both collections start empty, so detail rows and products can be attached to a new
        /// concept without null checks.
        /// </summary>
        public ConceptoRetencionImpuestoRenta()
        {
            this.DetalleRetencionImpuestoRenta = new HashSet<DetalleRetencionImpuestoRenta>();
            this.Producto = new HashSet<Producto>();
        }
    
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public int ConceptoRetencionImpuestoRentaId { get; set; }
        public int CuentaContableId { get; set; }
        /// <summary>
        /// TipoCalculo is a string interpreted elsewhere; the percentages and the fixed Valor sit
        /// side by side, and this class does not choose between them.
        /// </summary>
        public string TipoCalculo { get; set; }
        public decimal PorcentajeBase { get; set; }
        public decimal Porcentaje { get; set; }
        public decimal Valor { get; set; }
        public string TipoImpuesto { get; set; }
    
        public virtual CuentaContable CuentaContable { get; set; }
        public virtual ICollection<DetalleRetencionImpuestoRenta> DetalleRetencionImpuestoRenta { get; set; }
        public virtual ICollection<Producto> Producto { get; set; }
    }
}
