/*
 * Positions one field or variable on a printed document format. X and Y give the place, and the
 * remaining members set label, alignment, length, decimals, font size, data type, format string
 * and culture.
 */
namespace Ixmezo.Clases
{
    public class DetalleFormatoDocumento
    {
        public int DetalleFormatoDocumentoId { get; set; }
        public int FormatoDocumentoId { get; set; }
        public int CampoId { get; set; }
        public int VariableEntornoId { get; set; }
        public decimal X { get; set; }
        public decimal Y { get; set; }
        public string Visible { get; set; }
        public string Etiqueta { get; set; }
        public int Detalle { get; set; }
        public string Alineacion { get; set; }
        public decimal Longitud { get; set; }
        public int Decimales { get; set; }
        public int TamanoFuente { get; set; }
        public string Ubicacion { get; set; }
        public string Tipo { get; set; }
        public string TipoDato { get; set; }
        public string Formato { get; set; }
        public string Caracter { get; set; }
        public int Indice { get; set; }
        public string CodigoDetalle { get; set; }
        public string NombreDetalle { get; set; }
        /// <summary>
        /// Stored as a string name, not a System.Globalization.CultureInfo object, so callers
        /// resolve it themselves.
        /// </summary>
        public string CultureInfo { get; set; }
    }
}
