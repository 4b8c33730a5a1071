/*
 * For one accounting year, production order type and third-party group, the form shows how much of
 * each third party's maximum classified quota is taken per production lot. The three combo boxes
 * are filled at construction. Changing the year or the order type cuts the grid back to its four
 * fixed columns, and the order type also picks the group. A query adds one column per production
 * order of that type dated within the year, plus total and available columns, then binds the first
 * table of the DataSet from the business layer. Cell formatting colors rows from that same
 * DataSet, and the grid can be exported to a chosen folder.
 */
namespace Ixmezo.Winforms.Sistema
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio.Produccion;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Negocio.Winforms;
    using Ixmezo.Utilitarios;
    using Ixmezo.Winforms.Formularios;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class frmConsultaCuposClasificadoProveedor : Maestro
    {
        /// <summary>
        /// Result of the last query. It is bound to the grid and read by row index in
        /// grdDetalle_CellFormatting, so table rows must stay in grid order; every column is
        /// NotSortable, which keeps them aligned. It is null until the first query runs.
        /// </summary>
        private DataSet _Cupos;
        private IContainer components;
        private Ixmezo.Winforms.Controles.Button btnConsultar;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiEliminar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiModificar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;
        private Ixmezo.Winforms.Controles.Button btnExportarExcel;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposOrdenProduccion;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.ComboBox cboEjerciciosContables;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.ComboBox cboGrupoTerceros;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoTercero;
        private DataGridViewTextBoxColumn grcIdentificacionTercero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreTercero;
        /// <summary>
        /// Fixed column bound to the CupoMaximoClasificado data field. Unlike the other three fixed
        /// columns, it is not set read-only.
        /// </summary>
        private DataGridViewTextBoxColumn grcCupoMaximoCompra;
        private FolderBrowserDialog FolderBrowserDialog;
        /// <summary>
        /// The same list instance becomes the exercise combo's DataSource, so the combo's
        /// SelectedIndex indexes straight into it in ConfigurarOrdesProduccion.
        /// </summary>
        private List<EjercicioContable> _EjercicioContable = new List<EjercicioContable>();

        /// <summary>
        /// The combos must be filled before any selection is made, because the handlers read
        /// SelectedValue from all of them.
        /// </summary>
        public frmConsultaCuposClasificadoProveedor()
        {
            this.InitializeComponent();
            this.ConsultarEjerciciosContables();
            this.ConsultarGruposTerceros();
            this.ConsultarTiposOrdenProduccion();
            // Tag serves as an enable flag for the SelectedIndexChanged handlers: while it is
            // false, a selection change does not reset the grid. Convert.ToBoolean of a null Tag
            // also gives false.
            this.cboEjerciciosContables.Tag = false;
            // Preselects the exercise whose year equals the year of the business layer's current
            // date. If none matches, the item chosen by data binding stays selected.
            List<EjercicioContable> list = EjerciciosContables.Get().ConsultarPorEjercicio(Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Year);
            if (list.Count > 0)
            {
                this.cboEjerciciosContables.SelectedValue = list[0].Ejercicio;
            }
            this.cboEjerciciosContables.Tag = true;
            this.cboTiposOrdenProduccion.SelectedIndex = 0;
            // Called directly because assigning index 0 raises no SelectedIndexChanged when
            // binding has already selected the first item. The call sets the group and resets the
            // grid to its fixed columns.
            this.cboTiposOrdenProduccion_SelectedIndexChanged(this, null);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero tercero = new frmConsultaTercero(0, null);
                tercero.ShowDialog();
                if (tercero.OkReturn)
                {
                    // ValReturn goes through text to an integer, so a non-numeric value throws and
                    // is shown by the catch below.
                    this.BuscarTercero(Convert.ToInt32(tercero.ValReturn.ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                this.ConsultarDetalle();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.FolderBrowserDialog.Description = "Seleccione el directorio para guardar el archivo.";
                this.FolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                this.FolderBrowserDialog.ShowNewFolderButton = false;
                if (this.FolderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    string selectedPath = this.FolderBrowserDialog.SelectedPath;
                    this.GenerarXLS(selectedPath);
                    // Explorer opens on the chosen folder only after GenerarXLS returns. If the
                    // export throws, neither Explorer nor the success message appears.
                    System.Diagnostics.Process.Start("explorer.exe", selectedPath);
                    MessageBox.Show("Archivos exportado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The DialogResult is compared as text. Any answer other than No goes on to Modificar,
            // and with YesNo buttons that means only Yes.
            if ((MessageBox.Show("¿Desea guardar los cambios?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) + "") != "No")
            {
                this.Modificar();
            }
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            this.Modificar();
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.ConsultarDetalle();
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frmMaestroTercero_Activated(object sender, EventArgs e)
        {
        }

        private void cboEjerciciosContables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a combo is being filled or preselected, so binding does not clear the
            // grid halfway through.
            if (Convert.ToBoolean(this.cboEjerciciosContables.Tag))
            {
                this.ResetOrdesProduccion();
            }
        }

        private void cboTiposOrdenProduccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(this.cboTiposOrdenProduccion.Tag))
            {
                // Looks up the groups linked to the chosen order type and selects the first. The
                // group combo is disabled, so this is the only path that changes it. With no
                // match, the previous group stays selected.
                List<GrupoTercero> list = GrupoTerceroPorTipoOrdenProduccion.Get().ConsultarPorTipoOrdenProduccion(Convert.ToInt32(this.cboTiposOrdenProduccion.SelectedValue.ToString()));
                if (list.Count > 0)
                {
                    this.cboGrupoTerceros.SelectedValue = list[0].GrupoTerceroId;
                }
                this.ResetOrdesProduccion();
            }
        }

        /// <summary>
        /// Rebuilds the grid columns for the current year and order type: the four fixed columns,
        /// one editable column per production order, then the total and available columns. Errors
        /// appear in a message box and leave only the columns added so far.
        /// </summary>
        private void ConfigurarOrdesProduccion()
        {
            try
            {
                this.ResetOrdesProduccion();
                // The index is valid because _EjercicioContable is the combo's DataSource. With no
                // selection the index is -1, and the access throws into the catch.
                System.DateTime fechaInicial = new System.DateTime(this._EjercicioContable[this.cboEjerciciosContables.SelectedIndex].Ejercicio, 1, 1);
                // For an exercise year Y the range runs from 1 January Y to 31 December Y,
                // covering the whole calendar year.
                System.DateTime fechaFinal = new System.DateTime(this._EjercicioContable[this.cboEjerciciosContables.SelectedIndex].Ejercicio, 12, 0x1f);
                foreach (ComprobantesOrdenesProduccion produccion in OrdenesProduccion.Get().ConsultarComprobantesPorTipoPorFecha(Convert.ToInt32(this.cboTiposOrdenProduccion.SelectedValue.ToString()), fechaInicial, fechaFinal, false))
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    // The name and DataPropertyName must equal the DataSet column for that order,
                    // CupoClasificado followed by the order id. For example, id 57 gives
                    // CupoClasificado57. A column with no matching field shows no data after
                    // binding.
                    column.DataPropertyName = "CupoClasificado" + produccion.OrdenProduccionId.ToString();
                    style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    style.Format = "N2";
                    column.DefaultCellStyle = style;
                    // The lot number, with a leading space, is the only header text, so two orders
                    // with the same lot look alike.
                    column.HeaderText = " " + produccion.Lote;
                    column.Name = "CupoClasificado" + produccion.OrdenProduccionId.ToString();
                    column.Width = 50;
                    column.ReadOnly = false;
                    column.Visible = true;
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.grdDetalle.Columns.Add(column);
                }
                // The total and available columns are added after all order columns, so they
                // always end the row.
                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                column2.DataPropertyName = "CupoClasificado";
                style2.Alignment = DataGridViewContentAlignment.MiddleRight;
                style2.Format = "N2";
                style2.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
                column2.DefaultCellStyle = style2;
                column2.HeaderText = "Cupo Clasificado";
                column2.Name = "CupoClasificado";
                column2.Width = 50;
                column2.ReadOnly = false;
                column2.Visible = true;
                column2.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                column3.DataPropertyName = "CupoDisponible";
                style3.Alignment = DataGridViewContentAlignment.MiddleRight;
                style3.Format = "N2";
                style3.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
                column3.DefaultCellStyle = style3;
                column3.HeaderText = "Cupo Disponible";
                column3.Name = "CupoDisponible";
                column3.Width = 50;
                column3.ReadOnly = false;
                column3.Visible = true;
                column3.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.grdDetalle.Columns.Add(column2);
                this.grdDetalle.Columns.Add(column3);
                this.grdDetalle.Refresh();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs the full query: it rebuilds the columns, then fetches quotas by exercise, group and
        /// order type and binds them. Errors, including a missing selection in any combo, are shown
        /// here and never reach the callers.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                // The columns must exist before binding, so the grid can map DataSet columns onto
                // them by DataPropertyName.
                this.ConfigurarOrdesProduccion();
                this._Cupos = CuposPorTipoOrdenProduccionPorTerceroProveedor.Get().ConsultarLotesPorEjercicio(Convert.ToInt32(this.cboEjerciciosContables.SelectedValue.ToString()), Convert.ToInt32(this.cboGrupoTerceros.SelectedValue.ToString()), Convert.ToInt32(this.cboTiposOrdenProduccion.SelectedValue.ToString()));
                this.grdDetalle.DataSource = this._Cupos;
                this.grdDetalle.DataMember = this._Cupos.Tables[0].TableName;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ConsultarEjerciciosContables()
        {
            try
            {
                this._EjercicioContable = EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();
                // Setting DataSource raises SelectedIndexChanged, so the flag stays false until
                // binding is done.
                this.cboEjerciciosContables.Tag = false;
                this.cboEjerciciosContables.DataSource = this._EjercicioContable;
                this.cboEjerciciosContables.DisplayMember = "Descripcion";
                this.cboEjerciciosContables.ValueMember = "Ejercicio";
                this.cboEjerciciosContables.Tag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ConsultarGruposTerceros()
        {
            try
            {
                this.cboGrupoTerceros.Tag = false;
                this.cboGrupoTerceros.DataSource = GruposTercero.Get().ConsultarOrdenCodigo(false, true);
                this.cboGrupoTerceros.DisplayMember = "Nombre";
                this.cboGrupoTerceros.ValueMember = "GrupoTerceroId";
                this.cboGrupoTerceros.Tag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ConsultarTiposOrdenProduccion()
        {
            try
            {
                this.cboTiposOrdenProduccion.Tag = false;
                this.cboTiposOrdenProduccion.DataSource = TiposOrdenProduccion.Get().ConsultarOrdenNombreProductos();
                this.cboTiposOrdenProduccion.DisplayMember = "Nombre";
                this.cboTiposOrdenProduccion.ValueMember = "TipoOrdenProduccionId";
                this.cboTiposOrdenProduccion.Tag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Moves the current cell to column 1 of the right-clicked row, so the menu acts on
                // that row. Header clicks have RowIndex -1 and are ignored.
                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[1];
                this.grdDetalle.Select();
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Colors every cell of a row from that row's values in _Cupos. Violet means no quota is
        /// available, and orange means more than 75 percent of the maximum is classified.
        /// </summary>
        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (this._Cupos.Tables[0].Rows.Count > 0)
                {
                    decimal cupoClasificado = 0.00M;
                    // Names are lowercase here. DataTable column lookup falls back to a
                    // case-insensitive match when only one column fits, so these reach
                    // CupoMaximoClasificado and the others.
                    decimal cupoMaximo = Convert.ToDecimal(this._Cupos.Tables[0].Rows[e.RowIndex]["cupoMaximoClasificado"].ToString());
                    // A maximum of zero or less is never colored, which also keeps the division
                    // below from dividing by zero.
                    if (cupoMaximo > 0)
                    {
                        cupoClasificado = Convert.ToDecimal(this._Cupos.Tables[0].Rows[e.RowIndex]["cupoClasificado"].ToString());
                        // The exhausted check comes first, so a row with nothing available is
                        // violet whatever its percentage.
                        if (Convert.ToDecimal(this._Cupos.Tables[0].Rows[e.RowIndex]["cupoDisponible"].ToString()) <= 0M)
                        {
                            e.CellStyle.ForeColor = Color.Black;
                            e.CellStyle.BackColor = Color.Violet;
                        }
                        else if (Math.Round((cupoClasificado / cupoMaximo) * 100M, 2, MidpointRounding.AwayFromZero) > 75M)
                        {
                            // Reached when the available quota is positive and the share exceeds
                            // 75 after rounding to two places. A maximum of 1000 with 760
                            // classified gives 76.00, which is orange. With 750 it gives 75.00,
                            // which is not over 75, so default colors remain.
                            e.CellStyle.ForeColor = Color.Black;
                            e.CellStyle.BackColor = Color.Orange;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Strips every dynamic column and restores the four designer columns in their fixed order,
        /// so column index 1 stays the identification column.
        /// </summary>
        private void ResetOrdesProduccion()
        {
            try
            {
                this.grdDetalle.Columns.Clear();
                this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] { this.grcCodigoTercero, this.grcIdentificacionTercero, this.grcNombreTercero, this.grcCupoMaximoCompra });
                try
                {
                    // Empties the old rows but keeps the table schema, then rebinds so the grid
                    // shows no stale data. Before the first query _Cupos is null, and the inner
                    // catch lets the column reset finish anyway.
                    this._Cupos.Tables[0].Rows.Clear();
                    this.grdDetalle.DataSource = this._Cupos;
                    this.grdDetalle.DataMember = this._Cupos.Tables[0].TableName;
                }
                catch
                {
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void BuscarTercero(int terceroId)
        {
        }

        private void Modificar()
        {
        }

        /// <summary>
        /// Releases the runtime callable wrapper of a COM object and shows any failure with the
        /// full exception text.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception exception)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + exception.ToString());
            }
            finally
            {
                // Runs on success and on failure alike, forcing a full collection after each
                // release.
                GC.Collect();
            }
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose, not from a finalizer, then
        /// defers to the base form.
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
        /// Builds the layout. The grid starts with the same four fixed columns that
        /// ResetOrdesProduccion restores, and the group combo and both context menu items start
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaCuposClasificadoProveedor));
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodigoTercero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcIdentificacionTercero = new DataGridViewTextBoxColumn();
            this.grcNombreTercero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCupoMaximoCompra = new DataGridViewTextBoxColumn();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnConsultar = new Ixmezo.Winforms.Controles.Button();
            this.btnExportarExcel = new Ixmezo.Winforms.Controles.Button();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.cboTiposOrdenProduccion = new Ixmezo.Winforms.Controles.ComboBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.cboEjerciciosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.cboGrupoTerceros = new Ixmezo.Winforms.Controles.ComboBox();
            this.FolderBrowserDialog = new FolderBrowserDialog();
            this.contextMenuGrid.SuspendLayout();
            ((ISupportInitialize)this.grdDetalle).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new ToolStripItem[] { this.tsiModificar, this.tsiEliminar });
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new Size(126, 48);
            // 
            // tsiModificar
            // 
            this.tsiModificar.Enabled = false;
            this.tsiModificar.Name = "tsiModificar";
            this.tsiModificar.Size = new Size(125, 22);
            this.tsiModificar.Text = "&Modificar";
            // 
            // tsiEliminar
            // 
            this.tsiEliminar.Enabled = false;
            this.tsiEliminar.Name = "tsiEliminar";
            this.tsiEliminar.Size = new Size(125, 22);
            this.tsiEliminar.Text = "&Eliminar";
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] { this.grcCodigoTercero, this.grcIdentificacionTercero, this.grcNombreTercero, this.grcCupoMaximoCompra });
            this.grdDetalle.ContextMenuStrip = this.contextMenuGrid;
            this.grdDetalle.GridColor = Color.FromArgb(224, 224, 224);
            this.grdDetalle.Location = new Point(0, 88);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.Size = new Size(710, 229);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grdDetalle_CellFormatting);
            // 
            // grcCodigoTercero
            // 
            this.grcCodigoTercero.DataPropertyName = "CodigoTercero";
            this.grcCodigoTercero.FillWeight = 90F;
            this.grcCodigoTercero.HeaderText = "Código";
            this.grcCodigoTercero.Name = "grcCodigoTercero";
            this.grcCodigoTercero.ReadOnly = true;
            this.grcCodigoTercero.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoTercero.Width = 46;
            // 
            // grcIdentificacionTercero
            // 
            this.grcIdentificacionTercero.DataPropertyName = "IdentificacionTercero";
            this.grcIdentificacionTercero.HeaderText = "Identificación";
            this.grcIdentificacionTercero.Name = "grcIdentificacionTercero";
            this.grcIdentificacionTercero.ReadOnly = true;
            this.grcIdentificacionTercero.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacionTercero.Width = 76;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "NombreTercero";
            this.grcNombreTercero.FillWeight = 250F;
            this.grcNombreTercero.HeaderText = "Nombre";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.ReadOnly = true;
            this.grcNombreTercero.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTercero.Width = 50;
            // 
            // grcCupoMaximoCompra
            // 
            this.grcCupoMaximoCompra.DataPropertyName = "CupoMaximoClasificado";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.grcCupoMaximoCompra.DefaultCellStyle = dataGridViewCellStyle1;
            this.grcCupoMaximoCompra.HeaderText = "Cupo Clasificado";
            this.grcCupoMaximoCompra.Name = "grcCupoMaximoCompra";
            this.grcCupoMaximoCompra.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCupoMaximoCompra.Width = 83;
            // 
            // label2
            // 
            this.label2.BackColor = SystemColors.Control;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(28, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(261, 32);
            this.label2.TabIndex = 5;
            this.label2.Text = "Esta opción le permite configurar consultar los cupos máximos de producto clasificado.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = SystemColors.Control;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(28, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(108, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Cupos Clasificado";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new Point(8, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnConsultar.ImagePadding = 2;
            this.btnConsultar.Location = new Point(494, 323);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new Size(80, 25);
            this.btnConsultar.TabIndex = 19;
            this.btnConsultar.Text = "Consul&tar";
            this.btnConsultar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnConsultar.UseVisualStyleBackColor = true;
            this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExportarExcel.Image = (Image)resources.GetObject("btnExportarExcel.Image");
            this.btnExportarExcel.ImagePadding = 2;
            this.btnExportarExcel.Location = new Point(578, 323);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new Size(125, 25);
            this.btnExportarExcel.TabIndex = 210;
            this.btnExportarExcel.Text = "Exportar a Excel";
            this.btnExportarExcel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnExportarExcel.UseVisualStyleBackColor = true;
            this.btnExportarExcel.Click += new EventHandler(this.btnExportarExcel_Click);
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(432, 39);
            this.label4.Name = "label4";
            this.label4.Size = new Size(31, 13);
            this.label4.TabIndex = 274;
            this.label4.Text = "Tipo:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboTiposOrdenProduccion
            // 
            this.cboTiposOrdenProduccion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboTiposOrdenProduccion.AutoTab = false;
            this.cboTiposOrdenProduccion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTiposOrdenProduccion.FormattingEnabled = true;
            this.cboTiposOrdenProduccion.Location = new Point(471, 34);
            this.cboTiposOrdenProduccion.Name = "cboTiposOrdenProduccion";
            this.cboTiposOrdenProduccion.Size = new Size(232, 21);
            this.cboTiposOrdenProduccion.TabIndex = 273;
            this.cboTiposOrdenProduccion.SelectedIndexChanged += new EventHandler(this.cboTiposOrdenProduccion_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(529, 13);
            this.label7.Name = "label7";
            this.label7.Size = new Size(50, 13);
            this.label7.TabIndex = 276;
            this.label7.Text = "Ejercicio:";
            // 
            // cboEjerciciosContables
            // 
            this.cboEjerciciosContables.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboEjerciciosContables.AutoTab = false;
            this.cboEjerciciosContables.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEjerciciosContables.FormattingEnabled = true;
            this.cboEjerciciosContables.Location = new Point(585, 10);
            this.cboEjerciciosContables.Name = "cboEjerciciosContables";
            this.cboEjerciciosContables.Size = new Size(119, 21);
            this.cboEjerciciosContables.TabIndex = 275;
            this.cboEjerciciosContables.SelectedIndexChanged += new EventHandler(this.cboEjerciciosContables_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(387, 64);
            this.label3.Name = "label3";
            this.label3.Size = new Size(39, 13);
            this.label3.TabIndex = 278;
            this.label3.Text = "Grupo:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboGrupoTerceros
            // 
            this.cboGrupoTerceros.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboGrupoTerceros.AutoTab = false;
            this.cboGrupoTerceros.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGrupoTerceros.Enabled = false;
            this.cboGrupoTerceros.FormattingEnabled = true;
            this.cboGrupoTerceros.Location = new Point(432, 61);
            this.cboGrupoTerceros.Name = "cboGrupoTerceros";
            this.cboGrupoTerceros.Size = new Size(270, 21);
            this.cboGrupoTerceros.TabIndex = 277;
            // 
            // frmConsultaCuposClasificadoProveedor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(710, 352);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboGrupoTerceros);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboEjerciciosContables);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboTiposOrdenProduccion);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.btnConsultar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmConsultaCuposClasificadoProveedor";
            this.TabText = "Cupos de Clasificado";
            this.Text = "Consulta de Cupos de Producto Clasificado";
            this.Activated += new EventHandler(this.frmMaestroTercero_Activated);
            this.contextMenuGrid.ResumeLayout(false);
            ((ISupportInitialize)this.grdDetalle).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
