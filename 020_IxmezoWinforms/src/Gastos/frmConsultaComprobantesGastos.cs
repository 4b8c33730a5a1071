/*
 * Lets the user query expense vouchers for one user within a date range, optionally including
 * annulled documents, and list them in a grid. The constructor fills the user combo and pre-fills
 * both dates from Entorno.Variables. The Generar button runs ConsultarDetalle, which checks the
 * inputs, fetches the list from the business layer and binds it to the grid. It also stores the
 * list in _Gastos and its count in iRegCount. A double-click on a row uses both of those to open
 * that voucher's detail in a modal dialog.
 */
#region

using System;
using System.Windows.Forms;
using Ixmezo.Configuracion;

#endregion

namespace Ixmezo.Winforms.Gastos
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Ixmezo.Clases;

    public class frmConsultaComprobantesGastos : WinFormsUI.Docking.DockContent
    {
        #region Definiciones

        /// <summary>
        /// Result of the latest query. Grid rows are matched to its items by position, so it must
        /// stay in the same order as the bound rows.
        /// </summary>
        public List<ComprobantesGasto> _Gastos;
        public Controles.DateBox txtFechaDesde;
        private Controles.Button btnfechadesde;
        public Controles.DateBox txtFechaHasta;
        private Controles.Button btnfechahasta;
        private Controles.Label label2;
        private Controles.Label label3;
        private Controles.GroupBox grpfechas;
        private Controles.Label txtstatus;
        public Controles.DataGridView grdDetalle;
        private Controles.ComboBox cboUsuarios;
        private Controles.CheckBox chkAnulados;
        private Controles.Button btnImprimir;
        private Controles.Button btnSalir;
        private Controles.Button btnGenerar;
        private Controles.GroupBox groupBox2;
        private Controles.DataGridViewTextBoxColumn grcNumero;
        private DataGridViewTextBoxColumn grcFechaDocumento;
        private Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private DataGridViewTextBoxColumn grcIdentificacionTercero;
        private DataGridViewTextBoxColumn grcNombreTercero;
        private DataGridViewTextBoxColumn grcConcepto;
        private DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private DataGridViewTextBoxColumn grcSubtotal;
        private DataGridViewTextBoxColumn grcDescuento;
        private DataGridViewTextBoxColumn grcIVA;
        private Controles.DataGridViewTextBoxColumn grcTotal;
        private int TerceroId = 0;
        /// <summary>
        /// Row count from the latest query. It stays 0 until a query has run, and the double-click
        /// handler does nothing while it is 0.
        /// </summary>
        private int iRegCount = 0;
        /// <summary>
        /// Replaced with a new instance on every query, so the grid rebinds to the new list.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        private IContainer components = null;
        #endregion

        #region Constructores/Destructores

        /// <summary>
        /// Inicializar el formulario
        /// </summary>
        public frmConsultaComprobantesGastos()
        {
            try
            {
                // El diseñador requiere esta llamada.
                InitializeComponent();
                // ConsultarUsuarios catches and reports its own errors, so the dates below are
                // still set if loading the users fails.
                this.ConsultarUsuarios();
                this.txtFechaDesde.Text = Ixmezo.Entorno.Variables.FechaDesde.ToShortDateString();
                this.txtFechaHasta.Text = Ixmezo.Entorno.Variables.FechaHasta.ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta la lista de usuarios habilitados
        /// </summary>
        private void ConsultarUsuarios()
        {
            try
            {
                // The combo shows Nombre, and its SelectedValue is the UsuarioId that
                // ConsultarDetalle later reads.
                this.cboUsuarios.DataSource = Ixmezo.Negocio.Sistema.Usuarios.Get().ConsultarOrdenCodigo();
                this.cboUsuarios.DisplayMember = "Nombre";
                this.cboUsuarios.ValueMember = "UsuarioId";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        
        /// <summary>
        /// Consulta el resultado de la consulta y la muestra en ella Vista
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                
                int UsuarioId = 0;

                // SelectedIndex is -1 when nothing is selected. UsuarioId then stays 0, and the
                // check below rejects it.
                if (cboUsuarios.SelectedIndex >= 0)
                {
                    UsuarioId = Convert.ToInt32(cboUsuarios.SelectedValue);
                }

                if (UsuarioId <= 0)
                {
                    MessageBox.Show("Seleccione un comprobante...",
                        Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return false;
                }

                // Only an empty text is caught here. A partly typed date makes Convert.ToDateTime
                // throw further down, and the catch reports the error and returns false.
                if (string.IsNullOrEmpty(this.txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaDesde.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(this.txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaHasta.Focus();
                    return false;
                }

                

                // The last argument passes the "Documentos anulados" checkbox state to the query.
                _Gastos = Ixmezo.Negocio.Gastos.Gastos.Get().ConsultarComprobantesPorUsuarioPorFecha(UsuarioId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text), chkAnulados.Checked);

                this._BindingSource = new BindingSource();
                this._BindingSource.DataSource = _Gastos;
                iRegCount = _Gastos.Count;

                // For example, 3 rows give the text " 3 registro(s) encontrados.".
                this.txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                grdDetalle.DataSource = _BindingSource;
                // Makes the grid re-read the data source.
                _BindingSource.ResetBindings(false);

                // Returns true only when rows were found. False covers both a validation stop and
                // an empty result.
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
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region Eventos de formulario

        #region Botones
        
        /// <summary>
        /// Botón de búsquedas
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // The calendar is opened on the current text, and the chosen DateTime is written back
            // as a short date.
            this.txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            this.txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaHasta.Text).ToShortDateString();
        }
        
        
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                // The caller cannot tell the cases apart, so this message follows every false
                // result, including the validation messages above.
                if (!ConsultarDetalle())
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.",
                       Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK,
                       MessageBoxIcon.Information);
                    
                    return;
                }
                else
                {
                    // Moves focus to the grid so the user can browse the results straight away.
                    grdDetalle.Select();       
                }

                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion


        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int UsuarioId = Convert.ToInt32(this.cboUsuarios.SelectedValue);

                // Nothing has been loaded yet, so there is no list entry to open.
                if (iRegCount <= 0)
                {
                    return;
                }

                // The current row index is used as an index into _Gastos. This holds because the
                // grid is bound to that list and its columns are NotSortable. For example, row 2
                // opens _Gastos[2].GastoId.
                frmConsultaGasto _frmConsultaGasto = new frmConsultaGasto(_Gastos[grdDetalle.CurrentRow.Index].GastoId);

                _frmConsultaGasto.ShowDialog(this);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Re-runs the query with null event arguments whenever this handler fires.
        /// </summary>
        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnGenerar_Click(this, null);
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A negative RowIndex means the column header, which has no row to select.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Moves the current cell to the third column of the right-clicked row, so that row
            // becomes the selected one. For example, right-clicking row 4 selects row 4.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            grdDetalle.Select();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador

        /// <summary>
        /// Builds the layout. Each grid column's DataPropertyName names the ComprobantesGasto
        /// property it displays, and the four amount columns are formatted as N2. Both date boxes
        /// use the mask 00/00/0000. The print and exit buttons start hidden, and print also starts
        /// disabled until a query returns rows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNumero = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEstado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSubtotal = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloDescuento = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloIVA = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTotal = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaComprobantesGastos));
            this.cboUsuarios = new Controles.ComboBox();
            this.groupBox2 = new Controles.GroupBox();
            this.chkAnulados = new Controles.CheckBox();
            this.grdDetalle = new Controles.DataGridView();
            this.btnImprimir = new Controles.Button();
            this.btnSalir = new Controles.Button();
            this.btnGenerar = new Controles.Button();
            this.txtstatus = new Controles.Label();
            this.grpfechas = new Controles.GroupBox();
            this.label3 = new Controles.Label();
            this.label2 = new Controles.Label();
            this.btnfechahasta = new Controles.Button();
            this.txtFechaHasta = new Controles.DateBox();
            this.btnfechadesde = new Controles.Button();
            this.txtFechaDesde = new Controles.DateBox();
            this.grcNumero = new Controles.DataGridViewTextBoxColumn();
            this.grcFechaDocumento = new DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Controles.DataGridViewTextBoxColumn();
            this.grcIdentificacionTercero = new DataGridViewTextBoxColumn();
            this.grcNombreTercero = new DataGridViewTextBoxColumn();
            this.grcConcepto = new DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new DataGridViewTextBoxColumn();
            this.grcSubtotal = new DataGridViewTextBoxColumn();
            this.grcDescuento = new DataGridViewTextBoxColumn();
            this.grcIVA = new DataGridViewTextBoxColumn();
            this.grcTotal = new Controles.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.grpfechas.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboUsuarios
            // 
            this.cboUsuarios.AutoTab = false;
            this.cboUsuarios.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUsuarios.FormattingEnabled = true;
            this.cboUsuarios.Location = new Point(22, 19);
            this.cboUsuarios.Name = "cboUsuarios";
            this.cboUsuarios.Size = new Size(182, 21);
            this.cboUsuarios.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkAnulados);
            this.groupBox2.Controls.Add(this.cboUsuarios);
            this.groupBox2.Location = new Point(12, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(224, 73);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Usuario";
            // 
            // chkAnulados
            // 
            this.chkAnulados.AutoSize = true;
            this.chkAnulados.Location = new Point(22, 46);
            this.chkAnulados.Name = "chkAnulados";
            this.chkAnulados.Size = new Size(132, 17);
            this.chkAnulados.TabIndex = 1;
            this.chkAnulados.Text = "Documentos anulados";
            this.chkAnulados.UseVisualStyleBackColor = true;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
                this.grcNumero,
                this.grcFechaDocumento,
                this.grcFechaEmision,
                this.grcIdentificacionTercero,
                this.grcNombreTercero,
                this.grcConcepto,
                this.grcNombreEstadoDocumento,
                this.grcSubtotal,
                this.grcDescuento,
                this.grcIVA,
                this.grcTotal});
            this.grdDetalle.GridColor = Color.FromArgb(224, 224, 224);
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new Point(-1, 84);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdDetalle.RowTemplate.Height = 22;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new Size(789, 285);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Location = new Point(508, 401);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(80, 25);
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSalir.DialogResult = DialogResult.Cancel;
            this.btnSalir.Location = new Point(365, 402);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(80, 25);
            this.btnSalir.TabIndex = 6;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Visible = false;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnGenerar.Location = new Point(699, 402);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new EventHandler(this.btnGenerar_Click);
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtstatus.BackColor = SystemColors.Info;
            this.txtstatus.BorderStyle = BorderStyle.Fixed3D;
            this.txtstatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtstatus.ForeColor = Color.Black;
            this.txtstatus.Location = new Point(-2, 369);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new Size(788, 20);
            this.txtstatus.TabIndex = 131;
            this.txtstatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grpfechas
            // 
            this.grpfechas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpfechas.Controls.Add(this.label3);
            this.grpfechas.Controls.Add(this.label2);
            this.grpfechas.Controls.Add(this.btnfechahasta);
            this.grpfechas.Controls.Add(this.txtFechaHasta);
            this.grpfechas.Controls.Add(this.btnfechadesde);
            this.grpfechas.Controls.Add(this.txtFechaDesde);
            this.grpfechas.Location = new Point(461, 7);
            this.grpfechas.Name = "grpfechas";
            this.grpfechas.Size = new Size(318, 71);
            this.grpfechas.TabIndex = 2;
            this.grpfechas.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(166, 36);
            this.label3.Name = "label3";
            this.label3.Size = new Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 36);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new Point(285, 29);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            this.btnfechahasta.Click += new EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = Color.White;
            this.txtFechaHasta.Cursor = Cursors.IBeam;
            this.txtFechaHasta.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.World);
            this.txtFechaHasta.Location = new Point(207, 31);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new Point(134, 29);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            this.btnfechadesde.Click += new EventHandler(this.btnFechaDesde_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = Color.White;
            this.txtFechaDesde.Cursor = Cursors.IBeam;
            this.txtFechaDesde.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.World);
            this.txtFechaDesde.Location = new Point(52, 32);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = HorizontalAlignment.Right;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            estiloNumero.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = estiloNumero;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Numero";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "Fecha";
            this.grcFechaDocumento.HeaderText = "Fecha Documento";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.ReadOnly = true;
            this.grcFechaDocumento.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcFechaDocumento.Width = 91;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "fechaemision";
            this.grcFechaEmision.FillWeight = 50F;
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.ReadOnly = true;
            this.grcFechaEmision.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmision.Width = 74;
            // 
            // grcIdentificacionTercero
            // 
            this.grcIdentificacionTercero.DataPropertyName = "IdentificacionTercero";
            this.grcIdentificacionTercero.FillWeight = 70F;
            this.grcIdentificacionTercero.HeaderText = "IdentificacionTercero";
            this.grcIdentificacionTercero.Name = "grcIdentificacionTercero";
            this.grcIdentificacionTercero.ReadOnly = true;
            this.grcIdentificacionTercero.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacionTercero.Width = 113;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "nombreTercero";
            this.grcNombreTercero.HeaderText = "Proveedor";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.ReadOnly = true;
            this.grcNombreTercero.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTercero.Width = 62;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            estiloEstado.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.grcNombreEstadoDocumento.DefaultCellStyle = estiloEstado;
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.ReadOnly = true;
            this.grcNombreEstadoDocumento.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 46;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            estiloSubtotal.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloSubtotal.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = estiloSubtotal;
            this.grcSubtotal.FillWeight = 50F;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.ReadOnly = true;
            this.grcSubtotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotal.Width = 52;
            // 
            // grcDescuento
            // 
            this.grcDescuento.DataPropertyName = "Descuento";
            estiloDescuento.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloDescuento.Format = "N2";
            this.grcDescuento.DefaultCellStyle = estiloDescuento;
            this.grcDescuento.FillWeight = 50F;
            this.grcDescuento.HeaderText = "Descuento";
            this.grcDescuento.Name = "grcDescuento";
            this.grcDescuento.ReadOnly = true;
            this.grcDescuento.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcDescuento.Width = 65;
            // 
            // grcIVA
            // 
            this.grcIVA.DataPropertyName = "IVA";
            estiloIVA.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloIVA.Format = "N2";
            this.grcIVA.DefaultCellStyle = estiloIVA;
            this.grcIVA.FillWeight = 50F;
            this.grcIVA.HeaderText = "IVA";
            this.grcIVA.Name = "grcIVA";
            this.grcIVA.ReadOnly = true;
            this.grcIVA.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcIVA.Width = 30;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "total";
            estiloTotal.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloTotal.Format = "N2";
            this.grcTotal.DefaultCellStyle = estiloTotal;
            this.grcTotal.FillWeight = 50F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // frmConsultaComprobantesGastos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnSalir;
            this.ClientSize = new Size(788, 435);
            this.Controls.Add(this.grpfechas);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaComprobantesGastos";
            this.ShowInTaskbar = false;
            this.TabText = "Comprobantes emitidos";
            this.Text = "Comprobantes emitidos";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.grdDetalle)).EndInit();
            this.grpfechas.ResumeLayout(false);
            this.grpfechas.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
