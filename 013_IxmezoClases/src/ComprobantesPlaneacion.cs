/*
 * Carries one planning voucher row with plain auto-properties and no logic; SerieNumero is stored
 * apart from Serie and Numero and is not derived from them.
 */
namespace Ixmezo.Clases
{
    using System;

    public class ComprobantesPlaneacion
    {
        public int PlaneacionId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string SerieNumero { get; set; }
        public string NombreEstadoDocumento { get; set; }
        public string Notas { get; set; }
    }
}
