/*
 * One reimbursed voucher attached to a CompraId: voucher and identification types, authorization,
 * series, number, identification, issue date, and the amounts Gravados, NoGravados, NoObjeto,
 * Excentos, IVA and ICE.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace Ixmezo.Entidades
{
    public class DetalleReembolsoCompra
    {
        public DetalleReembolsoCompra() { }

        public int DetalleReembolsoCompraId { get; set; }
        public int CompraId { get; set; }
        public int TipoComprobanteId { get; set; }
        public int TipoIdentificacionId { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }

        public string Identificacion { get; set; }
        public DateTime FechaEmision { get; set; }
        /// <summary>
        /// Each amount is stored as set, and none is computed from another here.
        /// </summary>
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal Excentos { get; set; }
        public decimal IVA { get; set; }
        public decimal ICE { get; set; }
    }
}
