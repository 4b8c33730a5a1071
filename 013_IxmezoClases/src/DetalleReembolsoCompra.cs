/*
 * Holds one reimbursement voucher listed on a purchase: its type, identification, authorization,
 * series, number, date and the taxable, non-taxable, exempt, VAT and ICE amounts.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleReembolsoCompra
    {
        string _SerieNumero = string.Empty;
        public DetalleReembolsoCompra() { }
        public int DetalleReembolsoCompraId { get; set; }
        public int CompraId { get; set; }
        public int TipoComprobanteId { get; set; }
        public int TipoIdentificacionId { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// The getter always builds the text from Serie and Numero with no padding, so Serie
        /// "001-001" and Numero 45 give "001-001-45", and a null Serie gives "-45".
        /// </summary>
        public string SerieNumero { get { return Serie + @"-" + Numero; } set { _SerieNumero = value; } }
        public string TipoComprobanteNombre { get; set; }
        public string Identificacion { get; set; }
        public DateTime FechaEmision { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal Excentos { get; set; }
        public decimal IVA { get; set; }
        public decimal ICE { get; set; }        
    }
}
