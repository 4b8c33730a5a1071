/*
 * Cash closing for a user under a profile. It is numbered, carries a document state and covers the
 * FechaDesde to FechaHasta period. It stores the cash amount, the counted physical values, and the
 * resulting shortage or surplus as separate decimals.
 */
using System;

namespace Ixmezo.Entidades
{
    public partial class CierreCaja
    {
        public CierreCaja()
        {
        }

        public int CierreCajaId { get; set; }
        public int PerfilId { get; set; }
        public int UsuarioId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public decimal MontoEfectivo { get; set; }
        public decimal MontoValoresFisicos { get; set; }
        public decimal Faltante { get; set; }
        public decimal Sobrante { get; set; }
        public int Numero { get; set; }
        public string Notas { get; set; }
    }
}
