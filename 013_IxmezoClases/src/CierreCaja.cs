/*
 * Carries a cash-closing header with its period, cash and physical-value amounts, shortage,
 * surplus, number and notes, plus three separate number-and-total summary types for expense
 * vouchers, income vouchers and credit notes.
 */
using System;

namespace Ixmezo.Clases
{
    public class CierreCaja
    {
        public int CierreCajaId { get; set; }
        public int PerfilId { get; set; }
        public int UsuarioId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public string NombreUsuario { get; set; }
        public string NombrePerfil { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public decimal MontoEfectivo { get; set; }
        public decimal MontoValoresFisicos { get; set; }
        /// <summary>
        /// Faltante and Sobrante are separate stored fields; nothing here computes them from the
        /// amounts, so each holds only what the caller assigns.
        /// </summary>
        public decimal Faltante { get; set; }
        public decimal Sobrante { get; set; }
        public int Numero { get; set; }
        public string Notas { get; set; }
    }

    /// <summary>
    /// Same shape as the two classes below but a distinct type, so values cannot be assigned across
    /// them without copying.
    /// </summary>
    public class CierreCajaResumenComprobantesEgreso
    {
        public int Numero { get; set; }
        public decimal Total { get; set; }
    }

    public class CierreCajaResumenComprobantesIngreso
    {
        public int Numero { get; set; }
        public decimal Total { get; set; }
    }

    public class CierreCajaResumenNotasCredito
    {
        public int Numero { get; set; }
        public decimal Total { get; set; }
    }
}
