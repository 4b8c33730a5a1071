/*
 * Links a Finca to a Tercero. The id field is TerceroProveedorId, while the reference property is
 * named Tercero.
 */
namespace Ixmezo.Entidades
{
    public class Finca_TerceroProveedor
    {
        public int Finca_TerceroProveedorId { get; set; }
        public int FincaId { get; set; }
        public int TerceroProveedorId { get; set; }


        public virtual Finca Finca { get; set; }
        
        public virtual Tercero Tercero { get; set; }
    }
}
