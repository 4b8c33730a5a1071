namespace Ixmezo.Winforms.Produccion
{
    /// <summary>
    /// A cocoa production order, seen as any order is.
    /// </summary>
    public class frmConsultaOrdenProduccionCacao : frmConsultaOrdenProduccion
    {
        public frmConsultaOrdenProduccionCacao(int ordenProduccionId) : base(ordenProduccionId)
        {
        }
    }
}
