/*
 * Holds one payable record: the ids of its document, process, third party, state and emission
 * point, several dates, amounts and payment tallies, and navigations to those related objects and
 * to its purchase and journal links. The constructor fills both link collections with empty
 * HashSets, so code can add links to a new instance without a null check.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class CuentaPorPagar
    {
        public CuentaPorPagar()
        {
            // CuentaPorPagar_Compra declares no Equals or GetHashCode and is not partial, so this
            // set compares its items by reference, and two link objects with the same ids are both
            // kept.
            this.CuentaPorPagar_Compra = new HashSet<CuentaPorPagar_Compra>();
            this.LibroDiario_CuentaPorPagar = new HashSet<LibroDiario_CuentaPorPagar>();
        }

        public int CuentaPorPagarId { get; set; }
        public int DocumentoId { get; set; }
        public int ProcesoId { get; set; }
        public int TerceroId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public int Numero { get; set; }
        public string Referencia { get; set; }
        public System.DateTime FechaVencimiento { get; set; }
        public decimal MontoUltimoPago { get; set; }
        /// <summary>
        /// Fecha, FechaVencimiento, FechaUltimoPago and the other DateTime fields are non-nullable,
        /// so they hold DateTime.MinValue until set, for example before any payment is recorded.
        /// </summary>
        public System.DateTime FechaUltimoPago { get; set; }
        public decimal PagosAcumulados { get; set; }
        public int NumeroPagos { get; set; }
        public int DiasVencimiento { get; set; }
        public int NumeroUltimoPago { get; set; }
        public string Notas { get; set; }
        public decimal PorcentajeInteresMora { get; set; }
        public decimal ValorInteresMora { get; set; }
        public decimal Total { get; set; }
        public int Seleccionado { get; set; }
        public string Serie { get; set; }
        public int PuntoEmisionId { get; set; }
        public string Concepto { get; set; }
        public decimal Monto { get; set; }
        public decimal Saldo { get; set; }
        public virtual ICollection<CuentaPorPagar_Compra> CuentaPorPagar_Compra { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual Proceso Proceso { get; set; }
        public virtual ICollection<LibroDiario_CuentaPorPagar> LibroDiario_CuentaPorPagar { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
