/*
 * A flat record of one document row, with its state, series, number, third party, user, seller and
 * amount, plus a FechaDesde/FechaHasta pair. All members are public auto-properties with no logic.
 */
using System;

namespace Ixmezo.Reportes.Clases.Contabilidad
{
    public class ComprobanteIngreso
    {
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Neither date can be null. An unset DateTime stays DateTime.MinValue, and nothing checks
        /// that FechaDesde is not after FechaHasta.
        /// </summary>
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public int ProcesoId { get; set; }
        public int DocumentoId { get; set; }
        public string NombreEstadoDocumento { get; set; }
        public int LibroCajaId { get; set; }
        /// <summary>
        /// SerieNumero is stored apart from Serie and Numero, and no code here keeps the three in
        /// step.
        /// </summary>
        public string SerieNumero { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public DateTime FechaEmision { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreUsuario { get; set; }
        public string NombreDocumento { get; set; }
        public string NombreVendedor { get; set; }
        public string Referencia { get; set; }
        public string Concepto { get; set; }
        public decimal Monto { get; set; }
        /// <summary>
        /// Stays false until a caller sets it.
        /// </summary>
        public bool Seleccionado { get; set; }
        
    }
}
