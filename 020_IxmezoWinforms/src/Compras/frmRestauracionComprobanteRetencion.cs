namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// Restores an annulled withholding voucher with the reason given.
    /// </summary>
    public class frmRestauracionComprobanteRetencion : frmAnulacionComprobanteRetencion
    {
        public frmRestauracionComprobanteRetencion(int retencionImpuestoId)
            : base(retencionImpuestoId, "Restaurar comprobante de retención")
        {
        }

        protected override void Aplicar(string motivo)
        {
            Negocio.Compras.RetencionesImpuesto.Get().Restaurar(RetencionImpuestoId, motivo);
        }
    }
}
