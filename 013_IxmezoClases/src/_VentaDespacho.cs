/*
 * Holds one sale header chosen for a despacho, with tercero data, a selection flag and its own
 * list of DetalleVentaDespacho lines.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class _VentaDespacho
    {
        public Int32 VentaId { get; set; }
        public DateTime FechaEmision { get; set; }
        public String SerieNumero { get; set; }
        public String IdentificacionTercero { get; set; }
        public String NombreTercero { get; set; }
        public String DocumentoNombre { get; set; }
        public Boolean Seleccionado { get; set; }

        /// <summary>
        /// A public field that starts as an empty list, so lines can be added straight away, but
        /// any code may replace it.
        /// </summary>
        public List<DetalleVentaDespacho> DetalleVentaDespacho = new List<DetalleVentaDespacho>();
    }
}
