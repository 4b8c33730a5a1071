/*
 * A code-and-name lookup with no links to other classes.
 */
namespace Ixmezo.Entidades
{
    public class TipoComprobanteRetencion
    {
        public int TipoComprobanteRetencionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
