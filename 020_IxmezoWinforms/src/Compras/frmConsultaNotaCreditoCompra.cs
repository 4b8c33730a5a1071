/*
 * Shows one saved purchase credit note and offers its related documents and state changes.
 * MostrarDatos loads the note, its supplier and its state, fills the read-only fields, the line
 * grid, the title and the background, and decides whether Anular or Restaurar shows. It runs on
 * open, after a successful annulment or restoring, and on each step. When opened with a list form,
 * the < and > buttons move that form's current row and reload from the note at the new row; when
 * opened alone, they are hidden. Each menu action reads _NotaCredito when clicked, so it acts on
 * the note last loaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// A purchase credit note as it was saved: its supplier, number, the purchase it returns,
    /// amounts and lines, with the documents it left (payable, journal voucher, kardex), its audit,
    /// printing, annulment and restoring. Opened from the purchase list it moves along that list.
    /// </summary>
    public class frmConsultaNotaCreditoCompra : Modal
    {
        /// <summary>
        /// Set by MostrarDatos; every menu entry reads its ids at click time.
        /// </summary>
        private Entidades.NotaCreditoCompra _NotaCredito;
        /// <summary>
        /// Null when opened by id alone; then the step buttons are hidden, so ValidarBotones and
        /// Mover are never reached.
        /// </summary>
        private readonly frmConsultaComprobantesCompras _frmComprobantes;
        private Controles.TextBox txtProveedor = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtNumero = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtFecha = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtReferencia = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtConcepto = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtTotales = new Controles.TextBox { ReadOnly = true };
        private Controles.DataGridView grdDetalle;
        private Controles.Button btnUp = new Controles.Button { Name = "btnUp", Text = "<", Size = new Size(30, 25) };
        private Controles.Button btnDown = new Controles.Button { Name = "btnDown", Text = ">", Size = new Size(30, 25) };
        private Controles.Button btnOpciones = new Controles.Button { Name = "btnOpciones", Text = "&Opciones", Size = new Size(80, 25) };
        private ContextMenuStrip mnuOpciones = new ContextMenuStrip();
        private ToolStripMenuItem mnuAnular;
        private ToolStripMenuItem mnuRestaurar;

        public frmConsultaNotaCreditoCompra(int notaCreditoCompraId)
        {
            InitializeComponent();
            // There is no list to step through, so both step buttons are hidden.
            btnUp.Visible = btnDown.Visible = false;
            MostrarDatos(notaCreditoCompraId);
        }

        public frmConsultaNotaCreditoCompra(int notaCreditoCompraId, frmConsultaComprobantesCompras frmComprobantes)
        {
            // Stored before InitializeComponent and ValidarBotones, which reads the list form's
            // current row.
            _frmComprobantes = frmComprobantes;
            InitializeComponent();
            ValidarBotones();
            MostrarDatos(notaCreditoCompraId);
        }

        /// <summary>
        /// Builds the layout top-down: the grid through Dialogo.Lista, then six label and field
        /// rows 26 pixels apart, the grid below them and the buttons below the grid. Six rows put
        /// the grid at 12 + 6*26 = 168. A control named btnCerrar, if present, is moved to the
        /// button row, and the client height is the grid's bottom plus 41.
        /// </summary>
        private void InitializeComponent()
        {
            grdDetalle = Dialogo.Lista(this, "Consulta de nota de crédito en compras", "CodigoProducto", "Código", "NombreProducto", "Producto", "NombreUnidadMedida", "Unidad", "Cantidad", "Cantidad", "CostoUnitario", "Costo unitario", "Total", "Total");
            SuspendLayout();
            int fila = 0;
            foreach (KeyValuePair<string, Control> campo in new[] { Campo("Proveedor:", txtProveedor), Campo("Número:", txtNumero), Campo("Fecha:", txtFecha), Campo("Compra:", txtReferencia), Campo("Concepto:", txtConcepto), Campo("Totales:", txtTotales) })
            {
                Controls.Add(new Controles.Label { Text = campo.Key, Location = new Point(8, 11 + fila * 26), Size = new Size(80, 18) });
                campo.Value.Location = new Point(90, 8 + fila * 26);
                campo.Value.Width = 538;
                Controls.Add(campo.Value);
                fila++;
            }
            grdDetalle.Top = 12 + fila * 26;
            mnuOpciones.Items.Add("Imprimir", null, (o, e) => new Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO, _NotaCredito.NotaCreditoCompraId).ShowDialog());
            mnuOpciones.Items.Add("Cuentas por pagar", null, mnuCuentasPorPagar_Click);
            mnuOpciones.Items.Add("Comprobante de diario", null, (o, e) => Contabilidad.MostrarComprobanteDiario.Mostrar((int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO, _NotaCredito.NotaCreditoCompraId));
            mnuOpciones.Items.Add("Documento de kardex", null, mnuDocumentoKardex_Click);
            mnuOpciones.Items.Add("Auditoría", null, (o, e) => new Sistema.frmConsultaAuditoriaDocumento(_NotaCredito.DocumentoId, _NotaCredito.NotaCreditoCompraId).ShowDialog());
            mnuAnular = (ToolStripMenuItem)mnuOpciones.Items.Add("Anular", null, (o, e) => CambiarEstado(new frmAnulacionCompras(_NotaCredito.DocumentoId, _NotaCredito.NotaCreditoCompraId)));
            mnuRestaurar = (ToolStripMenuItem)mnuOpciones.Items.Add("Restaurar", null, (o, e) => CambiarEstado(new frmRestauracionCompras(_NotaCredito.DocumentoId, _NotaCredito.NotaCreditoCompraId)));
            btnOpciones.Location = new Point(462, grdDetalle.Bottom + 8);
            btnOpciones.Click += (o, e) => mnuOpciones.Show(btnOpciones, new Point(0, btnOpciones.Height));
            btnUp.Location = new Point(8, grdDetalle.Bottom + 8);
            btnUp.Click += (o, e) => Mover(-1);
            btnDown.Location = new Point(42, grdDetalle.Bottom + 8);
            btnDown.Click += (o, e) => Mover(1);
            Controls.AddRange(new Control[] { btnOpciones, btnUp, btnDown });
            foreach (Control control in Controls)
                if (control.Name == "btnCerrar")
                    control.Top = grdDetalle.Bottom + 8;
            ClientSize = new Size(636, grdDetalle.Bottom + 41);
            ResumeLayout(false);
        }

        /// <summary>
        /// Pairs a label text with its field so the layout loop can place both on one row.
        /// </summary>
        private static KeyValuePair<string, Control> Campo(string etiqueta, Control control)
        {
            return new KeyValuePair<string, Control>(etiqueta, control);
        }

        private void MostrarDatos(int notaCreditoCompraId)
        {
            try
            {
                // Each Consultar returns a list and [0] takes its first item; an empty result
                // throws, and the catch shows it, leaving the fields as they were. Example title:
                // series 001-001, number 45, annulled, id 9 gives "Consulta de nota de crédito Nº:
                // 001-001-45 [ANULADO][9]".
                _NotaCredito = Negocio.Compras.NotasCreditoCompra.Get().Consultar(notaCreditoCompraId)[0];
                Entidades.Tercero proveedor = Negocio.Sistema.Terceros.Get().Consultar(_NotaCredito.TerceroId)[0];
                Entidades.EstadoDocumento estado = Negocio.Sistema.EstadosDocumento.Get().Consultar(_NotaCredito.EstadoDocumentoId)[0];
                Text = "Consulta de nota de crédito Nº: " + _NotaCredito.Serie + "-" + _NotaCredito.Numero + " [" + estado.Nombre.ToUpper() + "][" + _NotaCredito.NotaCreditoCompraId + "]";
                // An annulled note gets a light coral background; any other state uses the system
                // control color.
                BackColor = _NotaCredito.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO ? Color.LightCoral : SystemColors.Control;
                txtProveedor.Text = proveedor.Identificacion + " - " + proveedor.Nombre;
                txtNumero.Text = _NotaCredito.Serie + "-" + _NotaCredito.Numero + "  Autorización: " + _NotaCredito.Autorizacion;
                txtFecha.Text = _NotaCredito.FechaEmision.ToShortDateString();
                txtReferencia.Text = _NotaCredito.SerieReferencia + "-" + _NotaCredito.NumeroReferencia;
                txtConcepto.Text = _NotaCredito.Concepto;
                txtTotales.Text = "Subtotal: " + _NotaCredito.Subtotal.ToString("N2") + "   IVA: " + _NotaCredito.IVA.ToString("N2") + "   Total: " + _NotaCredito.Total.ToString("N2");
                grdDetalle.DataSource = Negocio.Compras.DetalleNotaCreditoCompra.Get().Consultar(notaCreditoCompraId);
                // Exactly one of the two entries is visible: Anular for any state but annulled,
                // Restaurar only for annulled.
                mnuAnular.Visible = _NotaCredito.EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO;
                mnuRestaurar.Visible = !mnuAnular.Visible;
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        /// <summary>
        /// When the state form ends with OkReturn set, this form also sets OkReturn so its caller
        /// can tell the note changed, then reloads the note to show its new state.
        /// </summary>
        private void CambiarEstado(Modal ventana)
        {
            ventana.ShowDialog();
            if (ventana.OkReturn)
            {
                OkReturn = true;
                MostrarDatos(_NotaCredito.NotaCreditoCompraId);
            }
        }

        private void mnuCuentasPorPagar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first payable found is opened; an empty list throws on [0], and the
                // error is shown.
                List<Entidades.CuentaPorPagar> cuentas = Negocio.CuentasPorPagar.CuentasPorPagarPorNotaCreditoCompra.Get().ConsultarPorNotaCredito(_NotaCredito.NotaCreditoCompraId);
                new CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(cuentas[0].CuentaPorPagarId).ShowDialog();
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        private void mnuDocumentoKardex_Click(object sender, EventArgs e)
        {
            try
            {
                Comprobantes.Kardex(_NotaCredito.DocumentoId, _NotaCredito.NotaCreditoCompraId);
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        private void ValidarBotones()
        {
            // Enables < only after the first row and > only before the last: with 5 rows and index
            // 4 current, > is disabled.
            btnUp.Enabled = _frmComprobantes.grdDetalle.CurrentRow.Index > 0;
            btnDown.Enabled = _frmComprobantes.grdDetalle.CurrentRow.Index < _frmComprobantes.grdDetalle.Rows.Count - 1;
        }

        private void Mover(int paso)
        {
            // Setting CurrentCell on the neighbour row makes it the list form's current row; its
            // index then picks the note from _NotasCreditoCompra, which relies on rows following
            // the list's order.
            _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index + paso].Cells[1];
            MostrarDatos(_frmComprobantes._NotasCreditoCompra[_frmComprobantes.grdDetalle.CurrentRow.Index].NotaCreditoCompraId);
            ValidarBotones();
        }
    }
}
