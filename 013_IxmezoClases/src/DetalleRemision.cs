/*
 * Holds one line of a dispatch note tied to a sale line. It carries sold, already-dispatched and
 * available quantities, bundle breakdown, fraction permissions and an attached additional-data
 * object. Cantidad, CantidadVendidas, CantidadRemitidas and CantidadDisponible are separate stored
 * decimals, and nothing here derives the available quantity from the others.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleRemision
    {
        /// <summary>
        /// Created eagerly, so DatoAdicionalDetalleRemision is never null on a new line unless a
        /// caller assigns null.
        /// </summary>
        private DatoAdicionalDetalleRemision _DatoAdicionalDetalleRemision = new DatoAdicionalDetalleRemision();

        public int RemisionId { get; set; }
        public int DetalleRemisionId { get; set; }
        public int DetalleVentaId { get; set; }
        public int ProductoId { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public int UnidadMedidaId { get; set; }
        public string NombreUnidadMedida { get; set; }
        /// <summary>
        /// Both fraction permissions are strings, not bools, so callers compare their values.
        /// </summary>
        public string PermitirFraccionBulto { get; set; }
        public string PermitirFraccionUnidad { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CantidadVendidas { get; set; }
        public decimal CantidadRemitidas { get; set; }
        public decimal CantidadDisponible { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public bool Seleccionado  { get; set; }
        public DatoAdicionalDetalleRemision DatoAdicionalDetalleRemision
        {
            get { return _DatoAdicionalDetalleRemision; }
            set { _DatoAdicionalDetalleRemision = value; }
        }
    }
}
