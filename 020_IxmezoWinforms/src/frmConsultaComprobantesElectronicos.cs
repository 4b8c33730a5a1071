using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// The electronic documents the establishment issued between two dates (sales, credit and debit
    /// notes, withholdings, remission guides with an access key), with their state and key; the
    /// query window of the payables by date over its own query.
    /// </summary>
    public class frmConsultaComprobantesElectronicos : CuentasPorPagar.frmConsultaCuentasPorPagarPorFecha
    {
        public List<Ixmezo.Clases.ComprobantesElectronicos> _ComprobantesElectronicos = new List<Ixmezo.Clases.ComprobantesElectronicos>();

        public frmConsultaComprobantesElectronicos()
            : base("Comprobantes Electrónicos")
        {
        }

        protected override object Consultar(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            _ComprobantesElectronicos = Negocio.Sistema.Comprobantes.Get().ConsultarElectronicosPorFecha(Variables.Establecimiento.EstablecimientoId, fechaDesde, fechaHasta);
            return _ComprobantesElectronicos;
        }
    }
}
