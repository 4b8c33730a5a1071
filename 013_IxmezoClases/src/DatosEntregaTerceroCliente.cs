/*
 * Holds one DatosEntregaTerceroCliente row as settable properties, with the same address layout as
 * DatosEntregaPedido but keyed by TerceroClienteId instead of PedidoId.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DatosEntregaTerceroCliente
    {
        public Int32 DatoEntregaTerceroClienteId { get; set; }
        public Int32 TerceroClienteId { get; set; }
        public Int32 AreaDistribucionEntregaId { get; set; }
        public Int32 ProvinciaId { get; set; }
        public Int32 CantonId { get; set; }
        public String Direccion { get; set; }
        public String Telefonos { get; set; }
        public String Referencia { get; set; }
        public String Ubicacion { get; set; }
        /// <summary>
        /// The name strings are stored beside their ids and are not looked up from them.
        /// </summary>
        public String AreaDistribucionEntregaNombre { get; set; }
        public String ProvinciaNombre { get; set; }
        public String CantonNombre { get; set; }
    }
}
