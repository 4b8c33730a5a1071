/*
 * Shows a single receivable document read-only in a modal window: its header fields, the payments
 * applied to it and the debits it paid, with menu actions to annul or restore it, remove a
 * payment, correct its balance, print, audit and open the related sale or journal entry.
 * MostrarDatos is the one loader: the constructor calls it, and every action that changes data
 * calls it again by the same id so the screen matches the store. The payment grid's Tag works as a
 * bool switch that grdDetallePagos_SelectionChanged reads, kept false while the grid is being
 * rebound. Double-clicking a row opens another instance of this form or a cash document form, so
 * windows can nest.
 */
namespace Ixmezo.Winforms.CuentasPorCobrar
{
    using System;
    using System.Windows.Forms;
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Winforms.Contabilidad;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using Ixmezo.Winforms.Sistema;
    using Ixmezo.Negocio.CuentasPorCobrar;

    public partial class frmConsultaDocumentoCuentaPorCobrar : Modal
    {
        /// <summary>
        /// Starts as an empty entity and is replaced by MostrarDatos; its ids are what every menu
        /// action and reload passes on.
        /// </summary>
        private Ixmezo.Entidades.CuentaPorCobrar _CuentaPorCobrar = new Ixmezo.Entidades.CuentaPorCobrar();
        /// <summary>
        /// Payments applied to this document, in the same order as the rows of grdDetallePagos, so
        /// a row index also indexes this list.
        /// </summary>
        private System.Collections.Generic.List<PagosCuentaPorCobrar> _PagosCuentasPorCobrar = new System.Collections.Generic.List<PagosCuentaPorCobrar>();
        /// <summary>
        /// Debits paid by this document when it is a credit, indexed in step with the rows of
        /// grdDetalleFacturasDebitos.
        /// </summary>
        private System.Collections.Generic.List<DetallePagosCuentaPorCobrar> _DetallePagosCuentaPorCobrar = new System.Collections.Generic.List<DetallePagosCuentaPorCobrar>();
        /// <summary>
        /// List form whose grid and _CuentasPorCobrar list drive the Up and Down buttons; those
        /// handlers move its current row and read the id from its list.
        /// </summary>
        private frmVencimientoDebitosCuentasPorCobrar _frmComprobantes;
        /// <summary>
        /// Journal entry linked to this receivable, stored by MostrarDatos only when one exists and
        /// read by ComprobanteDiario.
        /// </summary>
        private int LibroDiarioId;

