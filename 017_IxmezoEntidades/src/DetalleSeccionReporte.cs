namespace Ixmezo.Entidades
{
    /// <summary>
    /// Grouping section of a report, set by the field grouped on and its order.
    /// </summary>
    public class DetalleSeccionReporte
    {
        public DetalleSeccionReporte()
        {
        }

        #region Campos
        public int DetalleSeccionReporteId { get; set; }
        public int ReporteId { get; set; }
        public int CampoAgrupamientoId { get; set; }  //Campo por el cual se agrupa
        /// <summary>
        /// Kept as a string flag rather than a bool.
        /// </summary>
        public string Total { get; set; }  // Indica si debe totalizar
        public int Orden { get; set; }
        /// <summary>
        /// Selection flag kept as an int.
        /// </summary>
        public int Seleccionado { get; set; }
        #endregion Campos
    }
}
