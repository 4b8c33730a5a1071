/*
 * Describes a MetodoPago tied to a CuentaContable, with its codes and several flags held as
 * strings. It collects the two kinds of LibroCaja rows that use it: DetalleLibroCaja lines and
 * MetodosPagoLibroCaja amounts.
 */
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class MetodoPago
    {
        public MetodoPago()
        {
            // The property DetalleMetodoPagoLibroCaja holds DetalleLibroCaja items, and its name
            // is not the type's name.
            this.DetalleMetodoPagoLibroCaja = new HashSet<DetalleLibroCaja>();
            this.MetodosPagoLibroCaja = new HashSet<MetodosPagoLibroCaja>();
        }
        public int MetodoPagoId { get; set; }
        public int CuentaContableId { get; set; }
        public string Codigo { get; set; }
        public string CodigoATS { get; set; }
        public string Nombre { get; set; }
        public string Notas { get; set; }
        public string Tipo { get; set; }
        public string ComprobanteIngreso { get; set; }
        public string ComprobanteEgreso { get; set; }
        public string Venta { get; set; }
        public string SistemaFinanciero { get; set; }
        public int Indice { get; set; }
        public virtual CuentaContable CuentaContable { get; set; }
        public virtual ICollection<DetalleLibroCaja> DetalleMetodoPagoLibroCaja { get; set; }
        public virtual ICollection<MetodosPagoLibroCaja> MetodosPagoLibroCaja { get; set; }
    }
}
