/*
 * Holds the print layout of a document: margins, matrix columns and rows, printer, font, copies,
 * file name, ESC/POS commands sent at the start and end of printing, and a Predeterminado flag.
 * Nombre and NombreFormatoDocumento both read and write the public field _Nombre. The second adds
 * a marker when the format is the default.
 */
namespace Ixmezo.Entidades
{
    using System;
    using System.Collections.Generic;
    
    public class FormatoDocumento
    {
        public FormatoDocumento()
        {
            this.DetalleFormatoDocumento = new HashSet<DetalleFormatoDocumento>();
        }
    
        public int FormatoDocumentoId { get; set; }
        public int DocumentoId { get; set; }

        public string _Nombre;

        public string Matricial { get; set; }
        public decimal MargenSuperior { get; set; }
        public decimal MargenInferior { get; set; }
        public decimal MargenIzquierdo { get; set; }
        public decimal MargenDerecho { get; set; }
        public int ColumnasMatricial { get; set; }
        public int FilasMatricial { get; set; }
        public int FilasDetalle { get; set; }
        public string Predeterminado { get; set; }
        //nombre con el simbolo por predeterminado
        public virtual string NombreFormatoDocumento
        {
            get
            {
                // This comparison ignores case, so "s" also counts as the default. A null
                // Predeterminado counts as not the default.
                if (Predeterminado != null && Predeterminado.ToUpper().Equals("S"))
                {
                    // Example: _Nombre "Factura A4" with Predeterminado "S" reads "Factura A4
                    // (Predeterminado)", while Nombre still reads "Factura A4".
                    return _Nombre + " (Predeterminado)";
                }
                else {
                    return _Nombre;
                }
            }
            // The setter stores the value as the plain name. Writing back a suffixed read of a
            // default format keeps the suffix in _Nombre, and the next read appends it a second
            // time.
            set { _Nombre = value; }
        }
        public virtual string Nombre
        {
            get
            {
                return _Nombre;
            }
            set { _Nombre = value; }
        }
        public string NombreImpresora { get; set; }
        public int Continuo { get; set; }
        public string Font { get; set; }
        public int Detalles { get; set; }
        public int Copias { get; set; }
        public string NombreArchivo { get; set; }
        public string VistaPrevia { get; set; }
        public string LimitarFilasDetalle { get; set; }
        public string MetodoGeneracion { get; set; }
        public string ComandosESCPOSInicioImpresion { get; set; }
        public string ComandosESCPOSFinImpresion { get; set; }
    
        public virtual ICollection<DetalleFormatoDocumento> DetalleFormatoDocumento { get; set; }
        public virtual Documento Documento { get; set; }
    }
}
