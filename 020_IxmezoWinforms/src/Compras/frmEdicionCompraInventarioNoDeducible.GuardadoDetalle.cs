/*
 * Validates and saves a purchase entered in this form, then prints the documents the save
 * produced, and handles edits in the purchase's detail grid. Guardar checks the header fields in a
 * fixed order and copies them into the shared _Compra object. It then runs Procesar, an optional
 * supplier-certification check read from an XML file, the payment-methods dialog and a final
 * confirmation before the business layer saves. Detail-grid edits enter through
 * ValidarEntradaCelda, which either starts a product lookup or passes the current row index and
 * new value to _Compra and redraws totals with MostrarTotal. The Editando flag and the global
 * Variables.ProcesarInventarioAutomaticamente tie these steps together across calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;
using Productos = Ixmezo.Clases.Productos;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;
using DetalleLibroCaja = Ixmezo.Clases.DetalleLibroCaja;
using Xml = Ixmezo.Configuracion.Xml;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioNoDeducible : Edicion
    {
        #region ....Metodos....

        /// <summary>
        /// Stops at the first failed check, shows a message and focuses the offending control.
        /// Cancel is set to true only when the user declines the final save question, so callers
        /// can tell that case from a validation stop or an aborted payment dialog, which both leave
        /// Cancel false.
        /// </summary>
        private void Guardar()
        {
            try
            {
                FormaPago forma = new FormaPago();
                // Cleared first so that a value left over from an earlier attempt never survives
                // into this one.
                Cancel = false;
                // A future emission date is allowed, but only after the user answers Yes. Show
                // returns a DialogResult, and its enum name is compared with "No".
                if (Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                    if (MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?",
                            Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1).ToString() == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }

                // In consult mode, a CompraId of zero or less means no document has been loaded,
                // so there is nothing to save.
                if (_Compra.Modo == Modo.Consultar && _Compra.CompraId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return;
                }

                // SelectedValue is parsed as an int. With no selection, BodegaId keeps whatever
                // value the purchase already had, and that value is checked next.
                if (cboBodegas.SelectedIndex >= 0) _Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

                if (_Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();
                    return;
                }

                // forma stays a new, empty FormaPago when nothing is selected, and its FormaPagoId
                // is then expected to fail the check below.
                if (cboFormasPago.SelectedIndex >= 0) forma = _FormasPago[cboFormasPago.SelectedIndex];

                if (forma.FormaPagoId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    cboFormasPago.Focus();
                    return;
                }

                if (cboTiposCompra.SelectedIndex >= 0)
                    _Compra.TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue.ToString());

                if (_Compra.TipoCompraId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    cboTiposCompra.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }

                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    txtNombreProveedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                    _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                else if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                    _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                else
                    _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);

                // The header values are copied into _Compra only after every check above has
                // passed. This means a rejected attempt leaves the purchase as it was. A
                // non-numeric number or amount makes Convert throw, and the catch at the end
                // reports it.
                _Compra.AsignarPuntoEmision(_PuntosEmision[cboPuntosEmision.SelectedIndex]);

                _Compra.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _Compra.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                _Compra.AsignarNumeracionManual(chkNumeracionManual.Checked);
                _Compra.AsignarConcepto(txtConcepto.Text);
                _Compra.AsignarNotas(txtNotas.Text);
                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                _Compra.AsignarConceptoRetencionImpuestoRenta(
                    Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));
                _Compra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
                _Compra.AsignarTipoSujetaRetencion(cboTipoCompraSujetaRetencion.Text);
                _Compra.AsignarRetencionRentaMontoCero(chkRetencionRentaMontoCero.Checked);
                _Compra.AsignarCompraElectronica(chkElectronica.Checked);

                // Procesar runs after all the Asignar calls so that it works with the values just
                // copied from the form.
                _Compra.AsignarRecibirProductos(true);
                _Compra.Procesar();
                // Runs only for purchases whose Gasto is "N" and only when the XML file exists.
                // The relative file name is resolved against the process's current directory. Each
                // setting is looked up under the company's identification, and the given default
                // applies when it is absent.
                if (_Compra.Gasto.ToUpper().Equals("N") && File.Exists("MensajeCertificacionCompra.xml"))
                {
                    var xmlPerfil = new Xml("MensajeCertificacionCompra.xml");
                    string sTipo = xmlPerfil.GetValue(Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                    string sValor = xmlPerfil.GetValue(Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                    string sMensaje = xmlPerfil.GetValue(Variables.Empresa.Identificacion, "Mensaje",
                        "Certificación de proveedor");
                    // Codes are separated by ';' and trimmed before comparison. For example, "001;
                    // 002" yields "001" and "002", each checked against every certification of the
                    // supplier.
                    string[] sCodigos = sValor.Split(';');
                    List<Certificacion> lcertificacion =
                        CertificacionPorTerceroProveedor.Get()
                            .ConsultarPorTerceroProveedor(_Compra.TerceroProveedor.TerceroProveedorId);
                    for (int i = 0; i < sCodigos.Length; i++)
                    foreach (Certificacion cert in lcertificacion)
                    {
                        if (sCodigos[i].Trim().Equals(cert.Codigo))
                        {
                            if (!string.IsNullOrEmpty(sMensaje))
                            {
                                sMensaje = "[" + cert.Nombre + "] " + sMensaje;
                                // An "ADVERTENCIA" type logs and shows the message and lets the
                                // save continue. An "ERROR" type returns before the payment
                                // dialog, so nothing is saved. Any other type shows nothing.
                                if (sTipo.ToUpper().Equals("ADVERTENCIA"))
                                {
                                    Mensaje.EnviarAdvertencia(sMensaje);
                                    MessageBox.Show(sMensaje, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                                }
                                if (sTipo.ToUpper().Equals("ERROR"))
                                {
                                    Mensaje.EnviarError(sMensaje);
                                    MessageBox.Show(sMensaje, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                        }
                    }
                }
                // The dialog works on the same _Compra instance. If it does not report OkReturn,
                // the save stops here with nothing stored.
                var frmMetodos = (Base) new frmEdicionMetodosPagoCompraNoDeducible(_Compra);
                frmMetodos.ShowDialog();
                if (frmMetodos.OkReturn == false)
                    return;

                // The checkbox is refreshed from the purchase's retention after the payment
                // dialog, so the form shows the value the purchase now holds.
                if (_Compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                    chkRetencionRentaMontoCero.Checked = true;
                else
                    chkRetencionRentaMontoCero.Checked = false;

                if (MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                {
                    Cancel = true;
                    return;
                }

                // The global flag follows the checkbox only for the duration of this save. It is
                // set back to true right after Guardar, and again in the catch, so a failed save
                // does not leave it switched off.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;

                _Compra.AsignarLote();
                // The id returned by the save is stored on the purchase and drives all four print
                // steps. Each print step catches its own errors, so a printing failure does not
                // reach the catch below.
                _Compra.CompraId = Ixmezo.Negocio.Compras.Compras.Get().Guardar(_Compra.Modo, _Compra);
                Variables.ProcesarInventarioAutomaticamente = true;
                ImprimirCompra(_Compra.CompraId);
                ImprimirRetencion(_Compra.CompraId);
                ImprimirEgreso(_Compra.CompraId);
                ImprimirCheque(_Compra.CompraId);
                Variables.ValidarIdentificacion = true;
                ConfigurarCampos(0);
                _Compra.AsignarConfirmada(false);
            }
            catch (Exception fail)
            {
                // Restores the global inventory flag on any failure, including one thrown by the
                // save itself.
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Liquidation documents are printed directly from their own document type and the purchase
        /// id. Every other type prints the first journal entry linked to the purchase, using the
        /// fixed code 36. If no entry is linked, nothing is printed.
        /// </summary>
        private void ImprimirCompra(int compraId)
        {
            try
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    var frm = new frmImpresionComprobante(_Compra.DocumentoId, compraId);
                    frm.ShowDialog();
                }
                else
                {
                    List<LibroDiario> librosDiarios =
                        Ixmezo.Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                    if (librosDiarios.Count > 0)
                    {
                        var frm = new frmImpresionComprobante(36,
                            librosDiarios[0].LibroDiarioId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Can open up to two print dialogs. The first is for the first retention linked directly
        /// to the purchase. The second is for the first retention found through the payments of the
        /// purchase's first account payable. Either step is skipped when its lookup returns an
        /// empty list.
        /// </summary>
        private void ImprimirRetencion(int compraId)
        {
            try
            {
                List<RetencionImpuesto> retenciones =
                    Ixmezo.Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
                if (retenciones.Count > 0)
                {
                    var frm = new frmImpresionComprobante(48,
                        retenciones[0].RetencionImpuestoId);
                    frm.ShowDialog();
                }
                List<CuentaPorPagar> cuentas =
                    Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (cuentas.Count > 0)
                {
                    var detalles =
                        Ixmezo.Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get()
                            .ConsultarPorCuentasPorPagar(cuentas[0].CuentaPorPagarId);
                    if (detalles.Count > 0)
                    {
                        var frm = new frmImpresionComprobante(48,
                            detalles[0].RetencionImpuestoId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Follows the chain from purchase to first account payable to first cash-book payment
        /// detail, and prints that cash-book entry with code 35. The chain stops silently at any
        /// empty list.
        /// </summary>
        private void ImprimirEgreso(int compraId)
        {
            try
            {
                List<CuentaPorPagar> cuentas =
                    Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (cuentas.Count > 0)
                {
                    List<DetallePagosLibroCajaCuentaPorPagar> detalles =
                        Ixmezo.Negocio.Contabilidad.PagosLibroCajaCuentasPorPagar.Get()
                            .ConsultarPorCuentasPorPagar(cuentas[0].CuentaPorPagarId);
                    if (detalles.Count > 0)
                    {
                        var frm = new frmImpresionComprobante(35, detalles[0].LibroCajaId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Looks only at the purchase's first cash-book entry. For each of its detail lines paid by
        /// cheque, it prints the first bank-book entry with code 13.
        /// </summary>
        private void ImprimirCheque(int compraId)
        {
            try
            {
                List<LibroCaja> libros = Ixmezo.Negocio.Contabilidad.LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);
                if (libros.Count > 0)
                {
                    List<DetalleLibroCaja> detalles =
                        Ixmezo.Negocio.Contabilidad.DetalleLibroCaja.Get().Consultar(libros[0].LibroCajaId);
                    foreach (DetalleLibroCaja detalle in detalles)
                        if (detalle.MetodoPagoId == (int)Entorno.Constantes.METODOS_PAGO.CHEQUE)
                            try
                            {
                                List<LibroBanco> libroBancos =
                                    Ixmezo.Negocio.Banco.LibroBancoPorDetalleLibroCaja.Get()
                                        .ConsultarPorLibroCaja(detalle.DetalleLibroCajaId);
                                if (libroBancos.Count > 0)
                                {
                                    var frm = new frmImpresionComprobante(13,
                                        libroBancos[0].LibroBancoId);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Existe un error en la impresión del documento.",
                                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Works on the grid's current row. If there is no current row, CurrentRow is null and the
        /// resulting exception is reported as a message.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _Compra.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void AsignarProducto(Productos producto)
        {
            try
            {
                // The row is cleared first so that the new product fully replaces the previous
                // line before _Compra fills it using the emission date.
                LimpiarDetalle();
                _Compra.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), producto);
                MostrarTotal();
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                // When the product's GestionarSeries is "S", the quantity column is made
                // read-only. Otherwise the column is made editable again, so the setting follows
                // whichever product was assigned last.
                if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                    grcCantidad.ReadOnly = true;
                else grcCantidad.ReadOnly = false;
                ConfigurarCursorDetalle(1);
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns the purchase's answer on success; on an exception it returns false, so callers
        /// treat a failed assignment as refused.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                // MostrarTotal runs whether or not the purchase accepted the quantity, so the
                // totals always reflect the row as _Compra now holds it.
                bool asignada = _Compra.AsignarCantidad(grdDetalle.CurrentRow.Index, cantidad);
                MostrarTotal();
                return asignada;
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        /// <summary>
        /// Moves discounting to the detail lines. The three header discounts are zeroed and their
        /// text boxes locked, and the per-line discount and net columns are shown before totals are
        /// redrawn.
        /// </summary>
        private void ActivarCalculoDescuentoDetalle()
        {
            try
            {
                _Compra.AsignarDescuentoGravados(0.00m);
                _Compra.AsignarDescuentoNoGravados(0.00m);
                _Compra.AsignarDescuentoExcentos(0.00m);
                grcSubtotalDescuento.Visible = true;
                grcSubtotalNeto.Visible = true;
                txtDescuentoGravados.ReadOnly = true;
                txtDescuentoNoGravados.ReadOnly = true;
                txtDescuentoExcentos.ReadOnly = true;
                MostrarTotal();
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void AsignarPrecioUnitario(decimal costoUnitario)
        {
            try
            {
                // Row index and price go to _Compra, which recomputes the line. Totals are then
                // redrawn from the purchase.
                _Compra.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, costoUnitario);
                MostrarTotal();
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void AsignarSubtotalDescuento(decimal subtotalDescuento)
        {
            try
            {
                // The line discount is applied through _Compra on the current row, and totals are
                // redrawn afterwards.
                _Compra.AsignarSubtotalDescuento(grdDetalle.CurrentRow.Index, subtotalDescuento);
                MostrarTotal();
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Handles edits in the detail grid: an empty quantity, price or discount on a selected row
        /// becomes 0.00 (the price and the discount in the cell in edit too), a code or name starts a product lookup, and
        /// a numeric column updates the line and totals. campo is 1 for code, 2 for name, 3 for
        /// numeric columns.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object valor = e.FormattedValue;

                // An emptied cell on a selected row is stored as 0 and valor becomes "0.00". Later
                // checks therefore see a value, and the numeric branch below processes the zero.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad")
                    && string.IsNullOrEmpty(valor.ToString()))
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00m;
                        valor = "0.00";
                    }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario")
                    && string.IsNullOrEmpty(valor.ToString()))
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00m;
                        valor = "0.00";
                        if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                    }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcsubtotaldescuento")
                    && string.IsNullOrEmpty(valor.ToString()))
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].SubtotalDescuento = 0.00m;
                        valor = "0.00";
                        if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                    }
                // Lookups and line updates happen only while an edit is flagged. An empty code or
                // name leaves the method without any change.
                if (Editando.Equals(false) || string.IsNullOrEmpty(valor.ToString()))
                    return;
                string patron = null;
                int columna = grdDetalle.CurrentCell.ColumnIndex;
                int campo = 0;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    campo = 1;
                    patron = valor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    campo = 2;
                    patron = valor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad")
                    && !string.IsNullOrEmpty(valor.ToString()))
                {
                    campo = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(valor.ToString());

                    // When the purchase refuses the quantity, campo goes back to 0. The closing
                    // block at the end is then skipped, and Editando stays true.
                    if (!AsignarCantidad(_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value))
                    {
                        campo = 0;
                    }
                    else
                    {
                        // After the bindings reset, the current cell is put back on the quantity
                        // cell of the same row, so the edit continues there.
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario")
                    && !string.IsNullOrEmpty(valor.ToString()))
                {
                    campo = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(valor.ToString());
                    AsignarPrecioUnitario(_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcsubtotaldescuento")
                    && !string.IsNullOrEmpty(valor.ToString()))
                {
                    campo = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].SubtotalDescuento = Convert.ToDecimal(valor.ToString());
                    AsignarSubtotalDescuento(_Compra.Detalle[grdDetalle.CurrentRow.Index].SubtotalDescuento.Value);
                }

                if (Editando.Equals(true))
                {
                    if (campo.Equals(1) || campo.Equals(2))
                    {
                        _Productos = BuscarProducto(campo, patron);
                        if (_Productos.Count <= 0)
                        {
                            // With no match, the row is cleared and e.Cancel is set, so the grid
                            // does not accept the typed code or name.
                            LimpiarDetalle();
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // A single match is assigned at once. Ending the edit and cancelling
                            // validation keep the grid from committing the typed text over the
                            // assigned product.
                            if (_Productos.Count.Equals(1))
                            {
                                AsignarProducto(_Productos[0]);

                                grdDetalle.EndEdit();
                                ConfigurarCursorDetalle(1);
                                e.Cancel = true;
                                Editando = false;
                                if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                    grcCantidad.ReadOnly = true;
                                else
                                    grcCantidad.ReadOnly = false;
                            }
                            // Several matches open the product pick list instead. It is filled
                            // with the results and takes focus, so the user picks there.
                            if (_Productos.Count > 1)
                            {
                                e.Cancel = true;
                                Editando = false;
                                grdDetalle.EndEdit();
                                // Places the pick list just under the current row, at the grid's
                                // row height (22 pixels) and counting rows scrolled out of view;
                                // for example row 5 with 2 scrolled rows is 66 pixels below the
                                // header plus 18.
                                int top = 2 + 16 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight +
                                          (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;
                                pnlproductos.Top = top;
                                pnlproductos.Visible = true;
                                grdProductos.DataSource = _Productos;
                                grdProductos.Focus();
                                grdProductos.Select();
                            }
                        }
                    }
                }

                // A successful numeric edit closes the same way: validation is cancelled, the edit
                // ended and the cursor configured with 2.
                if (Editando.Equals(true) && campo.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                // For the quantity, price and unit-discount columns, only digits, punctuation and
                // backspace (character code 8) are let through. Punctuation admits the decimal
                // separator, but also any other punctuation mark.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals(
                        "grcpreciounitario")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals(
                        "grcdescuentounitario"))
                {
                    if (!char.IsDigit(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                    {
                        int key = e.KeyChar;

                        if (!key.Equals(8))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    e.Handled = false;
                }

                // The column at index 19 accepts only digits and backspace, with no punctuation.
                // This check runs after the name checks above, so for that column it decides the
                // final value of Handled.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!char.IsDigit(e.KeyChar))
                    {
                        int key = e.KeyChar;

                        if (!key.Equals(8))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    e.Handled = false;
                    return;
                }
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region ...Eventos...

        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The purchase works out its balance against the payment form chosen here, before it
            // is saved (a supplier search recomputes it).
            if (cboFormasPago.SelectedIndex >= 0) _Compra.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
            // Tag is unboxed as a bool, so it must hold one. When it is true, the concept text
            // follows the chosen payment form, for example "Compra " followed by the combo's text.
            if ((bool) cboFormasPago.Tag)
            {
                txtConcepto.Text = "Compra " + cboFormasPago.Text;
            }
        }

        private void mnuCalcularDescuentoEnElDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                // ActivarCalculoDescuentoDetalle reports its own errors, so this catch sees only
                // failures outside that method.
                ActivarCalculoDescuentoDetalle();
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key handling for the detail grid is passed to SettingKeyDownDetalle, and any
                // exception it throws is shown as a message.
                SettingKeyDownDetalle(e);
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion
    }
}
