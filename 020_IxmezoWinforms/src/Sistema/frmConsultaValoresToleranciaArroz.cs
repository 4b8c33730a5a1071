namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Shows the rice tolerance values a weighing is graded against.
    /// </summary>
    public class frmConsultaValoresToleranciaArroz : frmConsultaValoresToleranciaArrozPorTodos
    {
        public frmConsultaValoresToleranciaArroz(int valorToleranciaArrozId)
            : base(Negocio.Sistema.ValoresToleranciaArroz.Get().Consultar(valorToleranciaArrozId))
        {
            btnAceptar.Visible = false;
        }
    }
}
