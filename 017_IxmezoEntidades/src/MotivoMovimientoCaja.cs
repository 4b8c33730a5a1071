/*
 * Describes a MotivoMovimientoCaja with its code, name, Tipo and a Bloquear flag held as a string.
 * It is linked to a CuentaContable and collects the LibroCaja and Proceso_MotivoMovimientoCaja
 * rows that use it.
 */
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class MotivoMovimientoCaja
    {
        public MotivoMovimientoCaja()
        {
            this.LibroCaja = new HashSet<LibroCaja>();
            this.Proceso_MotivoMovimientoCaja = new HashSet<Proceso_MotivoMovimientoCaja>();
        }
        public int MotivoMovimientoCajaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Tipo { get; set; }
        public string Notas { get; set; }
        public string Bloquear { get; set; }
        /// <summary>
        /// CuentaContable has a navigation property but no matching id property in this class.
        /// </summary>
        public virtual CuentaContable CuentaContable { get; set; }
        public virtual ICollection<LibroCaja> LibroCaja { get; set; }
        public virtual ICollection<Proceso_MotivoMovimientoCaja> Proceso_MotivoMovimientoCaja { get; set; }
    }
}
