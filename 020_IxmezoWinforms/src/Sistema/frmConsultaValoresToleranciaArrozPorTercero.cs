namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Picks one of the sets of rice tolerance values of a supplier.
    /// </summary>
    public class frmConsultaValoresToleranciaArrozPorTercero : frmConsultaValoresToleranciaArrozPorTodos
    {
        public frmConsultaValoresToleranciaArrozPorTercero(int terceroId)
            : base(Negocio.Sistema.ValorToleranciaArrozPorTercero.Get().ConsultarPorTercero(terceroId))
        {
        }
    }
}
