/*
 * Holds one grouped summary line whose Parcial and Total are nullable, so a blank amount stays
 * null and is not the same as zero.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DetalleResumenCuentasPorCobrar
    {
        public String Grupo { get; set; }
        public String Detalle { get; set; }
        public Decimal? Parcial { get; set; }
        public Decimal? Total { get; set; }
    }
}
