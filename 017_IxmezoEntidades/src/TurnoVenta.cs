/*
 * A sales shift at one point of sale for one user, numbered and bounded by two non-nullable dates,
 * with a string state and notes. It holds Ids only, with no reference properties.
 */
using System;

namespace Ixmezo.Entidades
{
    public class TurnoVenta
    {
        public int TurnoVentaId { get; set; }
        public int PuntoVentaId { get; set; }
        public int UsuarioId { get; set; }
        public int Numero { get; set; }
        public System.DateTime FechaDesde { get; set; }
        public System.DateTime FechaHasta { get; set; }
        public string Estado { get; set; }
        public string Notas { get; set; }
    }
}
