namespace Ixmezo.Clases
{
    /// <summary>
    /// Numbering of a document at an emission point, as the numbering queries return it.
    /// </summary>
    public class NumeracionDocumentos : Ixmezo.Entidades.NumeracionDocumento
    {
        public bool Seleccionado { get; set; }
    }
}
