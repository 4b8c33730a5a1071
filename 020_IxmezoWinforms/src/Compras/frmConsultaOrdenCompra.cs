/*
 * Shows one purchase order: loading reads its header, supplier, payment form and state through the
 * business-layer Get() objects, binds its detail lines to a grid and fills the totals boxes, and
 * an options menu opens audit, print and supplier dialogs for the same order id. Header data lands
 * in _OrdenCompra and from there in the title, back colour and text boxes, while _Detalle feeds
 * the item grid. InitializeComponent must run before MostrarDatos because loading writes straight
 * into the controls it creates. When opened from the receipts list, the form also reads that
 * list's current row to set its up and down buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Properties;
using Ixmezo.Winforms.Sistema;
using OrdenCompra = Ixmezo.Entidades.OrdenCompra;
using LibroDiario = Ixmezo.Entidades.LibroDiario;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using SystemColors = System.Drawing.SystemColors;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using Label = Ixmezo.Winforms.Controles.Label;
using Button = Ixmezo.Winforms.Controles.Button;
using ContextMenuStrip = Ixmezo.Winforms.Controles.ContextMenuStrip;
using DataGridViewTextBoxColumn = Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn;

namespace Ixmezo.Winforms.Compras
{
    public class frmConsultaOrdenCompra : Modal
    {
        #region Constructor
        /// <summary>
        /// Kept apart from _OrdenCompra so audit and invoice printing still have an id when the
        /// header lookup throws and _OrdenCompra stays null.
        /// </summary>
        private readonly int _OrdenCompraId;
        /// <summary>
        /// Null until ConsultarCabecera gets a first result from OrdenesCompra; handlers that read
        /// its members either check for null or sit inside a try block.
        /// </summary>
        private OrdenCompra _OrdenCompra;
        /// <summary>
        /// The list bound as grdDetalle's data source; the grid columns pick its properties by
        /// DataPropertyName, for example grcId reads DetalleCompraId.
        /// </summary>
        private List<Ixmezo.Clases.DetalleOrdenCompra> _Detalle;
        /// <summary>
        /// Set only by the two-argument constructor; after the one-argument constructor it stays
        /// null.
        /// </summary>
        private frmConsultaComprobantesOrdenesCompra _frmComprobantes;
        /// <summary>
        /// Read once, when the field initialiser runs before any constructor body, so
        /// Numero_Decimales_Costos is ready for the column formats set below.
        /// </summary>
        private Parametro _Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

        public frmConsultaOrdenCompra(int ordenCompraId)
        {
            this._OrdenCompraId = ordenCompraId;
            this.InitializeComponent();
            this.MostrarDatos(ordenCompraId);
            // Builds a .NET numeric format from the configured decimals, e.g. 4 gives "N4" and a
            // price of 12.5 renders as 12.5000; this replaces the designer's "N2" for the price
            // column only.
            this.grcPrecioUnitario.DefaultCellStyle.Format = "N" + this._Parametros.Numero_Decimales_Costos;
            this.SettingPieCompra();
        }

        /// <summary>
        /// Precondition: frmComprobantes.grdDetalle must have a current row, because its index is
        /// read with no null check.
        /// </summary>
        public frmConsultaOrdenCompra(int ordenCompraId, frmConsultaComprobantesOrdenesCompra frmComprobantes)
        {
            this._OrdenCompraId = ordenCompraId;
            this._frmComprobantes = frmComprobantes;
            this.InitializeComponent();
            // Passes the parent list's row position and row count, so the arrows here reflect
            // where this order sits in that list.
            this.ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            this.MostrarDatos(ordenCompraId);
            this.grcPrecioUnitario.DefaultCellStyle.Format = "N" + this._Parametros.Numero_Decimales_Costos;
            // Unlike the one-argument constructor, this one also formats the discount and cost
            // columns, replacing the designer's "N2" and "C4" with the configured cost decimals.
            this.grcDescuentoUnitario.DefaultCellStyle.Format = "N" + this._Parametros.Numero_Decimales_Costos;
            this.grcCostoUnitario.DefaultCellStyle.Format = "N" + this._Parametros.Numero_Decimales_Costos;
            this.SettingPieCompra();
            // The login is lower-cased before each comparison, so the match is case-insensitive;
            // any login other than the three listed loses the cost-unit menu item, which is both
            // disabled and hidden.
            if (Variables.Login.ToLower() != "root" && Variables.Login.ToLower() != "admin" && Variables.Login.ToLower() != "operador02")
            {
                this.mnuModificarCostoUnitario.Enabled = false;
                this.mnuModificarCostoUnitario.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Header first, then detail; each step has its own try block, so a failing header still
        /// lets the detail grid load.
        /// </summary>
        private void MostrarDatos(int ordenCompraId)
        {
            this.ConsultarCabecera(ordenCompraId);
            this.ConsultarDetalle(ordenCompraId);
        }

        /// <summary>
        /// Each lookup takes element [0], so an empty result throws; the catch shows the message
        /// and leaves every control after the failing step at its designer value.
        /// </summary>
        private void ConsultarCabecera(int ordenesCompraId)
        {
            try
            {
                // Assigned before the supplier and state lookups, so if a later lookup throws,
                // _OrdenCompra is set while the text boxes stay unfilled.
                this._OrdenCompra = OrdenesCompra.Get().Consultar(ordenesCompraId)[0];
                Tercero proveedor = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(this._OrdenCompra.TerceroId)[0];
                FormaPago formasPago = FormasPago.Get().Consultar(this._OrdenCompra.FormaPagoId)[0];
                List<EstadoDocumento> estadoDocumento = EstadosDocumento.Get().Consultar(this._OrdenCompra.EstadoDocumentoId);
                this.Text = "Consulta de factura Nº: ";
                this.Text = this.Text + this._OrdenCompra.Serie + "-" + this._OrdenCompra.Numero;
                // Example: serie "001-001", número 25, state name "activo" and id 7 give the title
                // "Consulta de factura Nº: 001-001-25 [ACTIVO][7]".
                this.Text = this.Text + " [" + estadoDocumento[0].Nombre.ToUpper() + "][" + this._OrdenCompra.OrdenCompraId + "]";
                // An annulled order turns the whole form light coral; any other state restores the
                // normal control colour.
                if (estadoDocumento[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    BackColor = Color.LightCoral;
                }
                else
                {
                    BackColor = SystemColors.Control;
                }

                // Amounts go in through ToString() with the current culture, not through the
                // NumericBox scale settings.
                this.txtSerie.Text = this._OrdenCompra.Serie;
                this.txtNumero.Text = this._OrdenCompra.Numero.ToString();
                this.txtFecha.Text = this._OrdenCompra.FechaEmision.ToShortDateString();
                this.txtIdentificación.Text = proveedor.Identificacion;
                this.txtNombreProveedor.Text = proveedor.Nombre;
                this.txtConcepto.Text = this._OrdenCompra.Concepto;
                this.txtGravados.Text = this._OrdenCompra.Gravados.ToString();
                this.txtGravadosDiferenciado.Text = this._OrdenCompra.GravadosDiferenciado.ToString();
                this.txtNoGravados.Text = this._OrdenCompra.NoGravados.ToString();
                this.txtExcentos.Text = this._OrdenCompra.Excentos.ToString();
                this.txtNoObjeto.Text = this._OrdenCompra.NoObjeto.ToString();
                this.txtDescuentoGravados.Text = this._OrdenCompra.DescuentoGravados.ToString();
                this.txtDescuentoNoGravados.Text = this._OrdenCompra.DescuentoNoGravados.ToString();
                this.txtDescuentoExcentos.Text = this._OrdenCompra.DescuentoExcentos.ToString();
                this.txtDescuentos.Text = this._OrdenCompra.Descuento.ToString();
                this.txtSubtotal.Text = this._OrdenCompra.Subtotal.ToString();
                this.txtICE.Text = this._OrdenCompra.ICE.ToString();
                this.txtIVA.Text = this._OrdenCompra.IVA.ToString();
                this.txtIVADiferenciado.Text = this._OrdenCompra.IVADiferenciado.ToString();
                this.txtMiscelaneos.Text = this._OrdenCompra.Miscelaneos.ToString();
                this.txtTotal.Text = this._OrdenCompra.Total.ToString();
                this.txtNotas.Text = this._OrdenCompra.Notas;
                // Net effect of these three lines: the item grid is shown and the journal grid,
                // which overlaps it from y = 168, stays hidden.
                this.grdDetalle.Visible = false;
                this.grdDetalleLibroDiario.Visible = false;
                this.grdDetalle.Visible = true;
                // The supplier's email is appended after the notes with the label " Emails: ", so
                // the box always ends with that label even when the notes are empty.
                this.txtNotas.Text = this.txtNotas.Text + " Emails: " + proveedor.Email;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exactly one of Anular and Restaurar ends up visible: Restaurar for an annulled state,
        /// Anular for every other state id.
        /// </summary>
        private void ConfigurarAnulacionRestauracion(int estadoDocumentoId)
        {
            try
            {
                if (estadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    this.mnuAnular.Visible = true;
                    this.mnuRestaurar.Visible = false;
                }
                else
                {
                    this.mnuAnular.Visible = false;
                    this.mnuRestaurar.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Example: three detail rows give "3 registro(s) consultados" in the info bar; an empty
        /// list binds an empty grid and shows 0.
        /// </summary>
        private void ConsultarDetalle(int ordenCompraId)
        {
            try
            {
                this._Detalle = Ixmezo.Negocio.Compras.DetalleOrdenCompra.Get().Consultar(ordenCompraId);
                this.grdDetalle.DataSource = this._Detalle;
                // Removes the grid from tab navigation; it stays reachable with the mouse.
                this.grdDetalle.TabStop = false;
                this.txtInfo.Text = this._Detalle.Count + " registro(s) consultados";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Example: index 0 of 1 row disables both arrows; index 2 of 5 enables both; index 4 of 5
        /// enables up and disables down. An index outside 0..Count-1 leaves the designer's disabled
        /// state.
        /// </summary>
        private void ValidarBotones(int CurrentIndex, int Count)
        {
            if (CurrentIndex > 0)
                this.btnUp.Enabled = true;

            if (CurrentIndex == 0)
                this.btnUp.Enabled = false;

            if (CurrentIndex < Count - 1)
                this.btnDown.Enabled = true;

            if (CurrentIndex == Count - 1)
                this.btnDown.Enabled = false;

        }

        /// <summary>
        /// Example: a product tax percentage of 12 gives the label "Gravados: 12 %".
        /// </summary>
        private void SettingPieCompra()
        {
            this.lblGravados.Text = "Gravados: " + Variables.Porcentaje_Impuesto_Producto + " %";
        }

        /// <summary>
        /// Only the first journal entry returned for the purchase is printed; an empty list opens
        /// nothing and shows no message.
        /// </summary>
        private void ImprimirComprobanteDiario(int compraId)
        {
            try
            {
                List<LibroDiario> libroComprobante = LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                if (libroComprobante.Count > 0)
                {
                    // The constant 36 and the journal entry id go to the print dialog, which is
                    // disposed when the using block ends.
                    using (frmImpresionComprobante frmImpresionComprobante = new frmImpresionComprobante(36, libroComprobante[0].LibroDiarioId))
                    {
                        frmImpresionComprobante.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads _OrdenCompra, so if the header never loaded the resulting exception is caught and
        /// reported with the generic print message.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                using (frmImpresionComprobante frmImpresionComprobante = new frmImpresionComprobante(8, this._OrdenCompra.OrdenCompraId))
                {
                    frmImpresionComprobante.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// No try block here, unlike the print methods, so an exception from the audit dialog
        /// propagates to the menu click.
        /// </summary>
        private void Auditoria()
        {
            using (frmConsultaAuditoriaDocumento frmAuditoria = new frmConsultaAuditoriaDocumento(8, this._OrdenCompraId))
            {
                frmAuditoria.ShowDialog();
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ImprimirCódigoDeBarrasConVentanaDeConfiguraciónToolStripMenuItemClick(Object sender, EventArgs e)
        {
        }

        private void ImprimirCódigoDeBarraDirectamenteClick(Object sender, EventArgs e)
        {
        }

        private void grdDetalleCellContextMenuStrip_Needed(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Right-clicking makes the clicked row current before the menu opens, so menu actions
            // apply to that row. A header click gives e.RowIndex = -1, and that case
            // is ignored here.
            if (e.RowIndex < 0)
                return;
            this.grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[0];
            this.grdDetalle.Select();
        }

        private void tsiMostrarSeriesDeProducto_Click(object sender, EventArgs e)
        {
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
        }

        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            this.Auditoria();
        }

        private void mnuCuentasPorPagar_Click(object sender, EventArgs e)
        {

        }

        private void mnuComprobanteDiario_Click(object sender, EventArgs e)
        {

        }

        private void btnOpciones_Click(object sender, EventArgs e)
        {
            // PointToClient turns the screen cursor position into button coordinates, so the
            // options menu opens under the mouse pointer.
            this.mnuOpciones.Show(this.btnOpciones, this.btnOpciones.PointToClient(Cursor.Position));
        }

        private void mnuImprimirFactura_Click(object sender, EventArgs e)
        {
            // Uses the stored _OrdenCompraId rather than _OrdenCompra, so this works even when the
            // header failed to load.
            using (frmImpresionComprobante frmImpresionComprobante = new frmImpresionComprobante(8, this._OrdenCompraId))
            {
                frmImpresionComprobante.ShowDialog();
            }
        }

        private void mnuProveedor_Click(object sender, EventArgs e)
        {
            // Returns silently when the header lookup failed, since the supplier id comes from
            // _OrdenCompra.
            if (this._OrdenCompra == null)
                return;
            // Opens the supplier editor in Modo.Consulta for the order's TerceroId and waits until
            // it is closed.
            using (frmEdicionTercero frmTercero = new frmEdicionTercero(Modo.Consulta, this._OrdenCompra.TerceroId))
            {
                frmTercero.ShowDialog();
            }
        }

        private void mnuModificarConcepto_Click(object sender, EventArgs e)
        {
        }

        private void mnuNotificarProveedor_Click(object sender, EventArgs e)
        {
        }

        private void mnuAnular_Click(object sender, EventArgs e)
        {
        }

        private void mnuModificarEstado_Click(object sender, EventArgs e)
        {
        }

        private void mnuDocumentoKardex_Click(object sender, EventArgs e)
        {

        }

        private void mnuRestaurar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same row-selection step as the item grid, applied to the journal grid; header clicks
        /// with RowIndex -1 are skipped.
        /// </summary>
        private void grdDetalleLibroDiario_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            this.grdDetalleLibroDiario.CurrentCell = grdDetalleLibroDiario.Rows[e.RowIndex].Cells[0];
            this.grdDetalleLibroDiario.Select();
        }

        #region Diseño Formulario

        /// <summary>
        /// Disposes the designer container, which owns the NumericBox controls built with
        /// this.components, before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and binds each grid column to a data property by name, so renaming
        /// a property in the bound class silently empties its column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaOrdenCompra));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtInfo = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDescuentoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcImpuesto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.imprimirCódigoDeBarraDirectamente = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiMostrarSeriesDeEsteProducto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCambiarUnidadMedida = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificarDatosAdicionales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCantidad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificarCostoUnitario = new System.Windows.Forms.ToolStripMenuItem();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFecha = new Ixmezo.Winforms.Controles.TextBox();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.btnDown = new Ixmezo.Winforms.Controles.Button();
            this.btnUp = new Ixmezo.Winforms.Controles.Button();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.lblNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblGravados = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.btnOpciones = new Ixmezo.Winforms.Controles.Button();
            this.mnuOpciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirFactura = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComprobanteDiario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComprobanteRetencion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProveedor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuentasPorPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContabilizar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetalleReembolso = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificarConcepto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNotificarProveedor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescargarPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescargarXML = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificarEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDocumentoKardex = new System.Windows.Forms.ToolStripMenuItem();
            this.anulaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAsignarRetención = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrearRetencion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCorregirNúmeroReferencia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsultarStockActual = new System.Windows.Forms.ToolStripMenuItem();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.txtGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNoGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNoObjeto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label33 = new Ixmezo.Winforms.Controles.Label();
            this.label32 = new Ixmezo.Winforms.Controles.Label();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.lblSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtExcentos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtICE = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.Exentos = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuentoExcentos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuentos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuentoGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtDescuentoNoGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.label24 = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtIVA = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtMiscelaneos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtIdentificación = new Ixmezo.Winforms.Controles.TextBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.grcHaber = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDebe = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grdDetalleLibroDiario = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.contextMenuLibroDiario = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.cambiarCuentaContableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label28 = new Ixmezo.Winforms.Controles.Label();
            this.txtIRBP = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtGravadosDiferenciado = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label30 = new Ixmezo.Winforms.Controles.Label();
            this.txtIVADiferenciado = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label31 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.mnuOpciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleLibroDiario)).BeginInit();
            this.contextMenuLibroDiario.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(660, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(219, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Proveedor:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Concepto:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.AutoTab = true;
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInfo.Enabled = false;
            this.txtInfo.Location = new System.Drawing.Point(-3, 267);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(794, 20);
            this.txtInfo.TabIndex = 66;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcNombreUnidad,
            this.grcCantidad,
            this.grcPrecioUnitario,
            this.grcDescuentoUnitario,
            this.grcCostoUnitario,
            this.grcImpuesto,
            this.grcSubtotal,
            this.grcSubtotalDescuento,
            this.grcSubtotalNeto,
            this.grcSubtotalIVA,
            this.grcTotal,
            this.grcId});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 104);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(788, 162);
            this.grdDetalle.TabIndex = 5;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleCellContextMenuStrip_Needed);
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
            this.grcCodigoProducto.FillWeight = 80F;
            this.grcCodigoProducto.HeaderText = "Código";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.ReadOnly = true;
            this.grcCodigoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoProducto.Width = 46;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.HeaderText = "Descripción";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.ReadOnly = true;
            this.grcNombreProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreProducto.Width = 69;
            // 
            // grcNombreUnidad
            // 
            this.grcNombreUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNombreUnidad.FillWeight = 60F;
            this.grcNombreUnidad.HeaderText = "Unidad";
            this.grcNombreUnidad.Name = "grcNombreUnidad";
            this.grcNombreUnidad.ReadOnly = true;
            this.grcNombreUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUnidad.Width = 47;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "cantidad";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCantidad.FillWeight = 60F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 55;
            // 
            // grcPrecioUnitario
            // 
            this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcPrecioUnitario.FillWeight = 60F;
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.ReadOnly = true;
            this.grcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPrecioUnitario.Width = 74;
            // 
            // grcDescuentoUnitario
            // 
            this.grcDescuentoUnitario.DataPropertyName = "DescuentoUnitario";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcDescuentoUnitario.FillWeight = 60F;
            this.grcDescuentoUnitario.HeaderText = "Descuento Unitario";
            this.grcDescuentoUnitario.Name = "grcDescuentoUnitario";
            this.grcDescuentoUnitario.ReadOnly = true;
            this.grcDescuentoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDescuentoUnitario.Visible = false;
            this.grcDescuentoUnitario.Width = 94;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C4";
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcCostoUnitario.FillWeight = 60F;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.ReadOnly = true;
            this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCostoUnitario.Visible = false;
            this.grcCostoUnitario.Width = 71;
            // 
            // grcImpuesto
            // 
            this.grcImpuesto.DataPropertyName = "NombreImpuestoValorAgregado";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcImpuesto.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcImpuesto.FillWeight = 40F;
            this.grcImpuesto.HeaderText = "IVA";
            this.grcImpuesto.Name = "grcImpuesto";
            this.grcImpuesto.ReadOnly = true;
            this.grcImpuesto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcImpuesto.Width = 30;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcSubtotal.FillWeight = 60F;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.ReadOnly = true;
            this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotal.Width = 52;
            // 
            // grcSubtotalDescuento
            // 
            this.grcSubtotalDescuento.DataPropertyName = "SubtotalDescuento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcSubtotalDescuento.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcSubtotalDescuento.FillWeight = 60F;
            this.grcSubtotalDescuento.HeaderText = "Subtotal Descuento";
            this.grcSubtotalDescuento.Name = "grcSubtotalDescuento";
            this.grcSubtotalDescuento.ReadOnly = true;
            this.grcSubtotalDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalDescuento.Visible = false;
            this.grcSubtotalDescuento.Width = 96;
            // 
            // grcSubtotalNeto
            // 
            this.grcSubtotalNeto.DataPropertyName = "SubtotalNeto";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcSubtotalNeto.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcSubtotalNeto.FillWeight = 60F;
            this.grcSubtotalNeto.HeaderText = "Subtotal Neto";
            this.grcSubtotalNeto.Name = "grcSubtotalNeto";
            this.grcSubtotalNeto.ReadOnly = true;
            this.grcSubtotalNeto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalNeto.Visible = false;
            this.grcSubtotalNeto.Width = 70;
            // 
            // grcSubtotalIVA
            // 
            this.grcSubtotalIVA.DataPropertyName = "SubtotalIVA";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcSubtotalIVA.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcSubtotalIVA.FillWeight = 60F;
            this.grcSubtotalIVA.HeaderText = "Subtotal IVA";
            this.grcSubtotalIVA.Name = "grcSubtotalIVA";
            this.grcSubtotalIVA.ReadOnly = true;
            this.grcSubtotalIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalIVA.Width = 65;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcTotal.FillWeight = 60F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // grcId
            // 
            this.grcId.DataPropertyName = "DetalleCompraId";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcId.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcId.HeaderText = "Id";
            this.grcId.Name = "grcId";
            this.grcId.ReadOnly = true;
            this.grcId.Width = 41;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprimirCódigoDeBarraDirectamente,
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración,
            this.tsiMostrarSeriesDeEsteProducto,
            this.mnuCambiarUnidadMedida,
            this.mnuModificarDatosAdicionales,
            this.mnuCantidad,
            this.mnuModificarCostoUnitario});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(373, 158);
            // 
            // imprimirCódigoDeBarraDirectamente
            // 
            this.imprimirCódigoDeBarraDirectamente.Name = "imprimirCódigoDeBarraDirectamente";
            this.imprimirCódigoDeBarraDirectamente.Size = new System.Drawing.Size(372, 22);
            this.imprimirCódigoDeBarraDirectamente.Text = "Imprimir código de barras directamente";
            this.imprimirCódigoDeBarraDirectamente.Click += new System.EventHandler(this.ImprimirCódigoDeBarraDirectamenteClick);
            // 
            // imprimirCódigoDeBarrasConVentanaDeConfiguración
            // 
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración.Name = "imprimirCódigoDeBarrasConVentanaDeConfiguración";
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración.Size = new System.Drawing.Size(372, 22);
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración.Text = "Imprimir código de barras con ventana de configuración";
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración.Click += new System.EventHandler(this.ImprimirCódigoDeBarrasConVentanaDeConfiguraciónToolStripMenuItemClick);
            // 
            // tsiMostrarSeriesDeEsteProducto
            // 
            this.tsiMostrarSeriesDeEsteProducto.Name = "tsiMostrarSeriesDeEsteProducto";
            this.tsiMostrarSeriesDeEsteProducto.Size = new System.Drawing.Size(372, 22);
            this.tsiMostrarSeriesDeEsteProducto.Text = "&Mostrar series producto";
            this.tsiMostrarSeriesDeEsteProducto.Click += new System.EventHandler(this.tsiMostrarSeriesDeProducto_Click);
            // 
            // mnuCambiarUnidadMedida
            // 
            this.mnuCambiarUnidadMedida.Name = "mnuCambiarUnidadMedida";
            this.mnuCambiarUnidadMedida.Size = new System.Drawing.Size(372, 22);
            this.mnuCambiarUnidadMedida.Text = "Cambiar Unidad de Medida";
            // 
            // mnuModificarDatosAdicionales
            // 
            this.mnuModificarDatosAdicionales.Name = "mnuModificarDatosAdicionales";
            this.mnuModificarDatosAdicionales.Size = new System.Drawing.Size(372, 22);
            this.mnuModificarDatosAdicionales.Text = "Modificar Datos Adicionales";
            // 
            // mnuCantidad
            // 
            this.mnuCantidad.Name = "mnuCantidad";
            this.mnuCantidad.Size = new System.Drawing.Size(372, 22);
            this.mnuCantidad.Text = "Modificar Cantidad";
            // 
            // mnuModificarCostoUnitario
            // 
            this.mnuModificarCostoUnitario.Name = "mnuModificarCostoUnitario";
            this.mnuModificarCostoUnitario.Size = new System.Drawing.Size(372, 22);
            this.mnuModificarCostoUnitario.Text = "Modificar Costo Unitario";
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = true;
            this.txtNombreProveedor.BackColor = System.Drawing.Color.White;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProveedor.Location = new System.Drawing.Point(284, 52);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(468, 20);
            this.txtNombreProveedor.TabIndex = 72;
            // 
            // txtFecha
            // 
            this.txtFecha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFecha.AutoTab = true;
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFecha.ForeColor = System.Drawing.Color.Black;
            this.txtFecha.Location = new System.Drawing.Point(662, 29);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(89, 20);
            this.txtFecha.TabIndex = 73;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.ForeColor = System.Drawing.Color.Black;
            this.txtConcepto.Location = new System.Drawing.Point(73, 78);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(707, 20);
            this.txtConcepto.TabIndex = 76;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.Enabled = false;
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.ImagePadding = 2;
            this.btnDown.Location = new System.Drawing.Point(755, 47);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(25, 25);
            this.btnDown.TabIndex = 89;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.Enabled = false;
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.ImagePadding = 2;
            this.btnUp.Location = new System.Drawing.Point(755, 20);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(25, 25);
            this.btnUp.TabIndex = 88;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = true;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(42, 291);
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ReadOnly = true;
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(738, 20);
            this.txtNotas.TabIndex = 203;
            this.txtNotas.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(4, 294);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 204;
            this.label8.Text = "Notas:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.ImagePadding = 2;
            this.btnCerrar.Location = new System.Drawing.Point(701, 407);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(81, 25);
            this.btnCerrar.TabIndex = 210;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // lblNoGravados
            // 
            this.lblNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoGravados.AutoSize = true;
            this.lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGravados.Location = new System.Drawing.Point(17, 363);
            this.lblNoGravados.Name = "lblNoGravados";
            this.lblNoGravados.Size = new System.Drawing.Size(73, 13);
            this.lblNoGravados.TabIndex = 233;
            this.lblNoGravados.Text = "No Gravados:";
            this.lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGravados
            // 
            this.lblGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGravados.AutoSize = true;
            this.lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGravados.Location = new System.Drawing.Point(18, 316);
            this.lblGravados.Name = "lblGravados";
            this.lblGravados.Size = new System.Drawing.Size(56, 13);
            this.lblGravados.TabIndex = 231;
            this.lblGravados.Text = "Gravados:";
            this.lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(662, 387);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 224;
            this.label7.Text = "Total:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(627, 364);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 226;
            this.label10.Text = "Miscelaneos:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOpciones
            // 
            this.btnOpciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpciones.Image = ((System.Drawing.Image)(resources.GetObject("btnOpciones.Image")));
            this.btnOpciones.ImagePadding = 2;
            this.btnOpciones.Location = new System.Drawing.Point(7, 406);
            this.btnOpciones.Name = "btnOpciones";
            this.btnOpciones.Size = new System.Drawing.Size(25, 25);
            this.btnOpciones.TabIndex = 249;
            this.btnOpciones.UseVisualStyleBackColor = true;
            this.btnOpciones.Click += new System.EventHandler(this.btnOpciones_Click);
            // 
            // mnuOpciones
            // 
            this.mnuOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAuditoria,
            this.mnuImprimir,
            this.mnuImprimirFactura,
            this.mnuComprobanteDiario,
            this.mnuComprobanteRetencion,
            this.mnuProveedor,
            this.mnuCuentasPorPagar,
            this.mnuContabilizar,
            this.mnuDetalleReembolso,
            this.mnuModificarConcepto,
            this.mnuNotificarProveedor,
            this.mnuDescargarPDF,
            this.mnuDescargarXML,
            this.mnuModificarEstado,
            this.mnuDocumentoKardex,
            this.anulaciónToolStripMenuItem,
            this.mnuAsignarRetención,
            this.mnuCrearRetencion,
            this.mnuCorregirNúmeroReferencia,
            this.mnuConsultarStockActual});
            this.mnuOpciones.Name = "mnuOpciones";
            this.mnuOpciones.Size = new System.Drawing.Size(243, 444);
            // 
            // mnuAuditoria
            // 
            this.mnuAuditoria.Name = "mnuAuditoria";
            this.mnuAuditoria.Size = new System.Drawing.Size(242, 22);
            this.mnuAuditoria.Text = "&Auditoria";
            this.mnuAuditoria.Click += new System.EventHandler(this.mnuAuditoria_Click);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Size = new System.Drawing.Size(242, 22);
            this.mnuImprimir.Text = "&Imprimir";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImprimirFactura
            // 
            this.mnuImprimirFactura.Name = "mnuImprimirFactura";
            this.mnuImprimirFactura.Size = new System.Drawing.Size(242, 22);
            this.mnuImprimirFactura.Text = "Imprimir Factura de Compra";
            this.mnuImprimirFactura.Visible = false;
            this.mnuImprimirFactura.Click += new System.EventHandler(this.mnuImprimirFactura_Click);
            // 
            // mnuComprobanteDiario
            // 
            this.mnuComprobanteDiario.Name = "mnuComprobanteDiario";
            this.mnuComprobanteDiario.Size = new System.Drawing.Size(242, 22);
            this.mnuComprobanteDiario.Text = "&Comprobante Diario";
            // 
            // mnuComprobanteRetencion
            // 
            this.mnuComprobanteRetencion.Name = "mnuComprobanteRetencion";
            this.mnuComprobanteRetencion.Size = new System.Drawing.Size(242, 22);
            this.mnuComprobanteRetencion.Text = "Comprobante Retención";
            // 
            // mnuProveedor
            // 
            this.mnuProveedor.Name = "mnuProveedor";
            this.mnuProveedor.Size = new System.Drawing.Size(242, 22);
            this.mnuProveedor.Text = "Proveedor";
            this.mnuProveedor.Click += new System.EventHandler(this.mnuProveedor_Click);
            // 
            // mnuCuentasPorPagar
            // 
            this.mnuCuentasPorPagar.Name = "mnuCuentasPorPagar";
            this.mnuCuentasPorPagar.Size = new System.Drawing.Size(242, 22);
            this.mnuCuentasPorPagar.Text = "Cuentas Por &Pagar";
            this.mnuCuentasPorPagar.Click += new System.EventHandler(this.mnuCuentasPorPagar_Click);
            // 
            // mnuContabilizar
            // 
            this.mnuContabilizar.Name = "mnuContabilizar";
            this.mnuContabilizar.Size = new System.Drawing.Size(242, 22);
            this.mnuContabilizar.Text = "Contabilizar";
            // 
            // mnuDetalleReembolso
            // 
            this.mnuDetalleReembolso.Name = "mnuDetalleReembolso";
            this.mnuDetalleReembolso.Size = new System.Drawing.Size(242, 22);
            this.mnuDetalleReembolso.Text = "Detalle Reembolso";
            // 
            // mnuModificarConcepto
            // 
            this.mnuModificarConcepto.Name = "mnuModificarConcepto";
            this.mnuModificarConcepto.Size = new System.Drawing.Size(242, 22);
            this.mnuModificarConcepto.Text = "Modificar Concepto de Compra";
            this.mnuModificarConcepto.Click += new System.EventHandler(this.mnuModificarConcepto_Click);
            // 
            // mnuNotificarProveedor
            // 
            this.mnuNotificarProveedor.Name = "mnuNotificarProveedor";
            this.mnuNotificarProveedor.Size = new System.Drawing.Size(242, 22);
            this.mnuNotificarProveedor.Text = "Notificar a Proveedor";
            this.mnuNotificarProveedor.Click += new System.EventHandler(this.mnuNotificarProveedor_Click);
            // 
            // mnuDescargarPDF
            // 
            this.mnuDescargarPDF.Name = "mnuDescargarPDF";
            this.mnuDescargarPDF.Size = new System.Drawing.Size(242, 22);
            this.mnuDescargarPDF.Text = "Descargar PDF";
            this.mnuDescargarPDF.Visible = false;
            // 
            // mnuDescargarXML
            // 
            this.mnuDescargarXML.Name = "mnuDescargarXML";
            this.mnuDescargarXML.Size = new System.Drawing.Size(242, 22);
            this.mnuDescargarXML.Text = "Descargar XML";
            this.mnuDescargarXML.Visible = false;
            // 
            // mnuModificarEstado
            // 
            this.mnuModificarEstado.Name = "mnuModificarEstado";
            this.mnuModificarEstado.Size = new System.Drawing.Size(242, 22);
            this.mnuModificarEstado.Text = "Modificar Estado";
            this.mnuModificarEstado.Click += new System.EventHandler(this.mnuModificarEstado_Click);
            // 
            // mnuDocumentoKardex
            // 
            this.mnuDocumentoKardex.Name = "mnuDocumentoKardex";
            this.mnuDocumentoKardex.Size = new System.Drawing.Size(242, 22);
            this.mnuDocumentoKardex.Text = "Documento Kardex";
            this.mnuDocumentoKardex.Click += new System.EventHandler(this.mnuDocumentoKardex_Click);
            // 
            // anulaciónToolStripMenuItem
            // 
            this.anulaciónToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAnular,
            this.mnuRestaurar});
            this.anulaciónToolStripMenuItem.Name = "anulaciónToolStripMenuItem";
            this.anulaciónToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.anulaciónToolStripMenuItem.Text = "Anulación";
            // 
            // mnuAnular
            // 
            this.mnuAnular.Name = "mnuAnular";
            this.mnuAnular.Size = new System.Drawing.Size(123, 22);
            this.mnuAnular.Text = "Anular";
            this.mnuAnular.Click += new System.EventHandler(this.mnuAnular_Click);
            // 
            // mnuRestaurar
            // 
            this.mnuRestaurar.Name = "mnuRestaurar";
            this.mnuRestaurar.Size = new System.Drawing.Size(123, 22);
            this.mnuRestaurar.Text = "Restaurar";
            this.mnuRestaurar.Visible = false;
            this.mnuRestaurar.Click += new System.EventHandler(this.mnuRestaurar_Click);
            // 
            // mnuAsignarRetención
            // 
            this.mnuAsignarRetención.Name = "mnuAsignarRetención";
            this.mnuAsignarRetención.Size = new System.Drawing.Size(242, 22);
            this.mnuAsignarRetención.Text = "Asignar Retención";
            // 
            // mnuCrearRetencion
            // 
            this.mnuCrearRetencion.Name = "mnuCrearRetencion";
            this.mnuCrearRetencion.Size = new System.Drawing.Size(242, 22);
            this.mnuCrearRetencion.Text = "Crear Retención";
            // 
            // mnuCorregirNúmeroReferencia
            // 
            this.mnuCorregirNúmeroReferencia.Name = "mnuCorregirNúmeroReferencia";
            this.mnuCorregirNúmeroReferencia.Size = new System.Drawing.Size(242, 22);
            this.mnuCorregirNúmeroReferencia.Text = "Corregir Número Referencia";
            // 
            // mnuConsultarStockActual
            // 
            this.mnuConsultarStockActual.Name = "mnuConsultarStockActual";
            this.mnuConsultarStockActual.Size = new System.Drawing.Size(242, 22);
            this.mnuConsultarStockActual.Text = "Consultar Stock Actual";
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoTab = true;
            this.txtSerie.BackColor = System.Drawing.Color.White;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Location = new System.Drawing.Point(542, 29);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 299;
            this.txtSerie.Text = "001-001";
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(595, 29);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(63, 20);
            this.txtNumero.TabIndex = 298;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(543, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 300;
            this.label14.Text = "Serie:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(596, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 301;
            this.label18.Text = "Número:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGravados
            // 
            this.txtGravados.AcceptsReturn = true;
            this.txtGravados.AllowNegative = true;
            this.txtGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGravados.AutoSelectText = true;
            this.txtGravados.AutoTab = true;
            this.txtGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtGravados.ForeColor = System.Drawing.Color.Black;
            this.txtGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtGravados.Location = new System.Drawing.Point(94, 314);
            this.txtGravados.MaxLength = 9;
            this.txtGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGravados.Name = "txtGravados";
            this.txtGravados.NumericPrecision = 50;
            this.txtGravados.NumericScaleOnFocus = 2;
            this.txtGravados.NumericScaleOnLostFocus = 2;
            this.txtGravados.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtGravados.ReadOnly = true;
            this.txtGravados.Size = new System.Drawing.Size(80, 20);
            this.txtGravados.TabIndex = 312;
            this.txtGravados.Text = "0.00";
            this.txtGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGravados.ZeroIsValid = true;
            // 
            // txtNoGravados
            // 
            this.txtNoGravados.AcceptsReturn = true;
            this.txtNoGravados.AllowNegative = true;
            this.txtNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoGravados.AutoSelectText = true;
            this.txtNoGravados.AutoTab = true;
            this.txtNoGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtNoGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNoGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtNoGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNoGravados.Location = new System.Drawing.Point(93, 360);
            this.txtNoGravados.MaxLength = 9;
            this.txtNoGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtNoGravados.Name = "txtNoGravados";
            this.txtNoGravados.NumericPrecision = 50;
            this.txtNoGravados.NumericScaleOnFocus = 2;
            this.txtNoGravados.NumericScaleOnLostFocus = 2;
            this.txtNoGravados.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNoGravados.ReadOnly = true;
            this.txtNoGravados.Size = new System.Drawing.Size(80, 20);
            this.txtNoGravados.TabIndex = 313;
            this.txtNoGravados.Text = "0.00";
            this.txtNoGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoGravados.ZeroIsValid = true;
            // 
            // txtNoObjeto
            // 
            this.txtNoObjeto.AcceptsReturn = true;
            this.txtNoObjeto.AllowNegative = true;
            this.txtNoObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoObjeto.AutoSelectText = true;
            this.txtNoObjeto.AutoTab = true;
            this.txtNoObjeto.BackColor = System.Drawing.SystemColors.Info;
            this.txtNoObjeto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNoObjeto.EnterFocusColor = System.Drawing.Color.White;
            this.txtNoObjeto.ForeColor = System.Drawing.Color.Black;
            this.txtNoObjeto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNoObjeto.Location = new System.Drawing.Point(250, 313);
            this.txtNoObjeto.MaxLength = 9;
            this.txtNoObjeto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtNoObjeto.Name = "txtNoObjeto";
            this.txtNoObjeto.NumericPrecision = 50;
            this.txtNoObjeto.NumericScaleOnFocus = 2;
            this.txtNoObjeto.NumericScaleOnLostFocus = 2;
            this.txtNoObjeto.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNoObjeto.ReadOnly = true;
            this.txtNoObjeto.Size = new System.Drawing.Size(80, 20);
            this.txtNoObjeto.TabIndex = 335;
            this.txtNoObjeto.Text = "0.00";
            this.txtNoObjeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoObjeto.ZeroIsValid = true;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(188, 318);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(58, 13);
            this.label33.TabIndex = 347;
            this.label33.Text = "No Objeto:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(513, 340);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(27, 13);
            this.label32.TabIndex = 346;
            this.label32.Text = "ICE:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(669, 321);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 339;
            this.label23.Text = "IVA:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(491, 318);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 340;
            this.lblSubtotal.Text = "Subtotal:";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExcentos
            // 
            this.txtExcentos.AcceptsReturn = true;
            this.txtExcentos.AllowNegative = true;
            this.txtExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcentos.AutoSelectText = true;
            this.txtExcentos.AutoTab = true;
            this.txtExcentos.BackColor = System.Drawing.SystemColors.Info;
            this.txtExcentos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtExcentos.EnterFocusColor = System.Drawing.Color.White;
            this.txtExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtExcentos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtExcentos.Location = new System.Drawing.Point(250, 337);
            this.txtExcentos.MaxLength = 9;
            this.txtExcentos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtExcentos.Name = "txtExcentos";
            this.txtExcentos.NumericPrecision = 50;
            this.txtExcentos.NumericScaleOnFocus = 2;
            this.txtExcentos.NumericScaleOnLostFocus = 2;
            this.txtExcentos.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtExcentos.ReadOnly = true;
            this.txtExcentos.Size = new System.Drawing.Size(80, 20);
            this.txtExcentos.TabIndex = 336;
            this.txtExcentos.Text = "0.00";
            this.txtExcentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExcentos.ZeroIsValid = true;
            // 
            // txtICE
            // 
            this.txtICE.AcceptsReturn = true;
            this.txtICE.AllowNegative = true;
            this.txtICE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtICE.AutoSelectText = true;
            this.txtICE.AutoTab = true;
            this.txtICE.BackColor = System.Drawing.SystemColors.Info;
            this.txtICE.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtICE.EnterFocusColor = System.Drawing.Color.White;
            this.txtICE.ForeColor = System.Drawing.Color.Black;
            this.txtICE.LeaveFocusColor = System.Drawing.Color.White;
            this.txtICE.Location = new System.Drawing.Point(544, 337);
            this.txtICE.MaxLength = 9;
            this.txtICE.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtICE.Name = "txtICE";
            this.txtICE.NumericPrecision = 50;
            this.txtICE.NumericScaleOnFocus = 2;
            this.txtICE.NumericScaleOnLostFocus = 2;
            this.txtICE.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtICE.ReadOnly = true;
            this.txtICE.Size = new System.Drawing.Size(80, 20);
            this.txtICE.TabIndex = 337;
            this.txtICE.Text = "0.00";
            this.txtICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtICE.ZeroIsValid = true;
            // 
            // Exentos
            // 
            this.Exentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exentos.AutoSize = true;
            this.Exentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exentos.Location = new System.Drawing.Point(192, 341);
            this.Exentos.Name = "Exentos";
            this.Exentos.Size = new System.Drawing.Size(54, 13);
            this.Exentos.TabIndex = 344;
            this.Exentos.Text = "Excentos:";
            this.Exentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentoExcentos
            // 
            this.txtDescuentoExcentos.AcceptsReturn = true;
            this.txtDescuentoExcentos.AllowNegative = true;
            this.txtDescuentoExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentoExcentos.AutoSelectText = true;
            this.txtDescuentoExcentos.AutoTab = true;
            this.txtDescuentoExcentos.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuentoExcentos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDescuentoExcentos.EnterFocusColor = System.Drawing.Color.White;
            this.txtDescuentoExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentoExcentos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtDescuentoExcentos.Location = new System.Drawing.Point(408, 338);
            this.txtDescuentoExcentos.MaxLength = 9;
            this.txtDescuentoExcentos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDescuentoExcentos.Name = "txtDescuentoExcentos";
            this.txtDescuentoExcentos.NumericPrecision = 50;
            this.txtDescuentoExcentos.NumericScaleOnFocus = 2;
            this.txtDescuentoExcentos.NumericScaleOnLostFocus = 2;
            this.txtDescuentoExcentos.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtDescuentoExcentos.ReadOnly = true;
            this.txtDescuentoExcentos.Size = new System.Drawing.Size(80, 20);
            this.txtDescuentoExcentos.TabIndex = 352;
            this.txtDescuentoExcentos.Text = "0.00";
            this.txtDescuentoExcentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescuentoExcentos.ZeroIsValid = true;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(338, 341);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 355;
            this.label9.Text = "D/Excentos:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentos
            // 
            this.txtDescuentos.AcceptsReturn = true;
            this.txtDescuentos.AllowNegative = true;
            this.txtDescuentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentos.AutoSelectText = true;
            this.txtDescuentos.AutoTab = true;
            this.txtDescuentos.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuentos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDescuentos.EnterFocusColor = System.Drawing.Color.White;
            this.txtDescuentos.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtDescuentos.Location = new System.Drawing.Point(408, 361);
            this.txtDescuentos.MaxLength = 9;
            this.txtDescuentos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDescuentos.Name = "txtDescuentos";
            this.txtDescuentos.NumericPrecision = 50;
            this.txtDescuentos.NumericScaleOnFocus = 2;
            this.txtDescuentos.NumericScaleOnLostFocus = 2;
            this.txtDescuentos.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtDescuentos.ReadOnly = true;
            this.txtDescuentos.Size = new System.Drawing.Size(80, 20);
            this.txtDescuentos.TabIndex = 353;
            this.txtDescuentos.Text = "0.00";
            this.txtDescuentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescuentos.ZeroIsValid = true;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(338, 364);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 354;
            this.label13.Text = "Descuentos:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentoGravados
            // 
            this.txtDescuentoGravados.AcceptsReturn = true;
            this.txtDescuentoGravados.AllowNegative = true;
            this.txtDescuentoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentoGravados.AutoSelectText = true;
            this.txtDescuentoGravados.AutoTab = true;
            this.txtDescuentoGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuentoGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDescuentoGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtDescuentoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentoGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtDescuentoGravados.Location = new System.Drawing.Point(250, 360);
            this.txtDescuentoGravados.MaxLength = 9;
            this.txtDescuentoGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDescuentoGravados.Name = "txtDescuentoGravados";
            this.txtDescuentoGravados.NumericPrecision = 50;
            this.txtDescuentoGravados.NumericScaleOnFocus = 2;
            this.txtDescuentoGravados.NumericScaleOnLostFocus = 2;
            this.txtDescuentoGravados.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtDescuentoGravados.ReadOnly = true;
            this.txtDescuentoGravados.Size = new System.Drawing.Size(80, 20);
            this.txtDescuentoGravados.TabIndex = 350;
            this.txtDescuentoGravados.Text = "0.00";
            this.txtDescuentoGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescuentoGravados.ZeroIsValid = true;
            // 
            // txtDescuentoNoGravados
            // 
            this.txtDescuentoNoGravados.AcceptsReturn = true;
            this.txtDescuentoNoGravados.AllowNegative = true;
            this.txtDescuentoNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentoNoGravados.AutoSelectText = true;
            this.txtDescuentoNoGravados.AutoTab = true;
            this.txtDescuentoNoGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuentoNoGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDescuentoNoGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtDescuentoNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentoNoGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtDescuentoNoGravados.Location = new System.Drawing.Point(408, 315);
            this.txtDescuentoNoGravados.MaxLength = 9;
            this.txtDescuentoNoGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDescuentoNoGravados.Name = "txtDescuentoNoGravados";
            this.txtDescuentoNoGravados.NumericPrecision = 50;
            this.txtDescuentoNoGravados.NumericScaleOnFocus = 2;
            this.txtDescuentoNoGravados.NumericScaleOnLostFocus = 2;
            this.txtDescuentoNoGravados.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtDescuentoNoGravados.ReadOnly = true;
            this.txtDescuentoNoGravados.Size = new System.Drawing.Size(80, 20);
            this.txtDescuentoNoGravados.TabIndex = 351;
            this.txtDescuentoNoGravados.Text = "0.00";
            this.txtDescuentoNoGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescuentoNoGravados.ZeroIsValid = true;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(339, 318);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 349;
            this.label16.Text = "D/No Grav.:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(177, 363);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 13);
            this.label24.TabIndex = 348;
            this.label24.Text = "D/Gravados:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AcceptsReturn = true;
            this.txtSubtotal.AllowNegative = true;
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.AutoSelectText = true;
            this.txtSubtotal.AutoTab = true;
            this.txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSubtotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtSubtotal.Location = new System.Drawing.Point(544, 315);
            this.txtSubtotal.MaxLength = 9;
            this.txtSubtotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.NumericPrecision = 50;
            this.txtSubtotal.NumericScaleOnFocus = 2;
            this.txtSubtotal.NumericScaleOnLostFocus = 2;
            this.txtSubtotal.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(80, 20);
            this.txtSubtotal.TabIndex = 356;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.ZeroIsValid = true;
            // 
            // txtIVA
            // 
            this.txtIVA.AcceptsReturn = true;
            this.txtIVA.AllowNegative = true;
            this.txtIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIVA.AutoSelectText = true;
            this.txtIVA.AutoTab = true;
            this.txtIVA.BackColor = System.Drawing.SystemColors.Info;
            this.txtIVA.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIVA.EnterFocusColor = System.Drawing.Color.White;
            this.txtIVA.ForeColor = System.Drawing.Color.Black;
            this.txtIVA.LeaveFocusColor = System.Drawing.Color.White;
            this.txtIVA.Location = new System.Drawing.Point(700, 316);
            this.txtIVA.MaxLength = 9;
            this.txtIVA.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.NumericPrecision = 50;
            this.txtIVA.NumericScaleOnFocus = 2;
            this.txtIVA.NumericScaleOnLostFocus = 2;
            this.txtIVA.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtIVA.ReadOnly = true;
            this.txtIVA.Size = new System.Drawing.Size(80, 20);
            this.txtIVA.TabIndex = 357;
            this.txtIVA.Text = "0.00";
            this.txtIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIVA.ZeroIsValid = true;
            // 
            // txtMiscelaneos
            // 
            this.txtMiscelaneos.AcceptsReturn = true;
            this.txtMiscelaneos.AllowNegative = true;
            this.txtMiscelaneos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMiscelaneos.AutoSelectText = true;
            this.txtMiscelaneos.AutoTab = true;
            this.txtMiscelaneos.BackColor = System.Drawing.SystemColors.Info;
            this.txtMiscelaneos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMiscelaneos.EnterFocusColor = System.Drawing.Color.White;
            this.txtMiscelaneos.ForeColor = System.Drawing.Color.Black;
            this.txtMiscelaneos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMiscelaneos.Location = new System.Drawing.Point(700, 361);
            this.txtMiscelaneos.MaxLength = 9;
            this.txtMiscelaneos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMiscelaneos.Name = "txtMiscelaneos";
            this.txtMiscelaneos.NumericPrecision = 50;
            this.txtMiscelaneos.NumericScaleOnFocus = 2;
            this.txtMiscelaneos.NumericScaleOnLostFocus = 2;
            this.txtMiscelaneos.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtMiscelaneos.ReadOnly = true;
            this.txtMiscelaneos.Size = new System.Drawing.Size(80, 20);
            this.txtMiscelaneos.TabIndex = 358;
            this.txtMiscelaneos.Text = "0.00";
            this.txtMiscelaneos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiscelaneos.ZeroIsValid = true;
            // 
            // txtTotal
            // 
            this.txtTotal.AcceptsReturn = true;
            this.txtTotal.AllowNegative = true;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(700, 384);
            this.txtTotal.MaxLength = 9;
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 2;
            this.txtTotal.NumericScaleOnLostFocus = 2;
            this.txtTotal.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 359;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // txtIdentificación
            // 
            this.txtIdentificación.AutoTab = true;
            this.txtIdentificación.BackColor = System.Drawing.Color.White;
            this.txtIdentificación.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificación.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificación.Location = new System.Drawing.Point(93, 52);
            this.txtIdentificación.Name = "txtIdentificación";
            this.txtIdentificación.ReadOnly = true;
            this.txtIdentificación.Size = new System.Drawing.Size(120, 20);
            this.txtIdentificación.TabIndex = 361;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 360;
            this.label2.Text = "Identificación:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grcHaber
            // 
            this.grcHaber.DataPropertyName = "Haber";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.grcHaber.DefaultCellStyle = dataGridViewCellStyle14;
            this.grcHaber.FillWeight = 70F;
            this.grcHaber.HeaderText = "Haber";
            this.grcHaber.Name = "grcHaber";
            this.grcHaber.ReadOnly = true;
            this.grcHaber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcHaber.Width = 42;
            // 
            // grcDebe
            // 
            this.grcDebe.DataPropertyName = "Debe";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.grcDebe.DefaultCellStyle = dataGridViewCellStyle15;
            this.grcDebe.FillWeight = 70F;
            this.grcDebe.HeaderText = "Debe";
            this.grcDebe.Name = "grcDebe";
            this.grcDebe.ReadOnly = true;
            this.grcDebe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDebe.Width = 39;
            // 
            // grcAuxiliar
            // 
            this.grcAuxiliar.DataPropertyName = "Auxiliar";
            this.grcAuxiliar.FillWeight = 80F;
            this.grcAuxiliar.HeaderText = "Tercero/CC";
            this.grcAuxiliar.Name = "grcAuxiliar";
            this.grcAuxiliar.ReadOnly = true;
            this.grcAuxiliar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcAuxiliar.Width = 69;
            // 
            // grcNumeroDocumento
            // 
            this.grcNumeroDocumento.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumento.HeaderText = "Número Documento";
            this.grcNumeroDocumento.Name = "grcNumeroDocumento";
            this.grcNumeroDocumento.ReadOnly = true;
            this.grcNumeroDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumeroDocumento.Width = 108;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.FillWeight = 200F;
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreCuentaContable";
            this.grcNombre.FillWeight = 200F;
            this.grcNombre.HeaderText = "Descripción";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombre.Width = 69;
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoCuentaContable";
            this.grcCodigo.FillWeight = 80F;
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.ReadOnly = true;
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigo.Width = 46;
            // 
            // grdDetalleLibroDiario
            // 
            this.grdDetalleLibroDiario.AllowUserToAddRows = false;
            this.grdDetalleLibroDiario.AllowUserToDeleteRows = false;
            this.grdDetalleLibroDiario.AllowUserToResizeRows = false;
            this.grdDetalleLibroDiario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleLibroDiario.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalleLibroDiario.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleLibroDiario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleLibroDiario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grdDetalleLibroDiario.ColumnHeadersHeight = 22;
            this.grdDetalleLibroDiario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleLibroDiario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcConcepto,
            this.grcNumeroDocumento,
            this.grcAuxiliar,
            this.grcDebe,
            this.grcHaber});
            this.grdDetalleLibroDiario.ContextMenuStrip = this.contextMenuLibroDiario;
            this.grdDetalleLibroDiario.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalleLibroDiario.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleLibroDiario.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleLibroDiario.Location = new System.Drawing.Point(-1, 168);
            this.grdDetalleLibroDiario.MultiSelect = false;
            this.grdDetalleLibroDiario.Name = "grdDetalleLibroDiario";
            this.grdDetalleLibroDiario.ReadOnly = true;
            this.grdDetalleLibroDiario.RowHeadersVisible = false;
            this.grdDetalleLibroDiario.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleLibroDiario.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleLibroDiario.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleLibroDiario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalleLibroDiario.ShowCellToolTips = false;
            this.grdDetalleLibroDiario.Size = new System.Drawing.Size(788, 98);
            this.grdDetalleLibroDiario.TabIndex = 297;
            this.grdDetalleLibroDiario.Visible = false;
            this.grdDetalleLibroDiario.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleLibroDiario_CellContextMenuStripNeeded);
            // 
            // contextMenuLibroDiario
            // 
            this.contextMenuLibroDiario.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cambiarCuentaContableToolStripMenuItem});
            this.contextMenuLibroDiario.Name = "contextMenuStrip1";
            this.contextMenuLibroDiario.Size = new System.Drawing.Size(212, 26);
            // 
            // cambiarCuentaContableToolStripMenuItem
            // 
            this.cambiarCuentaContableToolStripMenuItem.Name = "cambiarCuentaContableToolStripMenuItem";
            this.cambiarCuentaContableToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.cambiarCuentaContableToolStripMenuItem.Text = "Cambiar Cuenta Contable";
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(505, 363);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(35, 13);
            this.label28.TabIndex = 369;
            this.label28.Text = "IRBP:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIRBP
            // 
            this.txtIRBP.AcceptsReturn = true;
            this.txtIRBP.AllowNegative = true;
            this.txtIRBP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIRBP.AutoSelectText = true;
            this.txtIRBP.AutoTab = true;
            this.txtIRBP.BackColor = System.Drawing.SystemColors.Info;
            this.txtIRBP.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIRBP.EnterFocusColor = System.Drawing.Color.White;
            this.txtIRBP.ForeColor = System.Drawing.Color.Black;
            this.txtIRBP.LeaveFocusColor = System.Drawing.Color.White;
            this.txtIRBP.Location = new System.Drawing.Point(544, 360);
            this.txtIRBP.MaxLength = 9;
            this.txtIRBP.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtIRBP.Name = "txtIRBP";
            this.txtIRBP.NumericPrecision = 50;
            this.txtIRBP.NumericScaleOnFocus = 2;
            this.txtIRBP.NumericScaleOnLostFocus = 2;
            this.txtIRBP.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtIRBP.ReadOnly = true;
            this.txtIRBP.Size = new System.Drawing.Size(80, 20);
            this.txtIRBP.TabIndex = 368;
            this.txtIRBP.Text = "0.00";
            this.txtIRBP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIRBP.ZeroIsValid = true;
            // 
            // txtGravadosDiferenciado
            // 
            this.txtGravadosDiferenciado.AcceptsReturn = true;
            this.txtGravadosDiferenciado.AllowNegative = true;
            this.txtGravadosDiferenciado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGravadosDiferenciado.AutoSelectText = true;
            this.txtGravadosDiferenciado.AutoTab = true;
            this.txtGravadosDiferenciado.BackColor = System.Drawing.SystemColors.Info;
            this.txtGravadosDiferenciado.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtGravadosDiferenciado.EnterFocusColor = System.Drawing.Color.White;
            this.txtGravadosDiferenciado.ForeColor = System.Drawing.Color.Black;
            this.txtGravadosDiferenciado.LeaveFocusColor = System.Drawing.Color.White;
            this.txtGravadosDiferenciado.Location = new System.Drawing.Point(93, 337);
            this.txtGravadosDiferenciado.MaxLength = 9;
            this.txtGravadosDiferenciado.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGravadosDiferenciado.Name = "txtGravadosDiferenciado";
            this.txtGravadosDiferenciado.NumericPrecision = 50;
            this.txtGravadosDiferenciado.NumericScaleOnFocus = 2;
            this.txtGravadosDiferenciado.NumericScaleOnLostFocus = 2;
            this.txtGravadosDiferenciado.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtGravadosDiferenciado.ReadOnly = true;
            this.txtGravadosDiferenciado.Size = new System.Drawing.Size(80, 20);
            this.txtGravadosDiferenciado.TabIndex = 371;
            this.txtGravadosDiferenciado.Text = "0.00";
            this.txtGravadosDiferenciado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGravadosDiferenciado.ZeroIsValid = true;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(35, 340);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 13);
            this.label30.TabIndex = 370;
            this.label30.Text = "Grav. Dif.:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIVADiferenciado
            // 
            this.txtIVADiferenciado.AcceptsReturn = true;
            this.txtIVADiferenciado.AllowNegative = true;
            this.txtIVADiferenciado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIVADiferenciado.AutoSelectText = true;
            this.txtIVADiferenciado.AutoTab = true;
            this.txtIVADiferenciado.BackColor = System.Drawing.SystemColors.Info;
            this.txtIVADiferenciado.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIVADiferenciado.EnterFocusColor = System.Drawing.Color.White;
            this.txtIVADiferenciado.ForeColor = System.Drawing.Color.Black;
            this.txtIVADiferenciado.LeaveFocusColor = System.Drawing.Color.White;
            this.txtIVADiferenciado.Location = new System.Drawing.Point(700, 338);
            this.txtIVADiferenciado.MaxLength = 9;
            this.txtIVADiferenciado.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtIVADiferenciado.Name = "txtIVADiferenciado";
            this.txtIVADiferenciado.NumericPrecision = 50;
            this.txtIVADiferenciado.NumericScaleOnFocus = 2;
            this.txtIVADiferenciado.NumericScaleOnLostFocus = 2;
            this.txtIVADiferenciado.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtIVADiferenciado.ReadOnly = true;
            this.txtIVADiferenciado.Size = new System.Drawing.Size(80, 20);
            this.txtIVADiferenciado.TabIndex = 373;
            this.txtIVADiferenciado.Text = "0.00";
            this.txtIVADiferenciado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIVADiferenciado.ZeroIsValid = true;
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(650, 343);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(46, 13);
            this.label31.TabIndex = 372;
            this.label31.Text = "IVA Dif.:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmConsultaOrdenCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.txtIVADiferenciado);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtGravadosDiferenciado);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtIRBP);
            this.Controls.Add(this.txtIdentificación);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtMiscelaneos);
            this.Controls.Add(this.txtIVA);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.txtDescuentoExcentos);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDescuentos);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtDescuentoGravados);
            this.Controls.Add(this.txtDescuentoNoGravados);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtNoObjeto);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtExcentos);
            this.Controls.Add(this.txtICE);
            this.Controls.Add(this.Exentos);
            this.Controls.Add(this.txtGravados);
            this.Controls.Add(this.txtNoGravados);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.btnOpciones);
            this.Controls.Add(this.lblNoGravados);
            this.Controls.Add(this.lblGravados);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.txtNombreProveedor);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.grdDetalleLibroDiario);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCo;
            this.MaximizeBox = true;
            this.Name = "frmConsultaOrdenCompra";
            this.Text = "Orden/Compra Nº:";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.mnuOpciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleLibroDiario)).EndInit();
            this.contextMenuLibroDiario.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Declaración de variables
        /// <summary>
        /// Public, so other forms can read or change the notes, which after loading end with the
        /// supplier's email.
        /// </summary>
        public TextBox txtNotas;
        public TextBox txtNombre;
        private TextBox txtNombreProveedor;
        private TextBox txtConcepto;
        private TextBox txtIdentificación;
        public TextBox txtCodigo;
        public NumericBox txtGravados;
        public NumericBox txtNoGravados;
        public NumericBox txtNoObjeto;
        public NumericBox txtExcentos;
        public NumericBox txtICE;
        public NumericBox txtDescuentoExcentos;
        public NumericBox txtDescuentos;
        public NumericBox txtDescuentoGravados;
        public NumericBox txtDescuentoNoGravados;
        public NumericBox txtSubtotal;
        public NumericBox txtIVA;
        public NumericBox txtMiscelaneos;
        public NumericBox txtTotal;
        private TextBox txtFecha, txtInfo;
        private Label label1, label6, label3, label8, label7, label2;
        private Button btnDown, btnUp, btnCerrar;
        /// <summary>
        /// Container created first in InitializeComponent; each NumericBox registers with it and is
        /// disposed through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem tsiMostrarSeriesDeEsteProducto;
        private ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem imprimirCódigoDeBarraDirectamente;
        private System.Windows.Forms.ToolStripMenuItem imprimirCódigoDeBarrasConVentanaDeConfiguración;
        /// <summary>
        /// Read-only, full-row selection, one row at a time; its context menu depends on the
        /// CellContextMenuStripNeeded handler to make the clicked row current.
        /// </summary>
        private DataGridViewEdicion grdDetalle;
        private Label label14, lblNoGravados, lblGravados, label10, lblSubtotal, Exentos, label9, label13, label16, label24, label18, label33, label32, label23, label28, label30, label31;
        private Button btnOpciones;
        private ContextMenuStrip mnuOpciones;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditoria;
        private System.Windows.Forms.ToolStripMenuItem mnuCuentasPorPagar;
        private System.Windows.Forms.ToolStripMenuItem mnuComprobanteDiario;
        private System.Windows.Forms.ToolStripMenuItem mnuComprobanteRetencion;
        private TextBox txtSerie;
        public NumericBox txtNumero;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirFactura;
        private System.Windows.Forms.ToolStripMenuItem mnuContabilizar;
        private System.Windows.Forms.ToolStripMenuItem mnuCambiarUnidadMedida;
        private System.Windows.Forms.ToolStripMenuItem mnuDetalleReembolso;
        private System.Windows.Forms.ToolStripMenuItem mnuProveedor;
        private System.Windows.Forms.ToolStripMenuItem mnuModificarDatosAdicionales;
        private System.Windows.Forms.ToolStripMenuItem mnuModificarConcepto;
        private System.Windows.Forms.ToolStripMenuItem mnuNotificarProveedor;
        private System.Windows.Forms.ToolStripMenuItem mnuDescargarPDF;
        private System.Windows.Forms.ToolStripMenuItem mnuDescargarXML;
        private System.Windows.Forms.ToolStripMenuItem mnuModificarEstado;
        private System.Windows.Forms.ToolStripMenuItem mnuDocumentoKardex;
        private System.Windows.Forms.ToolStripMenuItem anulaciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAnular;
        private System.Windows.Forms.ToolStripMenuItem mnuRestaurar;
        public NumericBox txtIRBP;
        private System.Windows.Forms.ToolStripMenuItem mnuAsignarRetención;
        private System.Windows.Forms.ToolStripMenuItem mnuCorregirNúmeroReferencia;
        private System.Windows.Forms.ToolStripMenuItem mnuModificarCostoUnitario;
        private System.Windows.Forms.ToolStripMenuItem mnuCantidad;
        public NumericBox txtGravadosDiferenciado;
        public NumericBox txtIVADiferenciado;
        private System.Windows.Forms.ToolStripMenuItem mnuCrearRetencion;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarStockActual;
        private ContextMenuStrip contextMenuLibroDiario;
        private System.Windows.Forms.ToolStripMenuItem cambiarCuentaContableToolStripMenuItem;
        private DataGridViewTextBoxColumn grcCodigoProducto;
        private DataGridViewTextBoxColumn grcNombreProducto;
        private DataGridViewTextBoxColumn grcNombreUnidad;
        private DataGridViewTextBoxColumn grcCantidad;
        private DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoUnitario;
        private DataGridViewTextBoxColumn grcImpuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private DataGridViewTextBoxColumn grcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcId;
        private DataGridViewTextBoxColumn grcHaber, grcDebe;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAuxiliar, grcNumeroDocumento;
        private DataGridViewTextBoxColumn grcConcepto, grcNombre, grcCodigo;
        /// <summary>
        /// Public and hidden by default; ConsultarCabecera keeps it hidden after loading.
        /// </summary>
        public DataGridViewEdicion grdDetalleLibroDiario;
        #endregion
    }
}
