/*
 * Holds one tax retention line: concept id, code, name, tax type, base, percentage and value, plus
 * banana box count and price.
 */
namespace Ixmezo.Clases
{
    public class DetalleRetencionImpuesto
    {
        public int DetalleRetencionImpuestoRentaId { get; set; }
        public int ConceptoRetencionImpuestoRentaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string TipoImpuesto { get; set; }
        public decimal Monto { get; set; }
        public decimal Porcentaje { get; set; }
        public decimal Valor { get; set; }
        public decimal CantidadCajasBanano { get; set; }
        public decimal PrecioCajasBanano { get; set; }
    }
}
