/*
 * Holds a document id, an authorization string, a NumeroDesde–NumeroHasta range and a
 * FechaAnulacion.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class NumeracionDocumentoAnulado
    {
        public int DocumentoId { get; set; }
        public int NumeracionDocumentoAnuladoId { get; set; }
        public string NombreDocumento { get; set; }
        public string Autorizacion { get; set; }
        /// <summary>
        /// The two bounds are independent ints, and nothing checks their order, so a range of 5 to
        /// 3 is accepted.
        /// </summary>
        public int NumeroDesde { get; set; }
        public int NumeroHasta { get; set; }
        public DateTime FechaAnulacion { get; set; }
    }
}
