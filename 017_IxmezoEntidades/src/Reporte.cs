/*
 * Describes a report by ModuloId, code, name, file name, procedure name, DataSet name and three
 * text flags. It holds no references to other records.
 */
namespace Ixmezo.Entidades
{
    public class Reporte
    {
        public int ReporteId { get; set; }
        public int ModuloId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string NombreArchivo { get; set; }
        public string NombreProcedimiento { get; set; }
        public string DataSet { get; set; }
        public string Activo { get; set; }
        public string Origen { get; set; }
        public string Heredado { get; set; }
    }
}
