/*
 * Declares five classes made only of properties. Three are contact listings sharing TerceroId,
 * Identificacion, Nombre, Direccion, Ciudad, Telefonos and Email, and two are audit records for
 * sessions and documents. None has logic or a constructor, so ints read 0, strings null and dates
 * DateTime.MinValue until set.
 */
using System;

namespace Ixmezo.Reportes.Clases.Sistema
{
    public class ListadoProveedoresPorGrupo
    {
        public int TerceroId { get; set; }

        public string Identificacion { get; set; }

        public string Nombre { get; set; }

        public string Direccion { get; set; }

        public string Ciudad { get; set; }

        public string Telefonos { get; set; }

        public string Email { get; set; }

        public string CodigoFinca { get; set; }

        public string NombreFinca { get; set; }

        public string CodigoGrupo { get; set; }

        public string NombreGrupo { get; set; }
    }

    public class ListadoProveedores
    {
        public int TerceroId { get; set; }

        public string Identificacion { get; set; }

        public string Nombre { get; set; }

        public string Direccion { get; set; }

        public string Ciudad { get; set; }

        public string Telefonos { get; set; }

        public string Email { get; set; }

        public string CodigoFinca { get; set; }

        /// <summary>
        /// nombreFinca starts lowercase, unlike NombreFinca in ListadoProveedoresPorGrupo. C# names
        /// are case-sensitive, so code referring to it must use this spelling.
        /// </summary>
        public string nombreFinca { get; set; }

    }

    public class ListadoTerceros
    {

        public int TerceroId { get; set; }

        public string Identificacion { get; set; }

        public string Nombre { get; set; }

        public string Direccion { get; set; }

        public string Ciudad { get; set; }

        public string Telefonos { get; set; }

        public string Email { get; set; }

        public string VendedorNombre { get; set; }

    }

    public class AuditoriaSesion
    {
        public int DocumentoId { get; set; }

        public int EstadoDocumentoId { get; set; }

        public DateTime FechaInicio { get; set; }

        /// <summary>
        /// FechaFin is non-nullable, so a session with no end reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime FechaFin { get; set; }

        public string Estado { get; set; }

        public string NombreUsuario { get; set; }

        public string NombrePerfil { get; set; }

        public string NombreEquipo { get; set; }
    }

    public class AuditoriaDocumento
    {
        public int DocumentoId { get; set; }

        public int EstadoDocumentoId { get; set; }

        public DateTime Fecha { get; set; }

        public string NombreDocumento { get; set; }

        public string NumeroDocumento { get; set; }

        public string NombreEstadoDocumento { get; set; }

        public string NombrePuntoEmision { get; set; }

        public string NombreUsuario { get; set; }

        public string NombrePerfil { get; set; }

        public string NombreEquipo { get; set; }

        public string Motivo { get; set; }

        /// <summary>
        /// Monto is the only amount among the audit fields, a decimal that reads 0 when unset.
        /// </summary>
        public decimal Monto { get; set; }
    }

}
