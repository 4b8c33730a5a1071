using System;
using Ixmezo.Winforms.CuentasPorCobrar;

namespace Ixmezo.Winforms.CuentasPorPagar
{
    /// <summary>
    /// Annuls a payable with the reason the user gives, written to the document's audit trail: the
    /// receivables' dialog over a payable.
    /// </summary>
    public class frmAnulacionCuentaPorPagar : frmAnulacionCuentaPorCobrar
    {
        public frmAnulacionCuentaPorPagar(int documentoId, int cuentaPorPagarId)
            : base("Anular", Documento(documentoId, cuentaPorPagarId), motivo => Negocio.CuentasPorPagar.CuentasPorPagar.Get().Anular(cuentaPorPagarId, motivo, true))
        {
        }

        internal static string Documento(int documentoId, int cuentaPorPagarId)
        {
            Ixmezo.Entidades.CuentaPorPagar cuenta = Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuentaPorPagarId)[0];
            return Descripcion(documentoId, cuenta.Serie, cuenta.Numero, cuenta.Total);
        }
    }

    /// <summary>
    /// Brings an annulled payable back with the reason the user gives.
    /// </summary>
    public class frmRestauracionCuentaPorPagar : frmAnulacionCuentaPorCobrar
    {
        public frmRestauracionCuentaPorPagar(int documentoId, int cuentaPorPagarId)
            : base("Restaurar", frmAnulacionCuentaPorPagar.Documento(documentoId, cuentaPorPagarId), motivo => Negocio.CuentasPorPagar.CuentasPorPagar.Get().Restaurar(cuentaPorPagarId, motivo))
        {
        }
    }
}
