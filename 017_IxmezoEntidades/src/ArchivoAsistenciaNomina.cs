namespace Ixmezo.Entidades
{
    /// <summary>
    /// An attendance file loaded for payroll: the file name and the period it covers.
    /// </summary>
    public class ArchivoAsistenciaNomina
    {
        public int ArchivoAsistenciaNominaId { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public System.DateTime FechaDesde { get; set; }
        public System.DateTime FechaHasta { get; set; }
        public string Archivo { get; set; }
    }
}
