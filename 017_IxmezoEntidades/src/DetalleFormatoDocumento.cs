/*
 * Holds one field placement within a document format: the CampoId and VariableEntornoId, decimal X
 * and Y, a label, alignment, length, decimals and font size, and strings for type, data type,
 * format, character and culture.
 */
namespace Ixmezo.Entidades
{
    public class DetalleFormatoDocumento
    {
        public int DetalleFormatoDocumentoId { get; set; }
        public int FormatoDocumentoId { get; set; }
        public int CampoId { get; set; }
        public int VariableEntornoId { get; set; }
        public decimal X { get; set; }
        public decimal Y { get; set; }
        /// <summary>
        /// Visible is a string rather than a bool, so this class does not decide which values count
        /// as visible.
        /// </summary>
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
        public string CultureInfo { get; set; }
        public int Indice { get; set; }

        public virtual Campo Campo { get; set; }
        public virtual FormatoDocumento FormatoDocumento { get; set; }
    }
}
