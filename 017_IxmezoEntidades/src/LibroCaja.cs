/*
 * Holds one LibroCaja record: its numbering, dates, amount, and the Tercero, Documento,
 * EstadoDocumento and Proceso it belongs to. It also holds its DetalleLibroCaja lines and the link
 * rows that tie it to LibroBanco, LibroDiario, Recaudador and CuentaPorCobrar records. The
 * constructor fills every list, so code can add to them on a new instance straight away. Each link
 * row carries the ids that join this record to one other record.
 */
using System;
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class LibroCaja
    {
        public LibroCaja()
        {
            // A List, unlike the HashSet collections in LibroDiario, keeps duplicate entries and
            // insertion order. A collection stays non-null only until a caller assigns null
            // through its setter.
            this.DetalleLibroCaja = new List<DetalleLibroCaja>();
            this.LibroBanco_DetalleLibroCaja = new List<LibroBanco_DetalleLibroCaja>();
            this.LibroDiario_LibroCaja = new List<LibroDiario_LibroCaja>();
            this.Recaudador_LibroCaja = new List<Recaudador_LibroCaja>();
            this.LibroCaja_CuentaPorCobrar = new List<LibroCaja_CuentaPorCobrar>();
        }
        /// <summary>
        /// This is a non-nullable int, so a record built without a CentroCosto keeps 0 here.
        /// </summary>
        public int CentroCostoId { get; set; }
        public CentroCosto CentroCosto { get; set; }
        public bool RequiereCentroCosto { get; set; }
        public int LibroCajaId { get; set; }
        public int UsuarioId { get; set; }
        public int ProcesoId { get; set; }
        public int DocumentoId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int TerceroId { get; set; }
        /// <summary>
        /// Fecha and FechaEmision are separate values, and neither is derived from the other. One
        /// left unset stays DateTime.MinValue.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public int NumeroDocumento { get; set; }
        public string Referencia { get; set; }
        public string Notas { get; set; }
        public int Indice { get; set; }
        public decimal Monto { get; set; }
        public string Serie { get; set; }
        public string Concepto { get; set; }
        public string Anticipo { get; set; }
        public string Nomina { get; set; }
        public string Viatico { get; set; }
        public string RolAnticipo { get; set; }
        public string RolPago { get; set; }
        public string Anulacion { get; set; }
        public int PuntoEmisionId { get; set; }
        public virtual List<DetalleLibroCaja> DetalleLibroCaja { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual List<LibroBanco_DetalleLibroCaja> LibroBanco_DetalleLibroCaja { get; set; }
        public virtual Proceso Proceso { get; set; }
        public virtual List<LibroDiario_LibroCaja> LibroDiario_LibroCaja { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual List<Recaudador_LibroCaja> Recaudador_LibroCaja { get; set; }
        public virtual List<LibroCaja_CuentaPorCobrar> LibroCaja_CuentaPorCobrar { get; set; }
    }
}
