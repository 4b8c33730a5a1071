/*
 * Links a report to one of its parameters through long ids. Both foreign keys are nullable, so a
 * row may point to neither.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleReporte
    {
        public long DetalleReporteId { get; set; }
        public Nullable<long> ParametroReporteId{ get; set; }
        public Nullable<long> ReporteId { get; set; }
        public virtual ParametroReporte ParametroReporte { get; set; }
        public virtual Reporte Reporte { get; set; }
    }
}
