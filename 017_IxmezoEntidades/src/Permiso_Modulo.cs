/*
 * Links a Permiso to a Modulo by id and by reference; PuntoEmisionId is kept only as an id, with
 * no reference property.
 */
namespace Ixmezo.Entidades
{
    public class Permiso_Modulo
    {
        public int Permiso_ModuloId { get; set; }
        public int PermisoId { get; set; }
        public int ModuloId { get; set; }
        public int PuntoEmisionId { get; set; }
    
        public virtual Modulo Modulo { get; set; }
        public virtual Permiso Permiso { get; set; }
    }
}
