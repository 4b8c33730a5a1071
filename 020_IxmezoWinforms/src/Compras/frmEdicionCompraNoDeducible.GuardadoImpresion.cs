/*
 * Validates a non-deductible purchase entered in the form, saves it and prints the vouchers stored
 * with it. Supporting handlers keep the on-screen totals, due date and VAT options in step with
 * the shared `_Compra` object. `Guardar` first forces a "dd/MM/yyyy" culture and then runs a chain
 * of checks, each showing a message and returning early. It then copies every field into
 * `_Compra`, asks for confirmation and saves through the purchases business layer. It then looks
 * up the journal, retention and egress records tied to the returned purchase id and prints each
 * one found. The calendar, supplier and payment-form handlers update `_Compra` first and then call
 * `MostrarTotal` to push the computed amounts back into the text boxes.
 */
using Microsoft.Win32;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Banco;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using WinFormsUI.Docking;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Compra = Ixmezo.Negocio.Compras.Compra;
using LibroDiario = Ixmezo.Entidades.LibroDiario;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;
using LibroCaja = Ixmezo.Entidades.LibroCaja;
using LibroBanco = Ixmezo.Entidades.LibroBanco;

namespace Ixmezo.Winforms.Compras
{
public partial class frmEdicionCompraNoDeducible : Maestro
{
private void Guardar()
{
// One catch covers the whole save: a parse error in any `Convert` call or an exception from the
// business layer shows its message, and the method stops at that point.
try
{
// cambia la cultura
System.Threading.Thread.CurrentThread.CurrentCulture =
new System.Globalization.CultureInfo("es-PE");
// A clone of the new culture is edited and installed as both culture and UI culture, so every
// `Convert.ToDateTime` and `ToShortDateString` below reads and writes dates as day/month/year with
// "/" as the separator.
CultureInfo customCulture = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
customCulture.DateTimeFormat.DateSeparator = "/";
customCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
customCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;
// Validar sustento
if (String.IsNullOrEmpty(cboSustentoTributario.Text))
{
MessageBox.Show("Seleccione un sustento tributario...", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
return;
}
// These format checks run before the empty-field checks further down, so an empty caducidad date
// already fails here in `Convert.ToDateTime` and is reported by the catch.
Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");
FormaPago formaPago = new FormaPago();
// `Cancel` is reset on each attempt and set back to true only when the user declines the final
// save prompt.
Cancel = false;
if (_Compra.Saldo < 0)
{
MessageBox.Show("Saldo no debe ser negativo.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
return;
}
// Records that the user already accepted a future emission date, so the second identical check
// after the grid validation does not ask twice.
bool fechaFuturaConfirmada = false;
// Compares against the date returned by the business-layer `DateTime` singleton, not
// `System.DateTime.Now`. An empty date skips this check and is caught by the required-date check
// below.
if (!String.IsNullOrEmpty(txtFechaEmision.Text) && Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
{
DialogResult res = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?",
Variables.TituloAplicacion, MessageBoxButtons.YesNo,
MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
if (res.ToString() == "No")
{
txtFechaEmision.Focus();
return;
}
fechaFuturaConfirmada = true;
}
// In modification mode a loaded purchase (`CompraId` above zero) is required before anything else
// is validated.
if (_Compra.Modo.Equals(Modo.Modificacion) && ((Compra)_Compra).CompraId <= 0)
{
MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
return;
}
// Valdiar forma de pago
int Id = 0;
if (cboFormasPago.SelectedIndex >= 0)
{
Id = Convert.ToInt32(cboFormasPago.SelectedValue);
}
if (String.IsNullOrEmpty(((Compra)_Compra).FormaPagoId.ToString()))
{
MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
cboFormasPago.Focus();
return;
}
// The purchase type is taken from the combo only when an item is selected; otherwise the value
// already on `_Compra` is kept and must still be positive.
if (cboTiposCompra.SelectedIndex >= 0)
{
((Compra)_Compra).TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue.ToString());
}
if (((Compra)_Compra).TipoCompraId <= 0)
{
MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
cboTiposCompra.Focus();
return;
}
// Validar fecha
if (String.IsNullOrEmpty(txtFechaEmision.Text))
{
MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
txtFechaEmision.Focus();
return;
}
// Validar proveedor - cliente
if (((Compra)_Compra).TerceroId <= 0)
{
MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
txtNombreProveedor.Focus();
return;
}
// Validar concepto
if (String.IsNullOrEmpty(txtConcepto.Text))
{
MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
txtConcepto.Focus();
return;
}
if (String.IsNullOrEmpty(txtAutorizacionReferencia.Text))
{
MessageBox.Show("Ingrese la autorización del documento de compra.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
txtAutorizacionReferencia.Focus();
return;
}
if (String.IsNullOrEmpty(txtSerieReferencia.Text))
{
MessageBox.Show("Ingrese la serie del documento de compra.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
txtSerieReferencia.Focus();
return;
}
if (String.IsNullOrEmpty(txtNumeroReferencia.Text))
{
MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
txtNumeroReferencia.Focus();
return;
}
// The retention flag follows the checkbox. When a retention will be saved, its own authorization,
// series and number references must also be filled.
if (chkAgregarRetencion.Checked)
_Compra.AsignarGuardarRetencion(true);
else
_Compra.AsignarGuardarRetencion(false);
if (_Compra.Retencion.Guardar)
{
if (String.IsNullOrEmpty(_Compra.Retencion.AutorizacionReferencia))
{
MessageBox.Show("Ingrese la autorización del documento de compra en el comprobante de retención.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
return;
}
if (String.IsNullOrEmpty(_Compra.Retencion.SerieReferencia))
{
MessageBox.Show("Ingrese la serie del documento de compra en el comprobante de retención.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
return;
}
if (String.IsNullOrEmpty(_Compra.Retencion.NumeroReferencia))
{
MessageBox.Show("Ingrese el número del documento de compra en el comprobante de retención.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Information);
return;
}
}
// A grid that fails its own validation stops the save without a message from this method.
if (!grdDetalleDiario.Validar())
{
return;
}
// This check is reached with a non-empty emission date, because the required-date check above has
// already passed.
if (!fechaFuturaConfirmada && Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
{
DialogResult res = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?",
Variables.TituloAplicacion, MessageBoxButtons.YesNo,
MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
if (res.ToString() == "No")
{
txtFechaEmision.Focus();
return;
}
}
// The cost-center check applies only when the parameter is "S" in any letter case and the
// cost-center checkbox is ticked; the selected id must then be positive.
if (Variables.Parametros.Gestionar_Centros_Costos.ToUpper().Equals("S"))
{
if (chkCentroCosto.Checked && ((Convert.ToInt32(cboCentrosCostos.SelectedValue.ToString()) <= 0)))
{
MessageBox.Show("Seleccione un centro de costo.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
cboCentrosCostos.Focus();
return;
}
}
// Without an egress, egress calculation is turned off and the balance is recomputed before the
// fields are copied.
if (chkEgreso.Checked == false)
{
ComprobanteEgreso = false;
_Compra.CalcularEgreso = false;
_Compra.CalcularSaldo();
}
Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;
// From here every form value is written into `_Compra`. A non-numeric number, amount or date text
// throws a format exception and leaves the object partly updated.
_Compra.AsignarTipoComprobante(Convert.ToInt32(cboTiposComprobante.SelectedValue));
_Compra.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue));
_Compra.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
_Compra.AsignarNumeracionManual(chkNumeracionManual.Checked);
_Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
_Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));
_Compra.Egreso.FechaEmision = (Convert.ToDateTime(txtFechaLiquidacion.Text));
_Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue));
_Compra.AsignarConcepto(txtConcepto.Text);
_Compra.AsignarNotas(txtNotas.Text);
_Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
// The accounting date is set to the same emission date typed by the user.
_Compra.AsignarFechaContabilizacion(Convert.ToDateTime(txtFechaEmision.Text));
_Compra.AsignarFechaCaducidadReferencia(Convert.ToDateTime(txtFechaCaducidadReferencia.Text));
_Compra.AsignarFechaVencimiento(Convert.ToDateTime(txtFechaVencimiento.Text));
_Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
_Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
_Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
_Compra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
_Compra.AsignarTipoSujetaRetencion(cboTipoCompraSujetaRetencion.Text);
// The point of emission is assigned twice; this second call passes the object at the combo's
// selected index in `_PuntosEmision`, so that list must stay aligned with the combo items.
_Compra.AsignarPuntoEmision(_PuntosEmision[cboPuntosEmision.SelectedIndex]);
_Compra.AsignarSustentoTributario(Convert.ToInt32(cboSustentoTributario.SelectedValue.ToString()));
// The balance is recomputed after all amounts are assigned, so the saldo check below sees the
// final figures.
_Compra.CalcularSaldo();
_Compra.DetalleLibroDiario = grdDetalleDiario.ComprobanteDiario.Detalle;
_Compra.AsignarCompraElectronica(chkElectronica.Checked);
// Only when creating a document without an egress does the form offer to build one. Answering Yes
// ticks the checkbox and runs the egress button handler directly.
if ((chkEgreso.Checked == false) && (_Compra.Modo.Equals(Modo.Creacion)))
{
if (MessageBox.Show("¿Desea elaborar comprobante de egreso?", Variables.TituloAplicacion,
MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString() == "Yes")
{
chkEgreso.Checked = true;
btnEgreso_Click(this, null);
}
}
// With an egress attached, a positive remaining balance needs explicit confirmation, and the
// default answer is No.
if (chkEgreso.Checked && _Compra.Saldo > 0)
{
DialogResult res = MessageBox.Show("Existe un saldo por pagar en el documento, ¿Desea continuar?",
Variables.TituloAplicacion, MessageBoxButtons.YesNo,
MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
if (res.ToString() == "No")
{
return;
}
}
// Declining the final prompt sets `Cancel` so the caller can tell the save was abandoned rather
// than failed.
if (MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion,
MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
{
Cancel = true;
return;
}
((Compra)_Compra).CompraId = Ixmezo.Negocio.Compras.Compras.Get().Guardar(_Compra.Modo, _Compra);
ImprimirComprobanteDiario(((Compra)_Compra).CompraId);
ImprimirRetencion(((Compra)_Compra).CompraId);
ImprimirEgreso(((Compra)_Compra).CompraId);
// After a successful save the identification check is re-enabled, the fields are reconfigured and
// the window closes when `CerrarVentana` is set.
chkValidarIdentificacion.Checked = true;
ConfigurarCampos(0);
if (CerrarVentana)
{
this.Close();
}
}
catch (Exception ex)
{
MessageBox.Show(ex.Message, Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void MostrarTotal()
{
try
{
// Totals are read between `DesctivarCalculoTotal` and `ActivarCalculoTotal`, and the display total
// is sent only after calculation is reactivated.
_Compra.DesctivarCalculoTotal();
txtPorcentajeIVA.Text = ((Compra)_Compra).PorcentajeIVA.ToString();
txtSubtotalGravados.Text = ((Compra)_Compra).SubtotalGravados.ToString();
txtSubtotalNogravados.Text = ((Compra)_Compra).SubtotalNoGravados.ToString();
txtDescuento.Text = ((Compra)_Compra).Descuento.ToString();
txtSubtotal.Text = ((Compra)_Compra).Subtotal.ToString();
txtIVA.Text = ((Compra)_Compra).IVA.ToString();
txtIVADiferenciado.Text = ((Compra)_Compra).IVADiferenciado.ToString();
txtTotal.Text = ((Compra)_Compra).Total.ToString();
txtTotalRetenciones.Text = ((Compra)_Compra).TotalRetenciones.ToString();
// The payment box shows `TotalEgreso` only while egress calculation is on; otherwise it shows a
// fixed "0.00".
if (_Compra.CalcularEgreso)
{
txtPago.Text = _Compra.TotalEgreso.ToString();
}
else
{
txtPago.Text = "0.00";
}
txtSaldo.Text = _Compra.Saldo.ToString();
_Compra.ActivarCalculoTotal();
Mensaje.EnviarDisplay(((Compra)_Compra).Total.ToString());
}
catch (Exception e)
{
// Rethrows only the message text, so the caller's catch shows the same message box text.
throw new Exception(e.Message);
}
}
private void ImprimirComprobanteDiario(int compraId)
{
try
{
// Verificar documento contable
List<LibroDiario> comprobantesContables = LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
if (comprobantesContables.Count > 0)
{
frmImpresionComprobante i = new frmImpresionComprobante(36, comprobantesContables[0].LibroDiarioId);
i.ShowDialog();
i.Dispose();
}
}
catch (Exception e)
{
MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void ImprimirCompra(int compraId)
{
try
{
// The report code comes from the purchase's `DocumentoId`, paired with the given purchase id.
frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, compraId);
frm.ShowDialog();
}
catch (Exception e)
{
MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void ImprimirRetencion(int compraId)
{
try
{
// Verificar si necesita comprobante de retención
// idenficar el id de la cuenta pro pagar
List<CuentaPorPagar> cuentasPorPagar = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
if (cuentasPorPagar.Count > 0)
{
List<DetallePagosRetencionImpuestoCuentaPorPagar> pagosRetenciones = PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
if (pagosRetenciones.Count > 0)
{
frmImpresionComprobante frm = new frmImpresionComprobante(48, pagosRetenciones[0].RetencionImpuestoId);
frm.ShowDialog();
frm.Dispose();
}
}
}
catch (Exception e)
{
MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void ImprimirEgreso(int compraId)
{
try
{
// Verificar si necesita comprobante de egreso
// idenficar el id de la cuenta pro pagar
List<CuentaPorPagar> cuentasPorPagar = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
if (cuentasPorPagar.Count > 0)
{
List<DetallePagosLibroCajaCuentaPorPagar> pagosLibroCaja = PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
if (pagosLibroCaja.Count > 0)
{
frmImpresionComprobante frm = new frmImpresionComprobante(35, pagosLibroCaja[0].LibroCajaId);
frm.ShowDialog();
frm.Dispose();
}
}
}
catch (Exception e)
{
MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void ImprimirCheque(int compraId)
{
try
{
// comprobar el metodo de pago de la compra
List<LibroCaja> libroCaja = LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);
if (libroCaja.Count > 0)
{
// Comprobar que existan registros en el libro caja
foreach (Ixmezo.Clases.DetalleLibroCaja detalleLibroCaja in Ixmezo.Negocio.Contabilidad.DetalleLibroCaja.Get().Consultar(libroCaja[0].LibroCajaId))
{
// Comprobar el metodo de pago del proveedor
if (detalleLibroCaja.MetodoPagoId.Equals(2))
{
try
{
List<LibroBanco> libroBanco = LibroBancoPorDetalleLibroCaja.Get().ConsultarPorLibroCaja(detalleLibroCaja.DetalleLibroCajaId);
if (libroBanco.Count > 0)
{
frmImpresionComprobante frm = new frmImpresionComprobante(13, libroBanco[0].LibroBancoId);
frm.ShowDialog();
}
}
catch (Exception e)
{
MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
}
}
}
catch (Exception e)
{
MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void ConfigurarCamposDescuentos()
{
try
{
// All three discount amounts are zeroed and the totals redisplayed, so discounts come only from
// the detail lines afterwards.
_Compra.AsignarDescuentoGravados(0.00m);
_Compra.AsignarDescuentoNoGravados(0.00m);
_Compra.AsignarDescuentoExcentos(0.00m);
MostrarTotal();
}
catch (Exception ex)
{
MessageBox.Show(ex.Message, Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void ConfigurarIVATurismo()
{
try
{
// Nothing changes unless the VAT-regime parameter is "S" in any letter case.
if (Variables.Parametros.Gestionar_RegimenIVA_Compras.ToUpper().Equals("S"))
{
// The literal dates are parsed with the thread's current culture, so they read as day/month only
// under a dd/MM pattern like the one `Guardar` installs. Each range is inclusive at both ends.
if ((_Compra.FechaEmision >= Convert.ToDateTime("28/02/2022") && _Compra.FechaEmision <= Convert.ToDateTime("01/03/2022"))
|| _Compra.FechaEmision >= Convert.ToDateTime("15/04/2022") && _Compra.FechaEmision <= Convert.ToDateTime("17/04/2022")
|| _Compra.FechaEmision >= Convert.ToDateTime("18/02/2023") && _Compra.FechaEmision <= Convert.ToDateTime("21/02/2023")
|| _Compra.FechaEmision >= Convert.ToDateTime("07/04/2023") && _Compra.FechaEmision <= Convert.ToDateTime("09/04/2023")
|| _Compra.FechaEmision >= Convert.ToDateTime("02/11/2023") && _Compra.FechaEmision <= Convert.ToDateTime("05/11/2023")
|| (_Compra.FechaEmision >= Convert.ToDateTime("01/11/2024") && _Compra.FechaEmision <= Convert.ToDateTime("04/11/2024")))
{
// Inside a range the checkbox is shown and its current state is applied. Outside every range it is
// hidden and the option is forced off.
chkIVATurismo.Visible = true;
_Compra.ConfigurarIVATurismo(chkIVATurismo.Checked);
}
else
{
chkIVATurismo.Visible = false;
_Compra.ConfigurarIVATurismo(false);
}
txtPorcentajeIVA.Text = _Compra.PorcentajeIVA.ToString();
// The gravados amount is reassigned from the text box after the rate change, and then the totals
// are redisplayed.
_Compra.AsignarGravados(Convert.ToDecimal(txtGravados.Text));
MostrarTotal();
}
}
catch (Exception ex)
{
MessageBox.Show(ex.Message, Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
{
// The combo's `Tag` serves as an on/off switch for this handler, so it must hold a bool before any
// selection event fires.
if ((bool)cboFormasPago.Tag)
{
List<FormaPago> formasPago = FormasPago.Get().Consultar(Convert.ToInt32(cboFormasPago.SelectedValue));
if (formasPago.Count > 0)
{
// The due date is the purchase's emission date plus the first matching payment form's `Dias`; for
// example, 30 days gives a due date 30 days after emission.
System.DateTime FechaVencimiento = _Compra.FechaEmision.AddDays(formasPago[0].Dias);
txtFechaVencimiento.Text = FechaVencimiento.ToShortDateString();
}
else
{
MessageBox.Show("Forma de pago no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
}
private void mnuCalcularDescuentoEnElDetalle_Click(object sender, EventArgs e)
{
try
{
ConfigurarCamposDescuentos();
}
catch (Exception ex)
{
MessageBox.Show(ex.Message, Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void btnBuscaProveedor_Click(object sender, EventArgs e)
{
try
{
// Opens the supplier lookup modally; only a confirmed choice loads the supplier through
// `BuscarTercero` with 0 as its second argument.
frmConsultaTercero con = new frmConsultaTercero(0, null, TipoTercero.Proveedor);
con.ShowDialog();
if (con.OkReturn)
{
BuscarTercero(con.ValReturn.ToString(), 0);
}
}
catch (Exception ex)
{
MessageBox.Show(ex.Message, Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void btnCalendario_Click(object sender, EventArgs e)
{
try
{
// The order matters: the emission date is stored on `_Compra` before the due date, the tourism VAT
// and the totals are recomputed from it. The payment handler runs only when the combo's `Tag` is
// true.
txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
_Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
cboFormasPago_SelectedIndexChanged(this, null);
ConfigurarIVATurismo();
MostrarTotal();
}
catch (Exception ex)
{
MessageBox.Show(ex.Message, Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void mnuAgregarTercero_Click(object sender, EventArgs e)
{
try
{
frmEdicionTercero frm = new frmEdicionTercero( Modo.Creacion, 0, TipoTercero.Proveedor);
// The new-supplier form is shown only when it reports itself `Valid`; a confirmed result is then
// loaded as the current supplier.
if (((DockContent)frm).Valid)
{
frm.ShowDialog();
if (frm.OkReturn)
{
BuscarTercero(frm.ValReturn.ToString(), 0);
}
}
}
catch (Exception ex)
{
MessageBox.Show(ex.Message, Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
{
try
{
// Pressing Enter searches by the identification text, passing 2 as the second argument instead of
// the 0 used by the other lookups.
if (e.KeyData.Equals(Keys.Return))
{
BuscarTercero(txtIdentificacion.Text, 2);
}
}
catch (Exception ex)
{
MessageBox.Show(ex.Message, Variables.TituloAplicacion,
MessageBoxButtons.OK, MessageBoxIcon.Error);
}
}
}
}
