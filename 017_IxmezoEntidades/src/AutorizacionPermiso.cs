using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region AutorizacionPermiso
    ///<summary>
    ///Clase AutorizacionPermiso
    ///</summary>
    public class AutorizacionPermiso
    {
        ///<summary>
        ///AutorizacionPermisoId
        /// </summary>
        public int AutorizacionPermisoId { get; set; }

        ///<summary>
        ///PermisoId
        /// </summary>
        public int PermisoId { get; set; }

        ///<summary>
        ///UsuarioId
        /// </summary>
        public int UsuarioId { get; set; }

        ///<summary>
        ///DocumentoId
        /// </summary>
        public int DocumentoId { get; set; }

        ///<summary>
        ///ComprobanteId
        /// </summary>
        public int ComprobanteId { get; set; }

        ///<summary>
        ///Estado
        /// </summary>
        public int Estado { get; set; }

        ///<summary>
        ///Motivo
        /// </summary>
        public string Motivo { get; set; }

        ///<summary>
        ///FechaSolicitud
        /// </summary>
        public DateTime FechaSolicitud { get; set; }

        ///<summary>
        ///FechaAutorizacion
        /// </summary>
        public DateTime FechaAutorizacion { get; set; }

        ///<summary>
        ///FechaAplicacion
        /// </summary>
        public DateTime FechaAplicacion { get; set; }
    }
    #endregion AutorizacionPermiso
}
