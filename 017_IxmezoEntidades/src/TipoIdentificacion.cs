/*
 * An identification type lookup with a general code and separate purchase and sale ATS codes. It
 * lists the companies and third parties that use it, and both lists start empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class TipoIdentificacion
    {
        public TipoIdentificacion()
        {
            this.Empresa = new HashSet<Empresa>();
            this.Tercero = new HashSet<Tercero>();
        }

        public int TipoIdentificacionId { get; set; }
        public string Codigo { get; set; }
        public string CodigoCompraATS { get; set; }
        public string CodigoVentaATS { get; set; }
        public string Nombre { get; set; }

        public virtual ICollection<Empresa> Empresa { get; set; }
        public virtual ICollection<Tercero> Tercero { get; set; }
    }
}
