/*
 * A GrupoTercero with code, name and string flags for Cliente, Proveedor, Activo and
 * RecargoCompra.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class GrupoTercero
    {
        public int GrupoTercero_EventoId { get; set; }
        public int GrupoTerceroId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Cliente { get; set; }
        public string Proveedor { get; set; }
        public string Activo { get; set; }
        public string RecargoCompra { get; set; }
        /// <summary>
        /// MontoRecargoCompra is stored independently of the RecargoCompra string, and nothing here
        /// ties the two together.
        /// </summary>
        public decimal MontoRecargoCompra { get; set; }
        public int FormatoLiqudacionCompra { get; set; }
    }
}
