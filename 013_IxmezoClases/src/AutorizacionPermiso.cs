/*
 * Holds one permission-authorization record: the ids of the permission, user, document and voucher
 * it covers, their display names, a reason, three timestamps and a selection flag. Estado carries
 * a value of the nested enum.
 */
using System;

namespace Ixmezo.Clases
{
    public class AutorizacionPermiso
    {
        public int AutorizacionPermisoId { get; set; }
        public int PermisoId { get; set; }
        public int UsuarioId { get; set; }
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        /// <summary>
        /// Stored as an int, so compare with a cast such as
        /// (int)EstadoAutorizacionPermiso.Autorizado; a new instance starts at 0, which is Creado.
        /// </summary>
        public int Estado { get; set; }
        public string PermisoCodigo { get; set; }
        public string UsuarioNombre { get; set; }
        public string DocumentoNombre { get; set; }
        public string ComprobanteNumero { get; set; }
        public string EstadoNombre { get; set; }
        public string Motivo { get; set; }
        public DateTime FechaSolicitud { get; set; }
        public DateTime FechaAutorizacion { get; set; }
        public DateTime FechaAplicacion { get; set; }
        public bool Seleccionado { get; set; }

        /// <summary>
        /// The values of Estado: requested, approved and not yet used, already used.
        /// </summary>
        public enum EstadoAutorizacionPermiso
        {
            Creado = 0,
            Autorizado = 1,
            Aplicado = 2
        }
    }
}
