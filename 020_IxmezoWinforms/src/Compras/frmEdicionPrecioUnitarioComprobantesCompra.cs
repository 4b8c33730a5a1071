/*
 * Lets the user pick one of three purchase document types, a point of emission and a date range,
 * lists the matching purchase receipts in a grid, and applies one unit price to them through the
 * business layer. The constructor fills the date boxes and both combo boxes. The Consultar button
 * runs Generar, which calls ConsultarDetalle to load _Compras and bind it to the grid through a
 * new BindingSource. _Compras, iRegCount and _BindingSource are shared state that the mark
 * buttons, the save button and the grid double-click read later, so they act on whatever the last
 * query returned. The query, save and view paths catch exceptions and show them in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using WinFormsUI.Docking;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionPrecioUnitarioComprobantesCompra :
DockContent {
        /// <summary>
        /// Rows from the last successful query. It stays null until ConsultarDetalle has run the
        /// business query, and each run replaces it with a new list.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesCompra> _Compras;
        /// <summary>
        /// Row count of the last query. It decides whether Guardar is enabled and whether a
        /// double-click opens a purchase.
        /// </summary>
        int iRegCount = 0;
        /// <summary>
        /// Set to true only after the business query has returned in the current ConsultarDetalle
        /// call. Generar reads it to tell an empty result apart from a failed validation.
        /// </summary>
        private bool _consultaRealizada = false;
        BindingSource _BindingSource = new BindingSource();

        /// <summary>
        /// Default dates come from Variables before the combo lists are filled. ConsultarDocumentos
        /// and ConsultarPuntosEmision show their own errors, so the outer catch only covers
        /// InitializeComponent and the date setup.
        /// </summary>
        public frmEdicionPrecioUnitarioComprobantesCompra() {
            try {
                InitializeComponent();

                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                ConsultarDocumentos();
                ConsultarPuntosEmision();

            } catch (Exception exc) {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        void ConsultarDocumentos() {
            try {
                List<Documento> _documentos = new List<Documento>();

                // Each of these lines takes the first Documento returned for ids 1, 9 and 59. If
                // any lookup returns an empty list, the indexer throws, the catch shows the
                // message and the combo stays unbound.
                _documentos.Add(Documentos.Get().Consultar(1)[0]);
                _documentos.Add(Documentos.Get().Consultar(9)[0]);
                _documentos.Add(Documentos.Get().Consultar(59)[0]);

                cboComprobantes.DataSource = _documentos;
                cboComprobantes.DisplayMember = "Nombre";
                cboComprobantes.ValueMember = "DocumentoId";
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }
        void ConsultarPuntosEmision() {
            try {
                // Points of emission are looked up by the establishment id held in
                // Variables.Establecimiento.
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        bool ConsultarDetalle() {
            int documentoId, puntoEmisionId;

            try {
                // Reset first so that any validation failure below leaves it false, and Generar
                // then skips its "no results" message.
                _consultaRealizada = false;
                documentoId = 0;
                puntoEmisionId = 0;
                // SelectedValue is read only when an item is selected. Otherwise the id stays 0
                // and the check below stops before querying.
                if (cboComprobantes.SelectedIndex >= 0)
                    documentoId = Convert.ToInt32(cboComprobantes.SelectedValue);
                if (documentoId <= 0) {
                    MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return false;
                }
                if (cboPuntosEmision.SelectedIndex >= 0)
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                if (puntoEmisionId <= 0) {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaDesde.Text)) {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    txtFechaDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaHasta.Text)) {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    txtFechaHasta.Focus();
                    return false;
                }


                // Both dates are parsed with Convert.ToDateTime. Text that is not a valid date
                // throws, the catch reports it and _consultaRealizada stays false.
                _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmisionId, documentoId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), false, "");
                _consultaRealizada = true;


                // Each query gets a fresh BindingSource over the new list, and the two retention
                // columns are hidden again each time.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _Compras;
                iRegCount = _Compras.Count;
                grcTotalRetencionIVA.Visible = false;
                grcTotalretencionimpuestorenta_cri.Visible = false;
                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                this.grdDetalle.DataSource = _BindingSource;


                _BindingSource.ResetBindings(false);

            // Example: 3 rows found, so Guardar is enabled and the method returns true. With 0
            // rows Guardar is disabled and false is returned, and Generar shows the no-results
            // message because _consultaRealizada is true.
            if (iRegCount > 0) {
                btnGuardar.Enabled = true;
                    return true;
                }

                btnGuardar.Enabled = false;
                return false;
            } catch (Exception e) {
                // When the query throws, saving is disabled and the method reports no rows.
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                btnGuardar.Enabled = false;
                return false;
            }

            if (iRegCount > 0) {
                return true;
            }

            return false;
        }

        private void MarcarDesmarcar(bool seleccionado) {
            try {
                // Marking only acts when the selected document id is 9; for 1 or 59 both buttons
                // do nothing. It sets Seleccionado on every item of _Compras, and ResetBindings
                // redraws the checkbox column.
                if (Convert.ToInt32(cboComprobantes.SelectedValue.ToString()) == 9)
                {
                    foreach (var c in _Compras) {
                        c.Seleccionado = seleccionado;
                    }
                    _BindingSource.ResetBindings(false);
                }
            } catch (Exception e) {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        void Generar() {
            try {
                // The "no results" message is shown only when the query actually ran.
                if (!ConsultarDetalle()) {
                    if (_consultaRealizada)
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.",
                        Variables.TituloAplicacion,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                } else {
                    // On success the grid takes focus so the user can move through the rows at
                    // once.
                    grdDetalle.Select();
                }
            } catch (Exception e) {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }
        void Guardar() {
            try {
                int documentoId = 0;
                // The dialog result is compared as text. DialogResult.No.ToString() gives "No", so
                // only the No button cancels.
                string respuesta = MessageBox.Show("¿Desea cambiar el precio unitario de estos comprobantes?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (respuesta == "No")
                    return;
                if (cboComprobantes.SelectedIndex >= 0)
                    documentoId = Convert.ToInt32(cboComprobantes.SelectedValue);

                if (documentoId <= 0) {
                    MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                // The price is read from the box text and converted with Convert.ToDecimal, so a
                // text that does not parse is reported by the catch.
                if (string.IsNullOrEmpty(numericBox1.Text)) {
                    MessageBox.Show("Ingrese el Precio Unitario...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);

                    return;
                }

                // The whole _Compras list from the last query is passed along with the price.
                // After success, ConsultarDetalle reloads the grid so it shows the stored values.
                Ixmezo.Negocio.Compras.Compras.Get().ModificarPrecioUnitario(_Compras, Convert.ToDecimal(numericBox1.Text));

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ConsultarDetalle();
            } catch (Exception e) {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the purchase detail form modally for the given purchase id and waits for it to
        /// close.
        /// </summary>
        private void VerCompra(int compraId) {
            try {
                var f = new frmConsultaCompra(compraId);
                f.ShowDialog();
            } catch (Exception e) {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The combo value is read at click time, and a form opens only when rows exist and that id
        /// is 1, 9 or 59. The CurrentRow index is used as the position in _Compras, which holds
        /// while the grid shows the list in its bound order. A purchase with weight detail rows
        /// opens the weight-product form; otherwise the regular purchase form opens.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                int sel = Convert.ToInt32(cboComprobantes.SelectedValue);

                if (iRegCount > 0 && (sel == 1 || sel == 9 || sel == 59)) {
                    var pesoCompras =
                        Ixmezo.Negocio.Compras.DetallePesoCompra.Get()
                               .ConsultarPorCompra(_Compras[grdDetalle.CurrentRow.Index].CompraId);
                    if (pesoCompras.Count > 0) {
                        var f =
                            new frmConsultaCompraPesoProducto(
                                _Compras[grdDetalle.CurrentRow.Index].CompraId);
                        f.ShowDialog();
                    } else {
                        var f = new frmConsultaCompra(_Compras[grdDetalle.CurrentRow.Index].CompraId);
                        f.ShowDialog();
                    }
                }
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Puts both dates back to the Variables defaults and makes the date group visible.
        /// </summary>
        private void rbtFecha_CheckedChanged(object sender, EventArgs e) {
            txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
            txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            grpfechas.Visible = true;
        }

        /// <summary>
        /// Calendario opens a picker that starts at the current text, and the date it returns is
        /// written back in short date format.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e) {
            txtFechaDesde.Text = Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e) {
            txtFechaHasta.Text = Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }

        private void btnGenerar_Click(object sender, EventArgs e) {
            Generar();

        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e) {
            // Moves the current cell to column 2 of the clicked row so the row is selected before
            // its menu opens; a header click gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            grdDetalle.Select();
        }


        
        void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        

        private void btnMarcarTodos_Click(object sender, EventArgs e) {
            MarcarDesmarcar(true);
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e) {
            MarcarDesmarcar(false);
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent. It is empty, so all setup happens
        /// in the constructor.
        /// </summary>
        private void frmEdicionEstadoDocumentosComprobantesCompra_Load(object sender, EventArgs e)
        {

        }

        private void btnFechaEmision_Click(object sender, EventArgs e)
        {

        }
    }
}
