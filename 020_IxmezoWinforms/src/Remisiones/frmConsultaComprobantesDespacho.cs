/*
 * Queries dispatch vouchers for one emission point by number range or date range and lists them in
 * a grid, with a record count and row highlighting by document state. The constructor binds the
 * voucher and emission point combos, forces the emission point handler so `_PuntoEmision` is
 * loaded, then runs a first query. `ConsultarDetalle` fills `_Despachos` and rebinds the grid;
 * `Generar` wraps it for the button and adds the "no results" message. `_Despachos` is shared by
 * `CellFormatting` and `CellDoubleClick`, which both index it by grid row. `_PuntoEmision` decides
 * whether highlighting applies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Winforms.Formularios;
using WinFormsUI.Docking;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Remisiones;
using Ixmezo.Winforms.Properties;


namespace Ixmezo.Winforms.Remisiones
{
    public class frmConsultaComprobantesDespacho : DockContent
    {
        /// <summary>
        /// Row count of the last query that reached the binding step. Double-click opens nothing
        /// while it is zero, and it keeps its old value when validation stops `ConsultarDetalle`
        /// early.
        /// </summary>
        int iRegCount = 0;
        /// <summary>
        /// Replaced by a new instance each time `ConsultarDetalle` gets past validation to the
        /// binding step. `Generar` compares references to this field to tell whether that happened.
        /// </summary>
        System.Windows.Forms.BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Results of the last query, in the same order as the grid rows. `CellFormatting` and
        /// `CellDoubleClick` read it by row index.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesDespachos> _Despachos;
        /// <summary>
        /// Filled by `cboPuntosEmision_SelectedIndexChanged`. `CellFormatting` reads only its first
        /// element, so it must hold at least one item once rows are shown.
        /// </summary>
        private List<Ixmezo.Entidades.PuntoEmision> _PuntoEmision = new List<Ixmezo.Entidades.PuntoEmision>();
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        public Controles.NumericBox txtNumeroDesde;
        private Controles.ComboBox cboComprobantes;
        private Controles.RadioButton rbtNumeros;
        private Controles.RadioButton rbtFecha;
        public Controles.DateBox txtFechaDesde;
        public Controles.DateBox txtFechaHasta;
        public Controles.NumericBox txtNumeroHasta;
        private Controles.CheckBox chkAnulados;
        private Controles.Button btnImprimir;
        private Controles.Button btnGenerar;
        private Controles.ComboBox cboPuntosEmision;
        private Controles.Label label1;
        private Controles.GroupBox groupBox2;
        private Controles.Button btnfechahasta;
        private Controles.Button btnfechadesde;
        private Controles.GroupBox grpnumeros;
        private Controles.GroupBox grpfechas;
        private Controles.Label label5;
        private Controles.Label label4;
        private Controles.Label label2;
        private Controles.Label label3;
        private Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Label txtInfo;
        private DataGridViewTextBoxColumn grcFecha;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn grcFechaEntrega;
        private DataGridViewTextBoxColumn grcFechaSalida;
        private DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn Docuemnto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn transportista_cdr;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTerceroNombre;
        private DataGridViewTextBoxColumn grcPlacaTransportista;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// `rbtFecha` is checked in `InitializeComponent` before its `CheckedChanged` handler is
        /// attached, so that handler does not run here and the date boxes keep the
        /// `Variables.FechaDesde`/`FechaHasta` values set below.
        /// </summary>
        public frmConsultaComprobantesDespacho()
        {

            try
            {
                InitializeComponent();
                this.txtFechaDesde.Text = Ixmezo.Entorno.Variables.FechaDesde.ToShortDateString();
                this.txtFechaHasta.Text = Ixmezo.Entorno.Variables.FechaHasta.ToShortDateString();
                this.txtNumeroDesde.Text = "0";
                this.txtNumeroHasta.Text = "0";
                ConsultarDocumentos();
                ConsultarPuntosEmision();
                // Needed because `Tag` is false while `ConsultarPuntosEmision` binds the combo, so
                // selection events raised during binding skip loading `_PuntoEmision`. This call
                // loads it once for the item left selected.
                cboPuntosEmision_SelectedIndexChanged(this, null);
                // The first query uses the date criteria, since `rbtFecha` starts checked. A
                // validation message can therefore appear while the form is still being
                // constructed.
                this.ConsultarDetalle();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarDocumentos()
        {
            try
            {
                // Only documents of the `REMISIONES_DESPACHO` kind are offered. `ConsultarDetalle`
                // reads the selected `DocumentoId` back through `SelectedValue`.
                this.cboComprobantes.DataSource = Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.REMISIONES_DESPACHO);
                this.cboComprobantes.DisplayMember = "Nombre";
                this.cboComprobantes.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarPuntosEmision()
        {
            try
            {
                // `Tag` gates `cboPuntosEmision_SelectedIndexChanged`: false while the data source
                // and members change, true once binding is done. If binding throws, `Tag` stays
                // false and later selections do not reload `_PuntoEmision`.
                this.cboPuntosEmision.Tag = false;
                // Emission points of the current establishment, ordered by code.
                this.cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Validates the combos and the fields of the active criteria, runs the matching query,
        /// rebinds the grid and updates the count label. Returns true only when rows came back. It
        /// returns false on a validation stop, an empty result or an exception, and shows a message
        /// in every case except the empty result.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                // Holds the selected emission point id. Both queries receive it as their first
                // argument.
                int iBodegaId = 0;
                int iDocumentoId = 0;

                // With nothing selected, both ids stay 0 and the `<= 0` checks below stop the
                // query.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                { iBodegaId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue); }

                if (iBodegaId <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (this.cboComprobantes.SelectedIndex >= 0)
                { iDocumentoId = Convert.ToInt32(this.cboComprobantes.SelectedValue); }
                if (iDocumentoId <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un comprobante...", Ixmezo.Entorno.Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // Empty-text checks apply only to the fields of the checked criteria. Text that is
                // present but not a valid number or date passes these checks and fails later in
                // `Convert`, landing in the catch block.
                if ((String.IsNullOrEmpty(this.txtNumeroDesde.Text)) && ((Controles.RadioButton)this.rbtNumeros).Checked.Equals(true))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese el número inicial de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtNumeroDesde.Focus();
                    return false;
                }
                if ((String.IsNullOrEmpty(this.txtNumeroHasta.Text)) && ((Controles.RadioButton)this.rbtNumeros).Checked.Equals(true))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese el número final de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtNumeroHasta.Focus();
                    return false;
                }
                if ((String.IsNullOrEmpty(this.txtFechaDesde.Text)) && ((Controles.RadioButton)this.rbtFecha).Checked.Equals(true))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese la fecha inicial de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtFechaDesde.Focus();
                    return false;
                }
                if ((String.IsNullOrEmpty(this.txtFechaHasta.Text)) && ((Controles.RadioButton)this.rbtFecha).Checked.Equals(true))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese la fecha final de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtFechaHasta.Focus();
                    return false;
                }
                // The number boxes may hold zero-padded text such as "0000000", which
                // `Convert.ToInt32` reads as 0. `chkAnulados` is passed to either query unchanged.
                if (((Controles.RadioButton)this.rbtNumeros).Checked.Equals(true))
                {
                    this._Despachos = Ixmezo.Negocio.Remisiones.Despachos.Get().ConsultarComprobantesPorNumero(iBodegaId,
                     Convert.ToInt32(this.txtNumeroDesde.Text.ToString()), Convert.ToInt32(this.txtNumeroHasta.Text.ToString()),
                     this.chkAnulados.Checked);
                }
                if (((Controles.RadioButton)this.rbtFecha).Checked.Equals(true))
                {
                    this._Despachos = Ixmezo.Negocio.Remisiones.Despachos.Get().ConsultarComprobantesPorFecha(iBodegaId,
                    Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text), this.chkAnulados.Checked);

                }
                // A new instance is created instead of reusing the old one; `Generar` relies on
                // this to detect that the query ran.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _Despachos;
                iRegCount = _Despachos.Count;
                // For example, 3 results give the text " 3 registro(s) encontrados." An empty list
                // gives " 0 registro(s) encontrados." and an empty grid.
                this.txtInfo.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                this.grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);

                // `btnImprimir` is enabled only while the grid has rows; the return value mirrors
                // the same test.
                if (iRegCount > 0)
                {
                    this.btnImprimir.Enabled = true;
                    return true;
                }
                else
                {
                    this.btnImprimir.Enabled = false;
                    return false;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Runs the query for the button and decides what extra feedback to give.
        /// </summary>
        private void Generar()
        {
            try
            {
                // Keeps the old instance to compare after the call. If validation failed,
                // `ConsultarDetalle` already showed its own message and the reference is
                // unchanged, so no second message appears. If the query ran and returned zero
                // rows, the reference differs and the no-results message is shown.
                BindingSource bsAnterior = _BindingSource;
                if (!ConsultarDetalle())
                {
                    if (_BindingSource != bsAnterior)
                    {
                        System.Windows.Forms.MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Ixmezo.Entorno.Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // Moves focus to the grid so the user can move through the results with the
                    // keyboard.
                    this.grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // The calendar opens on the box's current text, and the chosen date is written back in
            // short date form. The "hasta" button below does the same for the end date.
            this.txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaDesde.Text).ToShortDateString();
        }
        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            this.txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaHasta.Text).ToShortDateString();
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Generar();
        }

        /// <summary>
        /// Opens a detail form for the despatch under the current row.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (iRegCount > 0)
                {
                    // Relies on grid row positions matching list positions, which holds because
                    // the list is bound as is through the binding source. The detail form is modal
                    // and is disposed as soon as it closes.
                    frmConsultaDespacho _frmConsultaDespacho = new frmConsultaDespacho(_Despachos[this.grdDetalle.CurrentRow.Index].DespachoId);
                    _frmConsultaDespacho.ShowDialog();
                    _frmConsultaDespacho.Dispose();

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs whenever this button's checked state changes, in either direction. It does not read
        /// `Checked`; it always resets both number boxes and shows the number group while hiding
        /// the date group.
        /// </summary>
        private void rbtNumeros_CheckedChanged(object sender, EventArgs e)
        {
            this.txtNumeroDesde.Text = "0000000";
            this.txtNumeroHasta.Text = "0000000";
            this.grpnumeros.Visible = true;
            this.grpfechas.Visible = false;
           
        }

        /// <summary>
        /// Like the handler above, it runs on any change of checked state. It does not read
        /// `Checked`; it refills both dates and shows the date group.
        /// </summary>
        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                System.DateTime dtFecha = Convert.ToDateTime(System.DateTime.Now);
                // Builds the first day of the current month as day/month/year text. For example,
                // in month 7 the text is "01/07/" followed by the four-digit year, because the
                // month is padded to two digits.
                string sFechaInicio = "01" + "/" + dtFecha.Month.ToString().PadLeft(2, '0') + "/" + dtFecha.Year.ToString();
                this.txtFechaDesde.Text = Convert.ToString(sFechaInicio);
                // The end date is the current date and time converted to text with the current
                // culture's format.
                this.txtFechaHasta.Text = Convert.ToString(System.DateTime.Now);
                this.grpfechas.Visible = true;
                this.grpnumeros.Visible = false;
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Colors rows by document state, and only when the first loaded emission point has
        /// `ComprobantesElectronicos` equal to "S" in any letter case. Rows outside the list bounds
        /// are skipped.
        /// </summary>
        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {

                if (e.RowIndex >= 0 && this._Despachos != null && e.RowIndex < this._Despachos.Count)
                {
                    if (_Despachos.Count > 0)
                    {
                        if (_PuntoEmision[0].ComprobantesElectronicos.ToUpper().Equals("S"))
                        {
                            // `&&` binds tighter than `||`, so this reads as: state is none of the
                            // ten listed ids, or state is 10. Because 10 is not in the list, any
                            // state outside it gets violet. For example, state 10 or 3 is painted,
                            // while state 8 or 1 keeps the default style.
                            if (_Despachos[e.RowIndex].EstadoDocumentoId != 1 &&
                                _Despachos[e.RowIndex].EstadoDocumentoId != 2 &&
                                _Despachos[e.RowIndex].EstadoDocumentoId != 5 &&
                                _Despachos[e.RowIndex].EstadoDocumentoId != 15 &&
                                _Despachos[e.RowIndex].EstadoDocumentoId != 14 &&
                                //AUTORIZADOS
                                _Despachos[e.RowIndex].EstadoDocumentoId != 8 &&
                                _Despachos[e.RowIndex].EstadoDocumentoId != 6 &&
                                _Despachos[e.RowIndex].EstadoDocumentoId != 7 &&
                                _Despachos[e.RowIndex].EstadoDocumentoId != 20 &&
                                _Despachos[e.RowIndex].EstadoDocumentoId != 21 ||
                                _Despachos[e.RowIndex].EstadoDocumentoId == 10)//ANULADAS
                            {
                                e.CellStyle.ForeColor = Color.Black;
                                e.CellStyle.BackColor = Color.Violet;
                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Reloads the emission point details used for row coloring each time the selection
        /// changes, but only when `Tag` is true.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During `InitializeComponent`, `Tag` is still null, and `Convert.ToBoolean(null)`
            // returns false, so the selection events raised there do nothing.
            if (Convert.ToBoolean(this.cboPuntosEmision.Tag))
            {
                this._PuntoEmision = PuntosEmision.Get().Consultar(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));
            }
        }

        /// <summary>
        /// Runs before a context menu is shown for a cell. It first moves the current row to the
        /// one under the pointer.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A negative row index means the column header row, which has no despatch to select.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Setting the current cell to the third column of that row selects the whole row,
            // because `SelectionMode` is `FullRowSelect`.
            this.grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            this.grdDetalle.Select();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, which includes both numeric boxes created with it,
            // then lets the base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaComprobantesDespacho));
            this.cboComprobantes = new Ixmezo.Winforms.Controles.ComboBox();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtFecha = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtNumeros = new Ixmezo.Winforms.Controles.RadioButton();
            this.grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.grpnumeros = new Ixmezo.Winforms.Controles.GroupBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroHasta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNumeroDesde = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.chkAnulados = new Ixmezo.Winforms.Controles.CheckBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Docuemnto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.transportista_cdr = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTerceroNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPlacaTransportista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1.SuspendLayout();
            this.grpfechas.SuspendLayout();
            this.grpnumeros.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // cboComprobantes
            // 
            this.cboComprobantes.AutoTab = false;
            this.cboComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComprobantes.FormattingEnabled = true;
            this.cboComprobantes.Location = new System.Drawing.Point(22, 19);
            this.cboComprobantes.Name = "cboComprobantes";
            this.cboComprobantes.Size = new System.Drawing.Size(182, 21);
            this.cboComprobantes.TabIndex = 0;
            this.cboComprobantes.SelectedIndexChanged += new System.EventHandler(this.cmbComprobantes_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbtFecha);
            this.groupBox1.Controls.Add(this.rbtNumeros);
            this.groupBox1.Location = new System.Drawing.Point(250, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(195, 73);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccionar por:";
            // 
            // rbtFecha
            // 
            this.rbtFecha.AutoSize = true;
            this.rbtFecha.Checked = true;
            this.rbtFecha.Location = new System.Drawing.Point(115, 34);
            this.rbtFecha.Name = "rbtFecha";
            this.rbtFecha.Size = new System.Drawing.Size(55, 17);
            this.rbtFecha.TabIndex = 1;
            this.rbtFecha.TabStop = true;
            this.rbtFecha.Text = "Fecha";
            this.rbtFecha.UseVisualStyleBackColor = true;
            this.rbtFecha.CheckedChanged += new System.EventHandler(this.rbtFecha_CheckedChanged);
            // 
            // rbtNumeros
            // 
            this.rbtNumeros.AutoSize = true;
            this.rbtNumeros.Location = new System.Drawing.Point(31, 34);
            this.rbtNumeros.Name = "rbtNumeros";
            this.rbtNumeros.Size = new System.Drawing.Size(62, 17);
            this.rbtNumeros.TabIndex = 0;
            this.rbtNumeros.Text = "Número";
            this.rbtNumeros.UseVisualStyleBackColor = true;
            this.rbtNumeros.CheckedChanged += new System.EventHandler(this.rbtNumeros_CheckedChanged);
            // 
            // grpfechas
            // 
            this.grpfechas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpfechas.Controls.Add(this.label3);
            this.grpfechas.Controls.Add(this.label2);
            this.grpfechas.Controls.Add(this.btnfechahasta);
            this.grpfechas.Controls.Add(this.txtFechaHasta);
            this.grpfechas.Controls.Add(this.btnfechadesde);
            this.grpfechas.Controls.Add(this.txtFechaDesde);
            this.grpfechas.Location = new System.Drawing.Point(458, 7);
            this.grpfechas.Name = "grpfechas";
            this.grpfechas.Size = new System.Drawing.Size(318, 71);
            this.grpfechas.TabIndex = 3;
            this.grpfechas.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.ImagePadding = 2;
            this.btnfechahasta.Location = new System.Drawing.Point(285, 29);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            this.btnfechahasta.Click += new System.EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(207, 31);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.ImagePadding = 2;
            this.btnfechadesde.Location = new System.Drawing.Point(134, 29);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            this.btnfechadesde.Click += new System.EventHandler(this.btnFechaDesde_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(52, 32);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpnumeros
            // 
            this.grpnumeros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpnumeros.Controls.Add(this.label4);
            this.grpnumeros.Controls.Add(this.label5);
            this.grpnumeros.Controls.Add(this.txtNumeroHasta);
            this.grpnumeros.Controls.Add(this.txtNumeroDesde);
            this.grpnumeros.Location = new System.Drawing.Point(458, 7);
            this.grpnumeros.Name = "grpnumeros";
            this.grpnumeros.Size = new System.Drawing.Size(318, 71);
            this.grpnumeros.TabIndex = 2;
            this.grpnumeros.TabStop = false;
            this.grpnumeros.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(166, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "Hasta:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 61;
            this.label5.Text = "Desde:";
            // 
            // txtNumeroHasta
            // 
            this.txtNumeroHasta.AllowNegative = true;
            this.txtNumeroHasta.AutoSelectText = true;
            this.txtNumeroHasta.AutoTab = true;
            this.txtNumeroHasta.BackColor = System.Drawing.Color.White;
            this.txtNumeroHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroHasta.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumeroHasta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroHasta.Location = new System.Drawing.Point(207, 31);
            this.txtNumeroHasta.Monto = 0M;
            this.txtNumeroHasta.Name = "txtNumeroHasta";
            this.txtNumeroHasta.NumericPrecision = 50;
            this.txtNumeroHasta.NumericScaleOnFocus = 0;
            this.txtNumeroHasta.NumericScaleOnLostFocus = 0;
            this.txtNumeroHasta.NumericValue = 0M;
            this.txtNumeroHasta.Size = new System.Drawing.Size(70, 21);
            this.txtNumeroHasta.TabIndex = 1;
            this.txtNumeroHasta.Text = "0";
            this.txtNumeroHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroHasta.ZeroIsValid = true;
            // 
            // txtNumeroDesde
            // 
            this.txtNumeroDesde.AllowNegative = true;
            this.txtNumeroDesde.AutoSelectText = true;
            this.txtNumeroDesde.AutoTab = true;
            this.txtNumeroDesde.BackColor = System.Drawing.Color.White;
            this.txtNumeroDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroDesde.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumeroDesde.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroDesde.Location = new System.Drawing.Point(52, 32);
            this.txtNumeroDesde.Monto = 0M;
            this.txtNumeroDesde.Name = "txtNumeroDesde";
            this.txtNumeroDesde.NumericPrecision = 50;
            this.txtNumeroDesde.NumericScaleOnFocus = 0;
            this.txtNumeroDesde.NumericScaleOnLostFocus = 0;
            this.txtNumeroDesde.NumericValue = 0M;
            this.txtNumeroDesde.Size = new System.Drawing.Size(70, 21);
            this.txtNumeroDesde.TabIndex = 0;
            this.txtNumeroDesde.Text = "0";
            this.txtNumeroDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroDesde.ZeroIsValid = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkAnulados);
            this.groupBox2.Controls.Add(this.cboComprobantes);
            this.groupBox2.Location = new System.Drawing.Point(12, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 73);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Comprobante";
            // 
            // chkAnulados
            // 
            this.chkAnulados.AutoSize = true;
            this.chkAnulados.Location = new System.Drawing.Point(22, 46);
            this.chkAnulados.Name = "chkAnulados";
            this.chkAnulados.Size = new System.Drawing.Size(132, 17);
            this.chkAnulados.TabIndex = 1;
            this.chkAnulados.Text = "Documentos anulados";
            this.chkAnulados.UseVisualStyleBackColor = true;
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
            this.grcFecha,
            this.Fecha,
            this.grcFechaEntrega,
            this.grcFechaSalida,
            this.grcNombreEstadoDocumento,
            this.Docuemnto,
            this.transportista_cdr,
            this.grcTerceroNombre,
            this.grcPlacaTransportista});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 87);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 284);
            this.grdDetalle.TabIndex = 5;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdDetalle_CellFormatting);
            // 
            // grcFecha
            // 
            this.grcFecha.DataPropertyName = "Fecha";
            this.grcFecha.HeaderText = "Fecha";
            this.grcFecha.Name = "grcFecha";
            this.grcFecha.Width = 62;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle2.Format = "d";
            this.Fecha.DefaultCellStyle = dataGridViewCellStyle2;
            this.Fecha.FillWeight = 70F;
            this.Fecha.HeaderText = "Fecha Emisión";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Fecha.Width = 74;
            // 
            // grcFechaEntrega
            // 
            this.grcFechaEntrega.DataPropertyName = "FechaEntrega";
            dataGridViewCellStyle3.Format = "d";
            this.grcFechaEntrega.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcFechaEntrega.HeaderText = "Fecha Entrega";
            this.grcFechaEntrega.Name = "grcFechaEntrega";
            this.grcFechaEntrega.Width = 94;
            // 
            // grcFechaSalida
            // 
            this.grcFechaSalida.DataPropertyName = "FechaSalida";
            dataGridViewCellStyle4.Format = "d";
            this.grcFechaSalida.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaSalida.HeaderText = "Fecha Salida";
            this.grcFechaSalida.Name = "grcFechaSalida";
            this.grcFechaSalida.Width = 87;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.Width = 65;
            // 
            // Docuemnto
            // 
            this.Docuemnto.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Docuemnto.DefaultCellStyle = dataGridViewCellStyle5;
            this.Docuemnto.FillWeight = 70F;
            this.Docuemnto.HeaderText = "Número";
            this.Docuemnto.Name = "Docuemnto";
            this.Docuemnto.ReadOnly = true;
            this.Docuemnto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Docuemnto.Width = 50;
            // 
            // transportista_cdr
            // 
            this.transportista_cdr.DataPropertyName = "IdentificacionTercero";
            this.transportista_cdr.FillWeight = 150F;
            this.transportista_cdr.HeaderText = "Identificación";
            this.transportista_cdr.Name = "transportista_cdr";
            this.transportista_cdr.ReadOnly = true;
            this.transportista_cdr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.transportista_cdr.Width = 76;
            // 
            // grcTerceroNombre
            // 
            this.grcTerceroNombre.DataPropertyName = "NombreTercero";
            this.grcTerceroNombre.FillWeight = 150F;
            this.grcTerceroNombre.HeaderText = "Transportista";
            this.grcTerceroNombre.Name = "grcTerceroNombre";
            this.grcTerceroNombre.ReadOnly = true;
            this.grcTerceroNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTerceroNombre.Width = 74;
            // 
            // grcPlacaTransportista
            // 
            this.grcPlacaTransportista.DataPropertyName = "Placa";
            this.grcPlacaTransportista.HeaderText = "Placa";
            this.grcPlacaTransportista.Name = "grcPlacaTransportista";
            this.grcPlacaTransportista.Width = 59;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.ImagePadding = 2;
            this.btnImprimir.Location = new System.Drawing.Point(441, 398);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 5;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.ImagePadding = 2;
            this.btnGenerar.Location = new System.Drawing.Point(696, 402);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 4;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(110, 402);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(119, 21);
            this.cboPuntosEmision.TabIndex = 68;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 405);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "Punto de Emisión:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(-1, 373);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(788, 20);
            this.txtInfo.TabIndex = 132;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmConsultaComprobantesDespacho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.grpfechas);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpnumeros);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaComprobantesDespacho";
            this.ShowInTaskbar = false;
            this.TabText = "Despachos";
            this.Text = "Despachos";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpfechas.ResumeLayout(false);
            this.grpfechas.PerformLayout();
            this.grpnumeros.ResumeLayout(false);
            this.grpnumeros.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
