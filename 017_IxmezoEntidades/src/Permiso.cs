/*
 * Represents a permission by code, Sistema and Autorizacion text. It holds the Menu and
 * Permiso_Modulo rows that reference it, and the constructor starts both sets empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Permiso
    {
        public Permiso()
        {
            this.Menu = new HashSet<Menu>();
            this.Permiso_Modulo = new HashSet<Permiso_Modulo>();
        }
    
        public int PermisoId { get; set; }
        public string Codigo { get; set; }
        public string Sistema { get; set; }
        public string Autorizacion { get; set; }
    
        public virtual ICollection<Menu> Menu { get; set; }
        public virtual ICollection<Permiso_Modulo> Permiso_Modulo { get; set; }
    }
}
