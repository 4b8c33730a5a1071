/*
 * Links a Producto to an Establecimiento by id and navigation object.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class Producto_Establecimiento
    {
        public int Producto_Establecimiento_Id { get; set; }
        public int ProductoId { get; set; }
        /// <summary>
        /// EstablecimientoId is nullable, unlike the other ids here, so a row can hold no
        /// establishment id at all.
        /// </summary>
        public int? EstablecimientoId { get; set; }

        public virtual Producto Producto { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
    }
}
