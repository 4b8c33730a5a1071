/*
 * Holds the header of a received electronic invoice: supplier id, identification and name, date,
 * authorization, series, number, access key, concept and four base amounts, plus a Tercero
 * reference that may be null.
 */
using System;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class FacturaElectronicaRecibida
    {
        public int TerceroId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string Identificacion { get; set; }
        public string Nombre { get; set; }
        public string Concepto { get; set; }
        public string ClaveAcceso { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal Excentos { get; set; }
        public Tercero Tercero { get; set; }
    }
}
