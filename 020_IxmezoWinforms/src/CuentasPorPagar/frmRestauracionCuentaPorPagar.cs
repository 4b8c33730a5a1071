namespace Ixmezo.Winforms.CuentasPorPagar
{
    /// <summary>
    /// Restores an annulled payable with the reason given, written to the document's audit.
    /// </summary>
    public class frmRestauracionCuentaPorPagar : frmAnulacionCuentaPorPagar
    {
        public frmRestauracionCuentaPorPagar(int documentoId, int cuentaPorPagarId)
            : base(documentoId, cuentaPorPagarId, "Restaurar cuenta por pagar")
        {
        }

        protected override void Aplicar(string motivo)
        {
            Negocio.CuentasPorPagar.CuentasPorPagar.Get().Restaurar(CuentaPorPagarId, motivo);
        }
    }
}
