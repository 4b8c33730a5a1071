/*
 * Logs one activity: the module, user, audit, ledger entry, third party and document ids involved,
 * its mode, dates and amount. It also holds text flags for automatic posting and cancellation,
 * plus a reference text.
 */
namespace Ixmezo.Entidades
{
    using System;
    
    public class Evento
    {
        public int EventoId { get; set; }
        public int ModuloId { get; set; }
        /// <summary>
        /// SesionId and Monto are the only nullable values, so an event can have no session or no
        /// amount. The other ids default to 0 and the dates to DateTime.MinValue when unset.
        /// </summary>
        public Nullable<int> SesionId { get; set; }
        public int LibroDiarioId { get; set; }
        public int UsuarioId { get; set; }
        public int AuditoriaId { get; set; }
        public int TerceroId { get; set; }
        public int CruzeId { get; set; }
        public int DocumentoId { get; set; }
        public string Modo { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public int Actividad { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public string AsientoAutomatico { get; set; }
        public string ActividadAnulada { get; set; }
        public System.DateTime FechaAnulacion { get; set; }
        public string ActividadAutomatica { get; set; }
        public string Referencia { get; set; }
    
        public virtual Auditoria Auditoria { get; set; }
        public virtual Modulo Modulo { get; set; }
        public virtual Usuario Usuario { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual Sesion Sesion { get; set; }
    }
}
