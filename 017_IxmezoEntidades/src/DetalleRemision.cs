/*
 * One product line of a Remision, holding unit and quantity plus bundle counts: number of bundles,
 * units per bundle and extra units. Every numeric field, including Seleccionado, is decimal, and
 * no relation among them is enforced here.
 */
namespace Ixmezo.Entidades
{
    public class DetalleRemision
    {
        public int DetalleRemisionId { get; set; }
        public int RemisionId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public decimal Cantidad { get; set; }

        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public decimal Seleccionado { get; set; }


    }
}
