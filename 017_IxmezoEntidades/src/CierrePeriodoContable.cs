/*
 * Period-close record tied to the Tercero who made it, with its dates, notes and annulment details
 * kept on the same row.
 */
namespace Ixmezo.Entidades
{
    using System;
    
    public partial class CierrePeriodoContable
    {
        public int CierrePeriodoContableId { get; set; }
        public int TerceroId { get; set; }
        /// <summary>
        /// IdTerceroAnulacion and FechaAnulacion are nullable, so a close without annulment data
        /// can leave them null; Anulado and MotivoAnulacion are plain strings.
        /// </summary>
        public Nullable<int> IdTerceroAnulacion { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public string Notas { get; set; }
        public string Anulado { get; set; }
        public string MotivoAnulacion { get; set; }
        public Nullable<System.DateTime> FechaAnulacion { get; set; }
    
        public virtual Tercero Tercero { get; set; }
    }
}
