/*
 * A named conversion for one Producto, in which Formula and Valor are both stored as strings. This
 * class neither parses nor evaluates them.
 */
namespace Ixmezo.Entidades
{
    public class UnidadConversionProduccion
    {
        public UnidadConversionProduccion()
        {
        }

        #region Campos
        public int UnidadConversionProduccionId { get; set; }
        public int ProductoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Titulo { get; set; }
        public string Formula { get; set; }
        public string Valor { get; set; }
        #endregion Campos
    }
}
