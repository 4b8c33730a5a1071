/*
 * Describes a Modulo with its code, name, order and flags. It collects the Documento, Evento, Menu
 * and Proceso records that belong to it, along with its Permiso_Modulo and Modulo_Perfil link
 * rows. Comercial is a const, so its value is copied into each assembly that reads it, and
 * changing it needs those assemblies rebuilt.
 */
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class Modulo
    {
        /// <summary>
        /// The purchases module, whose documents the purchase forms list.
        /// </summary>
        public const int Comercial = 13;

        /// <summary>
        /// Every collection starts as an empty HashSet, so a new module can be filled before it is
        /// saved.
        /// </summary>
        public Modulo()
        {
            this.Documento = new HashSet<Documento>();
            this.Evento = new HashSet<Evento>();
            this.Menu = new HashSet<Menu>();
            this.Modulo_Perfil = new HashSet<Modulo_Perfil>();
            this.Permiso_Modulo = new HashSet<Permiso_Modulo>();
            this.Proceso = new HashSet<Proceso>();
        }
        public int ModuloId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// Activo is a string and Seleccionado is an int; neither is a bool.
        /// </summary>
        public string Activo { get; set; }
        public int Orden { get; set; }
        public string Formato { get; set; }
        public int Seleccionado { get; set; }
        public virtual ICollection<Documento> Documento { get; set; }
        public virtual ICollection<Evento> Evento { get; set; }
        public virtual ICollection<Menu> Menu { get; set; }
        public virtual ICollection<Modulo_Perfil> Modulo_Perfil { get; set; }
        public virtual ICollection<Permiso_Modulo> Permiso_Modulo { get; set; }
        public virtual ICollection<Proceso> Proceso { get; set; }
    }
}
