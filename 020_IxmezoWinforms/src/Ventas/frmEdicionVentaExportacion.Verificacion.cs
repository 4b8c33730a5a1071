/*
 * Validates the export sale editing form and, if every check passes, copies its fields into the
 * shared _Venta object and opens a verification dialog for it. Each check shows a message, moves
 * focus to the related control and returns before anything is written to _Venta. Payment method
 * and emission point are looked up in the _FormasPago and _PuntosEmision lists by the combo's
 * selected index. After the header and export data are copied, totals and balance are recalculated
 * before frmVerifcarDocumento is shown.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
  public partial class frmEdicionVentaExportacion : Edicion
  {
    private void Verificar()
    {
      try
      {
        // Cancel is cleared first, and none of the early returns below set it again.
        Cancel = false;
        this.MostrarTotal();

        // In selection mode a document must already be loaded. A VentaId of zero or less stops
        // here before any other field is checked.
        if (this._Venta.Modo == Modo.Seleccionar)
        {
          if (this._Venta.VentaId <= 0)
          {
            MessageBox.Show("Seleccione un documento. ",
              Variables.TituloAplicacion,
              MessageBoxButtons.OK,
              MessageBoxIcon.Hand);
            return;
          }
        }

        // With nothing selected, the FormaPagoId already held by _Venta is kept, so the next check
        // only passes if a valid id (1 or more) was set earlier.
        if (this.cboFormasPago.SelectedIndex >= 0)
        {
          this._Venta.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
        }
        if (this._Venta.FormaPagoId < 1)
        {
          MessageBox.Show("Ingrese una forma de pago...",
            Variables.TituloAplicacion,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          this.cboFormasPago.Focus();
          return;
        }

        if (this.cboListasVenta.SelectedIndex >= 0)
        {
          this._Venta.ListaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
        }
        if (this._Venta.ListaVentaId < 1)
        {
          MessageBox.Show("Ingrese una lista de venta...",
            Variables.TituloAplicacion,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          this.cboListasVenta.Focus();
          return;
        }

        // The combo's SelectedIndex is used as the index into _FormasPago, so the list must be in
        // the same order as the combo items. The payment-method object is both passed to
        // AsignarFormaPago and stored directly.
        if (this.cboFormasPago.SelectedIndex >= 0)
        {
          this._Venta.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
          this._Venta.AsignarFormaPago(this._FormasPago[this.cboFormasPago.SelectedIndex]);
          this._Venta.FormaPago = this._FormasPago[this.cboFormasPago.SelectedIndex];
        }
        if (string.IsNullOrEmpty(this._Venta.FormaPagoId.ToString()))
        {
          MessageBox.Show("Seleccione una forma de pago...",
            Variables.TituloAplicacion,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          this.cboFormasPago.Focus();
          return;
        }

        if (this.cboPuntosEmision.SelectedIndex >= 0)
        {
          // The same index pairing is used here: item n in cboPuntosEmision maps to
          // _PuntosEmision[n].
          this._Venta.PuntoEmisionId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].PuntoEmisionId;
          this._Venta.PuntoEmision = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex];
        }

        // BodegaId is not read from any control in this method. The check uses whatever value
        // _Venta already holds.
        if (this._Venta.BodegaId <= 0)
        {
          MessageBox.Show("Seleccione una bodega...",
            Variables.TituloAplicacion,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          this.cboPuntosEmision.Focus();
          return;
        }
        if (string.IsNullOrEmpty(this.txtFechaEmision.Text))
        {
          MessageBox.Show("Ingrese la fecha...",
            Variables.TituloAplicacion,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          this.txtFechaEmision.Focus();
          return;
        }
        if (this._Venta.TerceroId <= 0)
        {
          MessageBox.Show("Ingrese un cliente...",
            Variables.TituloAplicacion,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          this.txtNombreCliente.Focus();
          return;
        }
        if (this._Venta.VendedorId <= 0)
        {
          MessageBox.Show("Ingrese un vendedor...",
            Variables.TituloAplicacion,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          this.txtNombreVendedor.Focus();
          return;
        }
        if (string.IsNullOrEmpty(this.txtConcepto.Text))
        {
          MessageBox.Show("Ingrese un concepto...",
            Variables.TituloAplicacion,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          this.txtConcepto.Focus();
          return;
        }

        // These conversions can throw on text that is not a valid date or number, for example an
        // empty txtNumero. The catch below reports the error, and no data is applied after the
        // failing line.
        this._Venta.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
        this._Venta.Serie = (this.txtSerie.Text);
        this._Venta.Numero = Convert.ToInt32(this.txtNumero.Text);
        this._Venta.NumeracionManual = this.chkNumeracionManual.Checked;
        this._Venta.Concepto = this.txtConcepto.Text;
        this._Venta.Referencia = this.txtReferencia.Text;
        this._Venta.Notas = this.txtNotas.Text;

        // A combo with no SelectedValue makes the ToString call throw. That exception ends in the
        // same catch, so the verification dialog is not opened.
        this._Venta.AsignarDatosExportacionVenta(
          Convert.ToInt32(this.cboIncoTerm.SelectedValue.ToString()),
          Convert.ToInt32(this.cboCiudadIncoTerm.SelectedValue.ToString()),
          Convert.ToInt32(this.cboPuertoEmbarque.SelectedValue.ToString()),
          Convert.ToInt32(this.cboPuertoDestino.SelectedValue.ToString()),
          this.txtNombreVapor.Text,
          this.txtNombreNaviera.Text,
          this.txtNormaAndina.Text,
          this.txtCredencialAduanera.Text,
          this.txtSeguroInternacional.Text,
          this.txtPesoBruto.Text,
          this.txtPesoNeto.Text,
          this.txtMarcas.Text,
          this.txtNumeroLote.Text,
          this.txtNumeroFlete.Text,
          this.txtInformacionAdicional.Text);


        // The total is computed before the balance. Balance calculation is switched on only around
        // the CalcularSaldo call and switched off right after it.
        this._Venta.CalcularTotal();
        this._Venta.ActivarCalculoSaldo();
        this._Venta.CalcularSaldo();
        this._Venta.DesactivarCalculoSaldo();

        // The dialog is modal and gets the same _Venta instance. The using block disposes it once
        // it closes.
        using (frmVerifcarDocumento Formulario = new frmVerifcarDocumento(this._Venta))
        {
          Formulario.ShowDialog();
        }
      }
      catch (Exception Error)
      {
        // Any exception from the steps above is only shown to the user and is not rethrown.
        MessageBox.Show(Error.Message,
          Variables.TituloAplicacion,
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);
      }
    }


    /// <summary>
    /// Disposes the designer's component container when disposing is true, then lets the base form
    /// release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
  }
}
