/*
 * Holds one purchase-order voucher row as a flat set of settable properties with no logic, so
 * whoever builds it must fill every amount and name. Unset strings stay null, unset DateTime
 * values stay DateTime.MinValue and unset numbers stay zero.
 */
namespace Ixmezo.Clases
{
    using System;

    public class ComprobantesOrdenesCompra
    {
        public int OrdenCompraId { get; set; }
        public int TerceroId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        /// <summary>
        /// SerieNumero, Serie and Numero are set separately; nothing here builds the combined value
        /// from the other two or checks that they agree.
        /// </summary>
        public string SerieNumero { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public int EstadoDocumentoId { get; set; }
        public string NombreEstadoDocumento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreFormaPago { get; set; }
        public string NombreDocumento { get; set; }
        public decimal Gravados { get; set; }
        public decimal GravadosDiferenciado { get; set; }
        public decimal NoGravados { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal Excentos { get; set; }
        public decimal Descuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        public decimal IVADiferenciado { get; set; }
        /// <summary>
        /// Total is stored as given and is not computed from Subtotal, IVA, Descuento or the other
        /// amounts.
        /// </summary>
        public decimal Total { get; set; }
        public decimal ProductoCantidad { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
        public string Destino { get; set; }
        public bool Seleccionado { get; set; } = false;
    }
}
