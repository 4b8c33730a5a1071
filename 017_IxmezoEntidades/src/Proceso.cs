/*
 * Describes a process tied to a Modulo, a TipoComprobanteDiario and a Documento, with code, name,
 * notes and two text flags. It is the parent of the CuentaContable_Proceso, CuentaPorCobrar,
 * CuentaPorPagar, Proceso_MotivoMovimientoCaja, SoporteContable_Proceso and LibroDiario records
 * that reference it. The constructor gives each of those six collections an empty set.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Proceso
    {
        public Proceso()
        {
            this.CuentaContable_Proceso = new HashSet<CuentaContable_Proceso>();
            this.CuentaPorCobrar = new HashSet<CuentaPorCobrar>();
            this.CuentaPorPagar = new HashSet<CuentaPorPagar>();
            this.Proceso_MotivoMovimientoCaja = new HashSet<Proceso_MotivoMovimientoCaja>();
            this.SoporteContable_Proceso = new HashSet<SoporteContable_Proceso>();
            this.LibroDiario = new HashSet<LibroDiario>();
        }
    
        public int ProcesoId { get; set; }
        public int ModuloId { get; set; }
        public int TipoComprobanteDiarioId { get; set; }
        public int DocumentoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// Contabilizar and Visible are strings, unlike the int Visible on Perfil, so compare them
        /// as text. This class does not restrict which values they take.
        /// </summary>
        public string Contabilizar { get; set; }
        public string Visible { get; set; }
        public string Notas { get; set; }
    
        public virtual ICollection<CuentaContable_Proceso> CuentaContable_Proceso { get; set; }
        public virtual ICollection<CuentaPorCobrar> CuentaPorCobrar { get; set; }
        public virtual ICollection<CuentaPorPagar> CuentaPorPagar { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual ICollection<Proceso_MotivoMovimientoCaja> Proceso_MotivoMovimientoCaja { get; set; }
        public virtual Modulo Modulo { get; set; }
        public virtual TipoComprobanteDiario TipoComprobanteDiario { get; set; }
        public virtual ICollection<SoporteContable_Proceso> SoporteContable_Proceso { get; set; }
        public virtual ICollection<LibroDiario> LibroDiario { get; set; }
    }
}
