using System;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The VAT rates; the one chosen goes back as its id.
    /// </summary>
    public class frmConsultaImpuestoValorAgregado : frmConsultaLista
    {
        public frmConsultaImpuestoValorAgregado()
            : base("Impuesto al Valor Agregado")
        {
            try
            {
                Mostrar(Negocio.Sistema.ImpuestoValorAgreagado.Get().ConsultarOrdenCodigo(), f => ((Ixmezo.Entidades.ImpuestoValorAgregado)f).ImpuestoValorAgregadoId);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