        /// <summary>
        /// Shows one receivable: its header, the payments it received and the debits it paid.
        /// </summary>
        public frmConsultaDocumentoCuentaPorCobrar(int cuentaPorCobrarId)
        {
            // Errors from building the controls or loading the data are shown in a message box,
            // and the window still opens.
            try
            {
                InitializeComponent();
                MostrarDatos(cuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the receivable: the title carries its document, number, state and id, an annulled
        /// one is painted LightCoral and offers to be restored instead of annulled.
        /// </summary>
        private void MostrarDatos(int cuentaPorCobrarId)
        {
            try
            {
                // Each query returns a list and the first element is taken, so an id with no match
                // throws; the catch shows the message and leaves the fields filled so far.
                _CuentaPorCobrar = CuentasPorCobrar.Get().Consultar(cuentaPorCobrarId)[0];
                Documento documento = Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(_CuentaPorCobrar.DocumentoId)[0];
                EstadoDocumento estado = Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(_CuentaPorCobrar.EstadoDocumentoId)[0];
                Ixmezo.Entidades.Tercero tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_CuentaPorCobrar.TerceroId)[0];
                // The annulled state decides the back colour and which of the annul and restore
                // menu items is visible.
                bool anulado = _CuentaPorCobrar.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO;
                // For example document "Factura", series "A", number 15, state "pendiente" and id
                // 7 give the title "Factura No. A-15 [PENDIENTE][7]".
                Text = documento.Nombre + " No. " + _CuentaPorCobrar.Serie + "-" + _CuentaPorCobrar.Numero + " [" + estado.Nombre.ToUpper() + "][" + _CuentaPorCobrar.CuentaPorCobrarId + "]";
                BackColor = anulado ? System.Drawing.Color.LightCoral : System.Drawing.SystemColors.Control;
                txtSerieNumero.Text = _CuentaPorCobrar.Serie + "-" + _CuentaPorCobrar.Numero;
                txtFechaEmision.Text = _CuentaPorCobrar.FechaEmision.ToShortDateString();
                txtFechaVencimiento.Text = _CuentaPorCobrar.FechaVencimiento.ToShortDateString();
                txtIdentificacion.Text = tercero.Identificacion;
                txtNombreTercero.Text = tercero.Nombre;
                txtConcepto.Text = _CuentaPorCobrar.Concepto;
                txtReferencia.Text = _CuentaPorCobrar.Referencia;
                // The "0.00" format always shows two decimals and no group separator, so 1234.5
                // shows as "1234.50".
                txtMonto.Text = _CuentaPorCobrar.Monto.ToString("0.00");
                txtPagosAcumulados.Text = _CuentaPorCobrar.PagosAcumulados.ToString("0.00");
                txtSaldo.Text = _CuentaPorCobrar.Saldo.ToString("0.00");

                // Tag is set to false before DataSource is replaced so that the SelectionChanged
                // events raised while binding skip their row lookup.
                grdDetallePagos.Tag = false;
                _PagosCuentasPorCobrar = PagosCuentasPorCobrar.Get().ConsultarPorDebito(cuentaPorCobrarId);
                grdDetallePagos.DataSource = _PagosCuentasPorCobrar;
                // Until the window is shown its grids bind again as they are made, with no current row.
                grdDetallePagos.Tag = Visible;
                // The same business object gives the credit side: the debits this document paid,
                // each row naming the debit's own receivable id.
                _DetallePagosCuentaPorCobrar = PagosCuentasPorCobrar.Get().ConsultarPorCredito(cuentaPorCobrarId);
                grdDetalleFacturasDebitos.DataSource = _DetallePagosCuentaPorCobrar;

                // Only one of the two items is visible at a time, so an annulled document can only
                // be restored and any other only annulled.
                mnuAnular.Visible = !anulado;
                mnuRestaurar.Visible = anulado;
                // The menu shows only when at least one sale is linked; Venta runs the same query
                // again when clicked.
                mnuVenta.Visible = CuentasPorCobrarPorVenta.Get().ConsultarPorCuentaPorCobrar(cuentaPorCobrarId).Count > 0;
                // When no journal entry is linked the menu is hidden, so ComprobanteDiario is
                // reached only after LibroDiarioId has been set here.
                System.Collections.Generic.List<LibroDiario> comprobanteDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorCuentaPorCobrar.Get().ConsultarPorCuentaPorCobrar(cuentaPorCobrarId);
                mnuComprobanteDiario.Visible = comprobanteDiario.Count > 0;
                if (comprobanteDiario.Count > 0)
                {
                    // Only the first linked entry is kept if several are returned.
                    LibroDiarioId = comprobanteDiario[0].LibroDiarioId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the sale the receivable comes from.
        /// </summary>
        private void Venta()
        {
            try
            {
                // The list is read again rather than cached, and only the first sale is opened.
                System.Collections.Generic.List<Ixmezo.Entidades.Venta> ventas = CuentasPorCobrarPorVenta.Get().ConsultarPorCuentaPorCobrar(_CuentaPorCobrar.CuentaPorCobrarId);
                if (ventas.Count > 0)
                {
                    new Ixmezo.Winforms.Ventas.frmConsultaVentas(ventas[0].VentaId).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the print form for this document type and id; any error is replaced by one fixed
        /// message and its details are not shown.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                new Ixmezo.Reportes.frmImpresionComprobante(_CuentaPorCobrar.DocumentoId, _CuentaPorCobrar.CuentaPorCobrarId).ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the chosen payment of a credit (its row carries the credit's id) after the user
        /// confirms, and reloads the document with its new balance.
        /// </summary>
        private void EliminarPago()
        {
            try
            {
                // The current row's index is used directly as the list position, which relies on
                // the grid showing the list unsorted and in order.
                PagosCuentaPorCobrar pago = _PagosCuentasPorCobrar[grdDetallePagos.CurrentRow.Index];
                // Because of the short-circuit, a payment whose row has no positive credit id
                // returns without asking; the confirmation defaults to No.
                if (pago.CuentaPorCobrarId <= 0 || MessageBox.Show("¿Desea eliminar este pago?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                // After removal the whole document is reloaded, so the amounts, the payments grid
                // and the menus all show the new balance.
                PagosCuentasPorCobrar.Get().EliminarPago(pago.Id);
                MostrarDatos(_CuentaPorCobrar.CuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enables or disables both up buttons and both down buttons from a position in a list; for
        /// index 0 of 3 the up buttons turn off and the down ones on, and for index 2 of 3 the down
        /// buttons turn off.
        /// </summary>
        private void ValidarBotones(Int32 CurrentIndex, Int32 Count)
        {
            try
            {
                #region Validar Boton Arriba

                // With a single row, index 0 and count 1, both the up and the down cases disable
                // their buttons.
                if (CurrentIndex > 0)
                {
                    btnUp.Enabled = true;
                    btnUp2.Enabled = true;
                }

                if (CurrentIndex == 0)
                {
                    btnUp.Enabled = false;
                    btnUp2.Enabled = false;
                }

                #endregion

                #region Validar Boton Abajo

                if (CurrentIndex < Count - 1)
                {
                    btnDown.Enabled = true;
                    btnDown2.Enabled = true;
                }

                if (CurrentIndex == Count - 1)
                {
                    btnDown.Enabled = false;
                    btnDown2.Enabled = false;
                }

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ComprobanteDiario()
        {
            try
            {
                // Opens the stored journal entry through the shared viewer; the first argument is
                // a fixed value passed as it is.
                MostrarComprobanteDiario.Mostrar(36, LibroDiarioId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuVenta_Click(object sender, EventArgs e)
        {
            Venta();
        }

        /// <summary>
        /// Opens the debit document that the double-clicked row paid, as a new nested instance of
        /// this same form.
        /// </summary>
        private void grdDetalleFacturasDebitos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The empty-list check keeps the index lookup from running when the grid has no
                // rows.
                if (_DetallePagosCuentaPorCobrar.Count > 0)
                {
                    frmConsultaDocumentoCuentaPorCobrar frmConsultaDocumentoCuentaPorCobrar = new frmConsultaDocumentoCuentaPorCobrar(_DetallePagosCuentaPorCobrar[grdDetalleFacturasDebitos.CurrentRow.Index].CuentaPorCobrarDebitoId); frmConsultaDocumentoCuentaPorCobrar.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the source of the double-clicked payment: a credit receivable when the row carries
        /// a positive receivable id, otherwise the cash book entry given by LibroCajaId.
        /// </summary>
        private void grdDetallePagos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (_PagosCuentasPorCobrar.Count > 0)
                {
                    if (_PagosCuentasPorCobrar[grdDetallePagos.CurrentRow.Index].CuentaPorCobrarId > 0)
                    {
                        frmConsultaDocumentoCuentaPorCobrar frmConsultaDocumentoCuentaPorCobrar = new frmConsultaDocumentoCuentaPorCobrar(_PagosCuentasPorCobrar[grdDetallePagos.CurrentRow.Index].CuentaPorCobrarId); frmConsultaDocumentoCuentaPorCobrar.ShowDialog();
                    }
                    else
                    {
                        frmConsultaDocumentoCaja frmConsultaDocumentoCaja = new frmConsultaDocumentoCaja(_PagosCuentasPorCobrar[grdDetallePagos.CurrentRow.Index].LibroCajaId); frmConsultaDocumentoCaja.ShowDialog();

                        // Only a cash document that reports a change triggers a reload of the
                        // payment list; the header amounts are not reloaded here.
                        if (frmConsultaDocumentoCaja.OkReturn)
                        {
                            try
                            {
                                grdDetallePagos.Tag = false;
                                // The payments are reloaded by the current debit's id because the
                                // cash entry just closed reported a change, so the grid would
                                // otherwise show stale amounts. A failed reload is reported and
                                // leaves the old list bound with Tag set back to true.
                                _PagosCuentasPorCobrar = PagosCuentasPorCobrar.Get().ConsultarPorDebito(_CuentaPorCobrar.CuentaPorCobrarId);
                                // The list is rebound while Tag is false so SelectionChanged
                                // ignores the rebinding, then Tag is set to true so later
                                // selections update the menu.
                                grdDetallePagos.DataSource = _PagosCuentasPorCobrar;
                                grdDetallePagos.Tag = true;
                            }
                            catch (Exception ex)
                            {
                                grdDetallePagos.Tag = true;
                                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the audit history for this document type and id; unlike the other actions it has
        /// no try block of its own.
        /// </summary>
        private void Auditoria()
        {
            frmConsultaAuditoriaDocumento frmConsultaAuditoriaDocumento = new frmConsultaAuditoriaDocumento(_CuentaPorCobrar.DocumentoId, _CuentaPorCobrar.CuentaPorCobrarId); frmConsultaAuditoriaDocumento.ShowDialog();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnVerPagos_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        /// <summary>
        /// Steps the list form's grid one row back, loads the receivable at the new row and updates
        /// the buttons; at row 0 the index becomes -1 and the exception is shown as a message.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 1 is used when setting CurrentCell, as in the context menu handlers.
                _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index - 1].Cells[1];
                // The receivable id comes from the list form's list at the grid's new current
                // index, so that list and that grid must stay in the same order.
                MostrarDatos(_frmComprobantes._CuentasPorCobrar[_frmComprobantes.grdDetalle.CurrentRow.Index].CuentaPorCobrarId);
                // Rows.Count is passed as the count, so the last row is at Count - 1 for the down
                // buttons.
                ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirror of btnUp_Click one row forward; past the last row Rows throws and the message box
        /// shows the error.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index + 1].Cells[1];
                MostrarDatos(_frmComprobantes._CuentasPorCobrar[_frmComprobantes.grdDetalle.CurrentRow.Index].CuentaPorCobrarId);
                ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVerDetallePagos_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVerDetalleCheques_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVerDetalleTarjetas_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOpciones_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates and PointToClient turns it into the
            // button's own coordinates, so the menu opens where the mouse is.
            mnuOpciones.Show(btnOpciones, btnOpciones.PointToClient(Cursor.Position));
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            Auditoria();
        }

        private void mnuComprobanteDiario_Click(object sender, EventArgs e)
        {
            ComprobanteDiario();
        }

        private void mnuEliminarPago_Click(object sender, EventArgs e)
        {
            EliminarPago();
        }

        private void grdDetallePagos_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Right-clicking moves the current cell to the clicked row so that menu actions apply
            // to that payment and not to the row that was selected before. A header click gives a
            // RowIndex of -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Setting CurrentCell raises SelectionChanged, which then updates whether a payment
            // can be removed for the clicked row.
            grdDetallePagos.CurrentCell = grdDetallePagos.Rows[e.RowIndex].Cells[1];
            grdDetallePagos.Select();
        }

        /// <summary>
        /// Allows removing a payment only when the current row's document is an income voucher, a
        /// receivable payment or a credit note; every other type leaves the menu item disabled.
        /// </summary>
        private void grdDetallePagos_SelectionChanged(object sender, EventArgs e)
        {
            // While Tag is false, during a rebinding or before the window is shown, the handler
            // does nothing and the menu item keeps its state.
            if ((bool)grdDetallePagos.Tag)
            {
                // The item is disabled first so that an empty list leaves it disabled.
                mnuEliminarPago.Enabled = false;
                if (_PagosCuentasPorCobrar.Count > 0)
                {
                    // The row is found through the grid's current index in the bound list.
                    if (_PagosCuentasPorCobrar[grdDetallePagos.CurrentRow.Index].DocumentoId == (int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO ||
                        _PagosCuentasPorCobrar[grdDetallePagos.CurrentRow.Index].DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_COBRAR_PAGO ||
                        _PagosCuentasPorCobrar[grdDetallePagos.CurrentRow.Index].DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_CREDITO)
                    {
                        mnuEliminarPago.Enabled = true;
                    }
                    else
                    {
                        mnuEliminarPago.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Right-click on the debits grid selects the clicked row the same way the payments grid
        /// does, ignoring header clicks.
        /// </summary>
        private void grdDetalleFacturasDebitos_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            grdDetalleFacturasDebitos.CurrentCell = grdDetalleFacturasDebitos.Rows[e.RowIndex].Cells[1];
            grdDetalleFacturasDebitos.Select();
        }

        /// <summary>
        /// Asks the business layer to recompute this receivable's balance and shows a success
        /// message; the fields on screen are not reloaded here.
        /// </summary>
        private void mnuCorregirSaldo_Click(object sender, EventArgs e)
        {
            try
            {
                CuentasPorCobrar.Get().CorregirSaldo(_CuentaPorCobrar.CuentaPorCobrarId);
                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the annulment dialog and reloads only when it reports success, which turns the
        /// back colour to LightCoral and swaps the annul and restore items.
        /// </summary>
        private void mnuAnular_Click(object sender, EventArgs e)
        {
            try
            {
                frmAnulacionCuentaPorCobrar frmAnulacionCuentaPorCobrar = new frmAnulacionCuentaPorCobrar(_CuentaPorCobrar.DocumentoId, _CuentaPorCobrar.CuentaPorCobrarId); frmAnulacionCuentaPorCobrar.ShowDialog();

                if (frmAnulacionCuentaPorCobrar.OkReturn)
                {
                    MostrarDatos(_CuentaPorCobrar.CuentaPorCobrarId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the restore dialog and, on success, reloads, which shows the normal colour again
        /// and the annul item.
        /// </summary>
        private void mnuRestaurar_Click(object sender, EventArgs e)
        {
            try
            {
                frmRestauracionCuentaPorCobrar frmRestauracionCuentaPorCobrar = new frmRestauracionCuentaPorCobrar(_CuentaPorCobrar.DocumentoId, _CuentaPorCobrar.CuentaPorCobrarId); frmRestauracionCuentaPorCobrar.ShowDialog();

                if (frmRestauracionCuentaPorCobrar.OkReturn)
                {
                    MostrarDatos(_CuentaPorCobrar.CuentaPorCobrarId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Releases the designer's components container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
