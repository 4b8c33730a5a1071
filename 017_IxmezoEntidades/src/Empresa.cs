/*
 * Holds one company's record as plain settable properties. These cover identity and tax
 * registration data, fiscal year and period settings, and electronic voucher settings such as SMTP
 * server, certificate file and publication type. They also cover the ids of its capital and result
 * accounts and the name of its database. Unlike most classes beside it, it has no constructor and
 * no reference properties, so related rows are reached only through id properties such as PaisId
 * or RepresentanteLegalId.
 */
namespace Ixmezo.Entidades
{
    using System;
    
    public class Empresa
    {
        public int EmpresaId { get; set; }
        public int PaisId { get; set; }
        public int RepresentanteLegalId { get; set; }
        public int TipoAgenteRetencionId { get; set; }
        public int TipoIdentificacionId { get; set; }
        public int TipoPersonaId { get; set; }
        public int ContadorId { get; set; }
        public int TokenId { get; set; }
        public string Identificacion { get; set; }
        public string Codigo { get; set; }
        public string RazonSocial { get; set; }
        public string NombreComercial { get; set; }
        public string Ciudad { get; set; }
        public string Direccion { get; set; }
        public string Telefonos { get; set; }
        public string Email { get; set; }
        public string Estado { get; set; }
        public string RegistroEmpresarial { get; set; }
        public string Notas { get; set; }
        public string ClaseContribuyente { get; set; }
        /// <summary>
        /// The dates are non-nullable DateTime, so a date that was never set reads as
        /// DateTime.MinValue, not null. Code checking for a missing date has to compare against
        /// that value.
        /// </summary>
        public System.DateTime FechaInicio { get; set; }
        public System.DateTime FechaInscripcion { get; set; }
        public System.DateTime FechaConstitucion { get; set; }
        public string ActividadEconomicaPrincipal { get; set; }
        public string ObligacionesTributarias { get; set; }
        /// <summary>
        /// Counts and period settings are plain ints that default to 0. Nothing in this class
        /// checks that PeriodoFiscal falls within PeriodosEjercicio or that the counts are
        /// non-negative.
        /// </summary>
        public int NumeroEstablecimientosAbiertos { get; set; }
        public int NumeroEstablecimientosCerrados { get; set; }
        public string Jurisdiccion { get; set; }
        public string Resolucion { get; set; }
        public string ContribuyenteEspecial { get; set; }
        public string ObligadoContabilidad { get; set; }
        public int EjercicioInicial { get; set; }
        public int PeriodoInicial { get; set; }
        public int EjerciciosHistoria { get; set; }
        public int EjercicioFiscal { get; set; }
        public int PeriodoFiscal { get; set; }
        public int PeriodosHistoria { get; set; }
        public int PeriodoInicialEjercicio { get; set; }
        public int PeriodosEjercicio { get; set; }
        public string TipoAmbienteComprobantesElectronicos { get; set; }
        public string TipoEmisionComprobantesElectronicos { get; set; }
        public string ServidorSmtpComprobantesElectronicos { get; set; }
        /// <summary>
        /// The SMTP port is kept as text, so it has to be parsed to a number before use. An empty
        /// or non-numeric value only fails at that point.
        /// </summary>
        public string PuertoServidorSmtpComprobantesElectronicos { get; set; }
        public string UsuarioSmtpComprobantesElectronicos { get; set; }
        public string PasswordSmtpComprobantesElectronicos { get; set; }
        public string EmailEmisorComprobantesElectronicos { get; set; }
        public string ArchivoEmailComprobantesElectronicos { get; set; }
        public string ArchivoCertificadoComprobantesElectronicos { get; set; }
        public string PasswordCertificadoComprobantesElectronicos { get; set; }
        public string TipoPublicacionComprobantesElectronicos { get; set; }
        public string TipoContenedorCertificadoComprobantesElectronicos { get; set; }
        public string ComprobantesElectronicos { get; set; }
        public string ComercioExterior { get; set; }
        public string ClaveInterna { get; set; }
        public System.DateTime FechaInicioContabilidad { get; set; }
        /// <summary>
        /// The capital, result and accumulated result account ids are ints with no matching
        /// reference property, and they default to 0 when unset.
        /// </summary>
        public int CuentaContableCapitalId { get; set; }
        public int CuentaContableResultadoId { get; set; }
        public int CuentaContableResultadoAcumuladoId { get; set; }
        public string BaseDatos { get; set; }
        public System.DateTime FechaEmisionCertificadoComprobantesElectronicos { get; set; }
        public System.DateTime FechaCaducidadCertificadoComprobantesElectronicos { get; set; }
        public string DirectorioArchivosCEPublicadosServidorLocal { get; set; }
    }
}
