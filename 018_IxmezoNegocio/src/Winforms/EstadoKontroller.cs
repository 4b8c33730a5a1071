namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// The states a document screen sets its fields to (ConfigurarCampos): 0 cleared for a new
    /// document, 2 filled from the document found.
    /// </summary>
    public class EstadoKontroller
    {
        public enum ConfigurarCampos
        {
            getIni = 0,
            Bloquear = 2
        }
    }
}
