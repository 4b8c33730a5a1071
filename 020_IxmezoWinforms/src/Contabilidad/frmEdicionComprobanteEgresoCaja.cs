using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// A cash disbursement voucher prepared by another module (a payable it pays): its supplier and
    /// reference as given, the date, concept and cash amount, saved at the user's emission point.
    /// </summary>
    public class frmEdicionComprobanteEgresoCaja : Modal
    {
        private readonly ComprobanteEgreso _Egreso;
        private bool _PagarDebitos = false;
        private Controles.TextBox txtProveedor = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtReferencia = new Controles.TextBox { ReadOnly = true };
        private Controles.DateBox txtFecha = new Controles.DateBox();
        private Controles.TextBox txtConcepto = new Controles.TextBox();
        private Controles.NumericBox txtMonto = new Controles.NumericBox();

        public frmEdicionComprobanteEgresoCaja(Negocio.Sistema.Modo modo, ComprobanteEgreso egreso, bool contabilizar)
        {
            _Egreso = egreso;
            Dialogo.Disponer(this, "Comprobante de egreso", btnGuardar_Click, "Proveedor:", txtProveedor, "Referencia:", txtReferencia,
                "Fecha:", txtFecha, "Concepto:", txtConcepto, "Monto:", txtMonto);
            Controls["btnAceptar"].Enabled = false;
            _Egreso.AsignarContabilizar(contabilizar);
            _Egreso.AsignarPuntoEmision(Variables.PuntoEmision.PuntoEmisionId);
            txtProveedor.Text = _Egreso.Tercero.Nombre;
            txtReferencia.Text = _Egreso.Referencia;
            txtFecha.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            txtConcepto.Text = _Egreso.Concepto;
            txtMonto.Text = _Egreso.Monto.ToString();
        }

        public void ActivarBotonGuardar()
        {
            Controls["btnAceptar"].Enabled = true;
        }

        /// <summary>
        /// The supplier stays the one the other module gave.
        /// </summary>
        public void DesactivarOtroModulos()
        {
            txtProveedor.Enabled = false;
        }

        /// <summary>
        /// The voucher's amount pays the selected debts of the supplier.
        /// </summary>
        public void ActivarPagarDebitos()
        {
            _PagarDebitos = true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                _Egreso.AsignarFechaEmision(txtFecha.Fecha);
                _Egreso.AsignarConcepto(txtConcepto.Text);
                _Egreso.AsignarMontoEfectivo(txtMonto.Monto);
                _Egreso.CalcularPagosDebitos();
                LibroCaja.Get().AgregarEgreso(_Egreso, _PagarDebitos);
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
