/*
 * Lists the purchase vouchers tied to one production order picked from the "Lote" combo, shows
 * their summed amounts, and lets the user open one voucher or print a batch of checked ones. The
 * constructor fills the combos and seeds the filter boxes. "Generar" runs ConsultarDetalle, which
 * reloads _Compras, rebinds the grid through a fresh BindingSource, sets iRegCount and the status
 * text, and calls SumarTotales. Double-click and batch printing both read _Compras, so they depend
 * on ConsultarDetalle having run first. Load and query errors are shown in a message box rather
 * than rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Winforms;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmConsultaComprobantesComprasPorOrdenProduccion : WinFormsUI.Docking.DockContent
    {
        #region Constructores

        /// <summary>
        /// InitializeComponent must run first, because each Consultar method assigns a DataSource
        /// to a control that it creates.
        /// </summary>
        public frmConsultaComprobantesComprasPorOrdenProduccion()
        {
            try
            {
                InitializeComponent();
                // Each Consultar method catches its own errors, so one failed load does not stop
                // the steps after it.
                ConsultarDocumentos();
                ConsultarBodegas();
                ConsultarPuntosEmision();/*Puntos de Emision*/
                ConsultarOrdenesProduccion();
                // Seeds the date range from the shared Variables values, formatted as short dates
                // in the current culture.
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                txtNumeroDesde.Text = "1";
                txtNumeroHasta.Text = "1";
                cboDestino.SelectedIndex = 0;
                cboPuntosEmision.SelectedIndex = 0;/*Puntos de Emision*/
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Builds one list from orders in state 1, followed by orders in state 2, so state-1 orders
        /// appear first in the combo. Returns the combined count, or 0 after an error. The
        /// constructor ignores the return value.
        /// </summary>
        private int ConsultarOrdenesProduccion()
        {
            try
            {
                List<Clases.ComprobantesOrdenesProduccion> _Combo = Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorEstado(1);
                List<Clases.ComprobantesOrdenesProduccion> _ComboPlanificados = Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorEstado(2);
                foreach (var item in _ComboPlanificados)
                {
                    _Combo.Add(item);
                }
                // SelectedValue becomes OrdenProduccionId, which ConsultarDetalle converts to an
                // int for its query.
                cboOrdenesProduccion.DisplayMember = "Lote";
                cboOrdenesProduccion.ValueMember = "OrdenProduccionId";
                cboOrdenesProduccion.DataSource = _Combo;
                return _Combo.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Adds each amount field across every item in _Compras and writes the sums to the footer
        /// labels. If _Compras is null, the loop throws and the catch shows the message instead.
        /// </summary>
        private void SumarTotales(int documentoId)
        {
            try
            {
                decimal _NoGravados = 0.00m;
                decimal _Gravados = 0.00m;
                decimal _NoObjeto = 0.00m;
                decimal _Excentos = 0.00m;
                decimal _Descuento = 0.00m;
                decimal _Subtotal = 0.00m;
                decimal _Impuesto = 0.00m;
                decimal _Total = 0.00m;

                foreach (var item in _Compras)
                {
                    _NoGravados = _NoGravados + item.NoGravados;
                    _Gravados = _Gravados + item.Gravados;
                    _NoObjeto = _NoObjeto + item.NoObjeto;
                    _Excentos = _Excentos + item.Excentos;
                    _Descuento = _Descuento + item.Descuento;
                    _Subtotal = _Subtotal + item.Subtotal;
                    _Impuesto  = _Impuesto + item.IVA;
                    _Total = _Total + item.Total;
                   
                }

                // decimal.ToString() keeps the scale of the summed values rather than the grid's
                // N2 format. For example, 10.5m + 2.25m displays as "12.75", and 10m + 5m displays
                // as "15".
                txtNoGravados.Text = _NoGravados.ToString();
                txtGravados.Text = _Gravados.ToString();
                txtNoObjeto.Text = _NoObjeto.ToString();
                txtExcentos.Text = _Excentos.ToString();
                txtDescuento.Text = _Descuento.ToString();
                txtSubtotal.Text = _Subtotal.ToString();
                txtImpuesto.Text = _Impuesto.ToString();
                txtTotal.Text = _Total.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                /*Puntos de Emision*/
                List<PuntoEmision> _Combo = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                PuntoEmision _Ptoemision = new PuntoEmision();
                _Ptoemision.PuntoEmisionId = 0;
                _Ptoemision.Nombre = "Todos";
                _Combo.Add(_Ptoemision);

                cboPuntosEmision.DataSource = _Combo;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The combo gets exactly one document: the first record returned by Consultar(9). If the
        /// query returns nothing, [0] throws and the combo stays unbound.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                List<Documento> lstDocumento = new List<Documento>();

                lstDocumento.Add(Negocio.Sistema.Documentos.Get().Consultar(9)[0]);

                cboComprobantes.DataSource = lstDocumento;
                cboComprobantes.DisplayMember = "Nombre";
                cboComprobantes.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the warehouse list. The combo starts hidden and disabled, and only
        /// chkBodega_CheckedChanged enables it.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                cboBodega.DataSource = Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodega.DisplayMember = "Nombre";
                cboBodega.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when the selected order has at least one voucher. Errors also return
        /// false, so btnGenerar_Click shows its no-results message after the error message.
        /// </summary>
        private Boolean ConsultarDetalle()
        {
            try
            {
                int _DocumentoId = 0;
                // If the order combo has no selection, SelectedValue is null, ToString throws, and
                // the catch returns false.
                _Compras = Negocio.Compras.Compras.Get().ConsultarComprobantesPorOrdenProduccion(Convert.ToInt32(cboOrdenesProduccion.SelectedValue.ToString()));
                // A new BindingSource replaces the previous one on every run, so the grid never
                // keeps rows from an earlier order.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _Compras;
                iRegCount = _Compras.Count;
                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                grdDetalle.DataSource = _BindingSource;
                // false tells the grid that only item values changed, not the list's schema.
                _BindingSource.ResetBindings(false);
                SumarTotales(_DocumentoId);
                // The print button is enabled only when there are rows to pick from.
                if (iRegCount > 0)
                {
                    btnImprimirSeleccionadas.Enabled = true;
                    return true;
                }
                else
                {
                    btnImprimirSeleccionadas.Enabled = false;
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Only orden 1 has an effect: it restores the placeholder provider text.
        /// </summary>
        private void SettingCampos(int orden)
        {
            if (orden == 1)
            {
                txtNombreProveedor.Text = "Todos los proveedores...";
            }
        }

        /// <summary>
        /// orden selects the lookup: 0 searches by numeric id (cadbus must parse as an int), 1 by
        /// code, 2 by identification and 3 by name, the last three limited to providers. Any other
        /// value leaves the empty Tercero created above. The result is shown as "[identification]
        /// name".
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero _Tercero = new Tercero();

                switch (orden)
                {
                    case 0:
                        _Tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        _Tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(Clases.TipoTercero.Proveedor, cadbus);
                        break;
                    case 2:
                        _Tercero = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(Clases.TipoTercero.Proveedor, cadbus);
                        break;
                    case 3:
                        _Tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(Clases.TipoTercero.Proveedor, cadbus);
                        break;
                    default:
                        break;
                }
                TerceroId = _Tercero.TerceroId;
                txtNombreProveedor.Text = "[" + _Tercero.Identificacion + "] " + _Tercero.Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Only the checkbox governs whether the warehouse combo can be used.
        /// </summary>
        private void chkBodega_CheckedChanged(object sender, EventArgs e)
        {
            cboBodega.Enabled = chkBodega.Checked;
        }

        /// <summary>
        /// The radio handlers ignore the Checked value and simply force their own group visible and
        /// the other one hidden.
        /// </summary>
        private void rbtNumeros_CheckedChanged(object sender, EventArgs e)
        {
            grpnumeros.Visible = true;
            grpfechas.Visible = false;
        }

        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            grpfechas.Visible = true;
            grpnumeros.Visible = false;
        }

        /// <summary>
        /// The calendar dialog opens at the current text, and the date it returns is written back
        /// in short-date form.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            txtFechaDesde.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            txtFechaHasta.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }

        /// <summary>
        /// A false result covers both an empty result set and a failed query. On success, focus
        /// moves to the grid.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConsultarDetalle() == false)
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the voucher behind the current row. The row index is used directly as an index
        /// into the lists, so grid order must match list order. Nothing happens until a query has
        /// returned at least one row.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int DocumentoId = Convert.ToInt32(cboComprobantes.SelectedValue);

                if (iRegCount > 0)
                {
                    // For invoice-type purchases, a purchase that has weight-detail lines opens
                    // the weight-detail form; every other purchase opens the standard purchase
                    // form.
                    if ((DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA) || (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION) || (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA))
                    {
                        List<DetallePesoCompra> _Resultado = Negocio.Compras.DetallePesoCompra.Get().ConsultarPorCompra(_Compras[grdDetalle.CurrentRow.Index].CompraId);
                        if (_Resultado.Count > 0)
                        {
                            var ofrmCompra = new frmConsultaCompraPesoProducto(_Compras[grdDetalle.CurrentRow.Index].CompraId);
                            ofrmCompra.ShowDialog();
                        }
                        else
                        {
                            var ofrmCompra = new frmConsultaCompra(_Compras[grdDetalle.CurrentRow.Index].CompraId);
                            ofrmCompra.ShowDialog();
                        }
                    }

                    if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO)
                    {
                        var ofrmNotaCreditoCompra = new frmConsultaNotaCreditoCompra(_NotasCreditoCompra[grdDetalle.CurrentRow.Index].NotaCreditoCompraId);
                        ofrmNotaCreditoCompra.ShowDialog();
                    }
                    if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO)
                    {
                        var frmNotaDebitoCompra = new frmConsultaNotaDebitoCompra(_NotasDebitoCompra[grdDetalle.CurrentRow.Index].NotaDebitoCompraId);
                        frmNotaDebitoCompra.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Wired to SelectionChangeCommitted, so it runs only when the user commits a selection,
        /// not when the DataSource is assigned. The method first locks the check column and hides
        /// printing, then unlocks them only for document 9.
        /// </summary>
        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            grcSeleccionado.ReadOnly = true;
            btnImprimirSeleccionadas.Visible = false;

            int documentoId = Convert.ToInt32(cboComprobantes.SelectedValue);

            if (documentoId == 9)
            {
                grcSeleccionado.ReadOnly = false;
                btnImprimirSeleccionadas.Visible = true;
            }
        }

        /// <summary>
        /// Right-clicking a data row moves the current cell to column 2 of that row, so CurrentRow
        /// follows the clicked row. Header cells have RowIndex -1 and are ignored.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            grdDetalle.Select();
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                var ofrmTerceros = new frmConsultaTercero(0, null, Clases.TipoTercero.Proveedor);
                ofrmTerceros.ShowDialog();
                if (ofrmTerceros.OkReturn == true)
                {
                    BuscarTercero(ofrmTerceros.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the provider filter, restores the placeholder text, and reruns the query with
        /// null event args; btnGenerar_Click does not read those args.
        /// </summary>
        private void btnTodosPoveedores_Click(object sender, EventArgs e)
        {
            TerceroId = 0;
            SettingCampos(1);
            btnGenerar_Click(this, null);
        }

        /// <summary>
        /// Rows checked in the grid reach this method through the Seleccionado binding on each
        /// item. For every checked item, the purchase id and its reference serie joined with the
        /// reference number are passed to the batch print form under document 9. If no rows are
        /// checked, empty lists are passed.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                var ComprasId = new ArrayList();
                var Documentos = new ArrayList();

                foreach (var item in _Compras)
                {
                    if (item.Seleccionado == true)
                    {
                        ComprasId.Add(item.CompraId);
                        Documentos.Add(item.SerieReferencia + item.NumeroReferencia);
                    }
                }

                var ofrmImprime = new frmImpresionLoteComprobantes(9, ComprasId, Documentos);
                ofrmImprime.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

    }
}
