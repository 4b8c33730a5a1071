/*
 * Lists production-order formulas in a read-only grid and lets the user add, modify, duplicate or
 * delete them. Rows are filtered by the "Activa" combo and ordered by one of five radio buttons.
 * ConsultarDetalle is the single loader: it picks the business query, keeps the result in the
 * shared list, binds it to the grid and updates the status count. Every filter change and every
 * finished action ends by calling it again. The combo's Tag is a ready flag that holds back
 * reloads while the combo is still being filled. The grid's current row index is used directly as
 * an index into the shared list.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Produccion;
using Ixmezo.Negocio.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Produccion
{
    public class frmMaestroFormulasOrdenesProduccion : Ixmezo.Winforms.Formularios.Maestro
    {
        #region Declaraciones...

        /// <summary>
        /// The last loaded result and the grid's DataSource. Modificar, Duplicar, Eliminar and the
        /// grid handlers read the selected record from it by grid row index, so it must be replaced
        /// only by ConsultarDetalle.
        /// </summary>
        public List<FormulaOrdenProduccion> _FormulaOrdenProduccion;
        #endregion

        #region Métodos...

        /// <summary>
        /// Order matters here. The combo must be filled and its Tag set to true before "S" is
        /// selected, and the filter must have a value before ConsultarDetalle reads it. Selecting
        /// "S" can itself raise SelectedIndexChanged and reload, so the explicit call may run the
        /// same query a second time.
        /// </summary>
        public frmMaestroFormulasOrdenesProduccion()
        {
            try
            {
                InitializeComponent();
                ConsultarActiva();
                cboActivo.SelectedValue = "S";
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tag stays false while DataSource and the members are set. Binding a data source can
        /// change the selected index and raise SelectedIndexChanged, and the handlers would then
        /// query with an incomplete filter. Setting it true at the end enables reloads from the
        /// combo and the radio buttons.
        /// </summary>
        private void ConsultarActiva()
        {
            try
            {
                cboActivo.Tag = false;
                cboActivo.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboActivo.DisplayMember = "nombre";
                cboActivo.ValueMember = "SiNoId";
                cboActivo.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gets the records by combining the combo's SelectedValue (for example "S") with whichever
        /// ordering radio button is checked. The buttons share one group box, so at most one branch
        /// runs. If none is checked, the previous list is bound again unchanged.
        /// </summary>
        public void ConsultarDetalle()
        {
            try
            {
                string Activo = cboActivo.SelectedValue.ToString();
                if (rbtOrdenCodigo.Checked == true)
                {
                    _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenCodigo(Activo);
                }
                if (rbtOrdenarPorNombre.Checked == true)
                {
                    _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenNombre(Activo);
                }
                if (rbtOrdenarPorFechaCreacion.Checked == true)
                {
                    _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenFechaCreacion(Activo);
                }
                if (rbtOrdenarPorFechaRevision.Checked == true)
                {
                    _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenFechaRevision(Activo);
                }
                if (rbtUtlimasUsadas.Checked == true)
                {
                    _FormulaOrdenProduccion = FormulasOrdenesProduccion.Get().ConsultarOrdenUltimasUsadas(Activo);
                }
                grdDetalle.DataSource = _FormulaOrdenProduccion;
                // With 3 records the status bar reads " 3 registro(s) encontrados."
                txtInfo.Text = " " + _FormulaOrdenProduccion.Count.ToString() + " registro(s) encontrados.";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Mantenimiento...
        /// <summary>
        /// Opens the edit form modally in add mode with id 0. The list is reloaded only when the
        /// form reports OkReturn, so a cancelled dialog keeps the current grid and selection.
        /// </summary>
        private void Agregar()
        {
            try
            {
                frmEdicionFormulasOrdenesProduccion fnc = new frmEdicionFormulasOrdenesProduccion(Modo.Agregar, 0);
                fnc.ShowDialog();
                if (fnc.OkReturn) ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The count guard stops indexing into an empty list. The grid is bound to a plain List,
        /// which the grid cannot sort, so CurrentRow.Index points at the same element in
        /// _FormulaOrdenProduccion.
        /// </summary>
        private void Modificar()
        {
            try
            {
                if (_FormulaOrdenProduccion.Count <= 0)
                {
                    MessageBox.Show("El Id a modificar está en blanco y no se puede modificar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                frmEdicionFormulasOrdenesProduccion fnc = new frmEdicionFormulasOrdenesProduccion(Modo.Modificar, _FormulaOrdenProduccion[grdDetalle.CurrentRow.Index].FormulaOrdenProduccionId);
                fnc.ShowDialog();
                if (fnc.OkReturn) ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the business layer to copy the selected record by its id, then reloads so the copy
        /// appears before the confirmation message is shown.
        /// </summary>
        private void Duplicar()
        {
            try
            {

                if (_FormulaOrdenProduccion.Count <= 0)
                {
                    MessageBox.Show("El Id a eliminar está en blanco y no se puede eliminar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                FormulasOrdenesProduccion.Get().Duplicar(_FormulaOrdenProduccion[grdDetalle.CurrentRow.Index].FormulaOrdenProduccionId);
                ConsultarDetalle();
                MessageBox.Show("Registro duplicado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Deletes the selected record by id and reloads, which rebuilds the grid and the enabled
        /// state of the buttons from the new count.
        /// </summary>
        private void Eliminar()
        {
            try
            {

                if (_FormulaOrdenProduccion.Count <= 0)
                {
                    MessageBox.Show("El Id a eliminar está en blanco y no se puede eliminar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                FormulasOrdenesProduccion.Get().Eliminar(_FormulaOrdenProduccion[grdDetalle.CurrentRow.Index].FormulaOrdenProduccionId);

                ConsultarDetalle();
                MessageBox.Show("Registro borrado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {

        }
        #endregion
        #endregion

        #region Eventos...
        #region Demás Eventos...
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Agregar();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        /// <summary>
        /// The context-menu items reuse the button handlers, so both paths share the same guards.
        /// </summary>
        private void tsiModificar_Click(object sender, EventArgs e)
        {
            btnModificar_Click(this, e);
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        private void tsiEliminar_Click(object sender, EventArgs e)
        {
            btnEliminar_Click(this, e);
        }


        /// <summary>
        /// RowIndex is negative for header cells, which are ignored. Moving CurrentCell to the
        /// right-clicked row, here its column 1, makes the context-menu actions work on that row
        /// and not on the row selected before. Select gives the grid focus.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0) return;
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
            grdDetalle.Select();
        }

        /// <summary>
        /// Double-clicking a data row opens it for editing. Header double-clicks (RowIndex -1) and
        /// an empty list do nothing.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Int32 _c = _FormulaOrdenProduccion.Count;
            if (e.RowIndex >= 0 && _c > 0)
            {
                if (string.IsNullOrEmpty(_FormulaOrdenProduccion[grdDetalle.CurrentRow.Index].FormulaOrdenProduccionId.ToString())) return;
                btnModificar_Click(this, null);
            }
        }

        /// <summary>
        /// Runs after each rebind as well as on user selection. When the list is empty, the modify,
        /// print, delete and context-modify actions are disabled, matching their disabled state in
        /// the designer.
        /// </summary>
        private void grdDetalle_SelectionChange(object sender, EventArgs e)
        {
            if (_FormulaOrdenProduccion.Count > 0)
            {
                btnModificar.Enabled = true;
                btnImprimir.Enabled = true;
                tsiEliminar.Enabled = true;
                tsiModificar.Enabled = true;
            }
            else
            {
                btnModificar.Enabled = false;
                btnImprimir.Enabled = false;
                tsiEliminar.Enabled = false;
                tsiModificar.Enabled = false;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
        #endregion

        private void mnuDuplicar_Click(object sender, EventArgs e)
        {
            Duplicar();
        }

        /// <summary>
        /// Changing the ordering raises CheckedChanged on both the button being cleared and the one
        /// being set, so a single switch can run the query twice. The Tag check skips reloads until
        /// the constructor has filled the combo.
        /// </summary>
        private void rbtOrdenCodigo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboActivo.Tag) ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbtOrdenarPorNombre_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboActivo.Tag) ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbtUtlimasUsadas_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboActivo.Tag) ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmMaestroFormulasOrdenesProduccion_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A change of the active filter reloads with the current ordering, but only once
        /// ConsultarActiva has finished binding the combo.
        /// </summary>
        private void cboActiva_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboActivo.Tag) ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbtOrdenarPorFechaCreacion_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboActivo.Tag) ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbtOrdenarPorFechaRevision_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboActivo.Tag) ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        #region Diseñador...
        private Ixmezo.Winforms.Controles.Button btnModificar;
        private Ixmezo.Winforms.Controles.Button btnNuevo;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiEliminar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiModificar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private System.Windows.Forms.ToolStripMenuItem mnuDuplicar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.RadioButton rbtUtlimasUsadas;
        private Ixmezo.Winforms.Controles.RadioButton rbtOrdenCodigo;
        private Ixmezo.Winforms.Controles.RadioButton rbtOrdenarPorFechaRevision;
        private Ixmezo.Winforms.Controles.RadioButton rbtOrdenarPorFechaCreacion;
        private Ixmezo.Winforms.Controles.RadioButton rbtOrdenarPorNombre;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel txtInfo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaCreacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaRevision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcActiva;
        /// <summary>
        /// Selects the active filter value passed to every query. Its Tag holds the boolean ready
        /// flag read by all reload handlers, so Tag must stay a bool.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboActivo;
        private Ixmezo.Winforms.Controles.Label label59;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container along with the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Columns bind by DataPropertyName to properties of
        /// FormulaOrdenProduccion, and the numeric columns use format N2, so 1234.5 displays with
        /// two decimals. "Fecha Creación" is checked before its CheckedChanged handler is attached,
        /// which makes creation date the initial ordering without firing a reload here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaestroFormulasOrdenesProduccion));
            this.btnModificar = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnNuevo = new Ixmezo.Winforms.Controles.Button();
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuDuplicar = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaCreacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaRevision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcActiva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtUtlimasUsadas = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtOrdenCodigo = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtOrdenarPorFechaRevision = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtOrdenarPorFechaCreacion = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtOrdenarPorNombre = new Ixmezo.Winforms.Controles.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.txtInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.cboActivo = new Ixmezo.Winforms.Controles.ComboBox();
            this.label59 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnModificar
            // 
            this.btnModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificar.Enabled = false;
            this.btnModificar.Image = Ixmezo.Winforms.Properties.Resources.Pagina_Blanca_Texto;
            this.btnModificar.ImagePadding = 2;
            this.btnModificar.Location = new System.Drawing.Point(543, 13);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(70, 45);
            this.btnModificar.TabIndex = 1;
            this.btnModificar.Text = "&Modificar";
            this.btnModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Fórmulas de Ordenes de Producción";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNuevo.Image = Ixmezo.Winforms.Properties.Resources.Pagina_Blanca;
            this.btnNuevo.ImagePadding = 2;
            this.btnNuevo.Location = new System.Drawing.Point(467, 13);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(70, 45);
            this.btnNuevo.TabIndex = 0;
            this.btnNuevo.Text = "&Agregar";
            this.btnNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiModificar,
            this.tsiEliminar,
            this.mnuDuplicar});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(126, 70);
            // 
            // tsiModificar
            // 
            this.tsiModificar.Enabled = false;
            this.tsiModificar.Name = "tsiModificar";
            this.tsiModificar.Size = new System.Drawing.Size(125, 22);
            this.tsiModificar.Text = "&Modificar";
            this.tsiModificar.Click += new System.EventHandler(this.tsiModificar_Click);
            // 
            // tsiEliminar
            // 
            this.tsiEliminar.Enabled = false;
            this.tsiEliminar.Name = "tsiEliminar";
            this.tsiEliminar.Size = new System.Drawing.Size(125, 22);
            this.tsiEliminar.Text = "&Eliminar";
            this.tsiEliminar.Click += new System.EventHandler(this.tsiEliminar_Click);
            // 
            // mnuDuplicar
            // 
            this.mnuDuplicar.Name = "mnuDuplicar";
            this.mnuDuplicar.Size = new System.Drawing.Size(125, 22);
            this.mnuDuplicar.Text = "&Duplicar";
            this.mnuDuplicar.Click += new System.EventHandler(this.mnuDuplicar_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(33, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(393, 28);
            this.label2.TabIndex = 11;
            this.label2.Text = "Esta opción le permite agregar/editar las Fórmulas de Ordenes de Producción del sistema.";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Image = Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimir.ImagePadding = 2;
            this.btnImprimir.Location = new System.Drawing.Point(619, 13);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(70, 45);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcFechaCreacion,
            this.grcFechaRevision,
            this.grcCantidad,
            this.grcFactor,
            this.grcTotal,
            this.grcActiva});
            this.grdDetalle.ContextMenuStrip = this.contextMenuGrid;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.Location = new System.Drawing.Point(0, 113);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(704, 263);
            this.grdDetalle.TabIndex = 12;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChange);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "Codigo";
            this.grcCodigo.FillWeight = 13.21858F;
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.ReadOnly = true;
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigo.Width = 46;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.FillWeight = 116.9844F;
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombre.Width = 50;
            // 
            // grcFechaCreacion
            // 
            this.grcFechaCreacion.DataPropertyName = "FechaCreacion";
            this.grcFechaCreacion.HeaderText = "Creación";
            this.grcFechaCreacion.Name = "grcFechaCreacion";
            this.grcFechaCreacion.ReadOnly = true;
            this.grcFechaCreacion.Width = 74;
            // 
            // grcFechaRevision
            // 
            this.grcFechaRevision.DataPropertyName = "FechaRevision";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcFechaRevision.DefaultCellStyle = dataGridViewCellStyle1;
            this.grcFechaRevision.HeaderText = "Revisión";
            this.grcFechaRevision.Name = "grcFechaRevision";
            this.grcFechaRevision.ReadOnly = true;
            this.grcFechaRevision.Width = 73;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.Width = 74;
            // 
            // grcFactor
            // 
            this.grcFactor.DataPropertyName = "Factor";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.grcFactor.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcFactor.HeaderText = "Factor";
            this.grcFactor.Name = "grcFactor";
            this.grcFactor.ReadOnly = true;
            this.grcFactor.Width = 62;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Width = 56;
            // 
            // grcActiva
            // 
            this.grcActiva.DataPropertyName = "Activa";
            this.grcActiva.HeaderText = "Activa";
            this.grcActiva.Name = "grcActiva";
            this.grcActiva.ReadOnly = true;
            this.grcActiva.Width = 62;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbtUtlimasUsadas);
            this.groupBox1.Controls.Add(this.rbtOrdenCodigo);
            this.groupBox1.Controls.Add(this.rbtOrdenarPorFechaRevision);
            this.groupBox1.Controls.Add(this.rbtOrdenarPorFechaCreacion);
            this.groupBox1.Controls.Add(this.rbtOrdenarPorNombre);
            this.groupBox1.Location = new System.Drawing.Point(159, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(534, 44);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ordenar Por";
            // 
            // rbtUtlimasUsadas
            // 
            this.rbtUtlimasUsadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtUtlimasUsadas.AutoSize = true;
            this.rbtUtlimasUsadas.Location = new System.Drawing.Point(422, 17);
            this.rbtUtlimasUsadas.Name = "rbtUtlimasUsadas";
            this.rbtUtlimasUsadas.Size = new System.Drawing.Size(98, 17);
            this.rbtUtlimasUsadas.TabIndex = 4;
            this.rbtUtlimasUsadas.Text = "Últimas Usadas";
            this.rbtUtlimasUsadas.UseVisualStyleBackColor = true;
            this.rbtUtlimasUsadas.CheckedChanged += new System.EventHandler(this.rbtUtlimasUsadas_CheckedChanged);
            // 
            // rbtOrdenCodigo
            // 
            this.rbtOrdenCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtOrdenCodigo.AutoSize = true;
            this.rbtOrdenCodigo.Location = new System.Drawing.Point(31, 17);
            this.rbtOrdenCodigo.Name = "rbtOrdenCodigo";
            this.rbtOrdenCodigo.Size = new System.Drawing.Size(58, 17);
            this.rbtOrdenCodigo.TabIndex = 0;
            this.rbtOrdenCodigo.Text = "Código";
            this.rbtOrdenCodigo.UseVisualStyleBackColor = true;
            this.rbtOrdenCodigo.CheckedChanged += new System.EventHandler(this.rbtOrdenCodigo_CheckedChanged);
            // 
            // rbtOrdenarPorFechaRevision
            // 
            this.rbtOrdenarPorFechaRevision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtOrdenarPorFechaRevision.AutoSize = true;
            this.rbtOrdenarPorFechaRevision.Location = new System.Drawing.Point(302, 17);
            this.rbtOrdenarPorFechaRevision.Name = "rbtOrdenarPorFechaRevision";
            this.rbtOrdenarPorFechaRevision.Size = new System.Drawing.Size(99, 17);
            this.rbtOrdenarPorFechaRevision.TabIndex = 3;
            this.rbtOrdenarPorFechaRevision.Text = "Fecha Revisión";
            this.rbtOrdenarPorFechaRevision.UseVisualStyleBackColor = true;
            this.rbtOrdenarPorFechaRevision.CheckedChanged += new System.EventHandler(this.rbtOrdenarPorFechaRevision_CheckedChanged);
            // 
            // rbtOrdenarPorFechaCreacion
            // 
            this.rbtOrdenarPorFechaCreacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtOrdenarPorFechaCreacion.AutoSize = true;
            this.rbtOrdenarPorFechaCreacion.Checked = true;
            this.rbtOrdenarPorFechaCreacion.Location = new System.Drawing.Point(186, 17);
            this.rbtOrdenarPorFechaCreacion.Name = "rbtOrdenarPorFechaCreacion";
            this.rbtOrdenarPorFechaCreacion.Size = new System.Drawing.Size(100, 17);
            this.rbtOrdenarPorFechaCreacion.TabIndex = 2;
            this.rbtOrdenarPorFechaCreacion.TabStop = true;
            this.rbtOrdenarPorFechaCreacion.Text = "Fecha Creación";
            this.rbtOrdenarPorFechaCreacion.UseVisualStyleBackColor = true;
            this.rbtOrdenarPorFechaCreacion.CheckedChanged += new System.EventHandler(this.rbtOrdenarPorFechaCreacion_CheckedChanged);
            // 
            // rbtOrdenarPorNombre
            // 
            this.rbtOrdenarPorNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtOrdenarPorNombre.AutoSize = true;
            this.rbtOrdenarPorNombre.Location = new System.Drawing.Point(103, 17);
            this.rbtOrdenarPorNombre.Name = "rbtOrdenarPorNombre";
            this.rbtOrdenarPorNombre.Size = new System.Drawing.Size(62, 17);
            this.rbtOrdenarPorNombre.TabIndex = 1;
            this.rbtOrdenarPorNombre.Text = "Nombre";
            this.rbtOrdenarPorNombre.UseVisualStyleBackColor = true;
            this.rbtOrdenarPorNombre.CheckedChanged += new System.EventHandler(this.rbtOrdenarPorNombre_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtInfo});
            this.statusStrip1.Location = new System.Drawing.Point(5, 379);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(691, 22);
            this.statusStrip1.TabIndex = 22;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // txtInfo
            // 
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(0, 17);
            // 
            // cboActivo
            // 
            this.cboActivo.AutoTab = false;
            this.cboActivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivo.ForeColor = System.Drawing.Color.Black;
            this.cboActivo.FormattingEnabled = true;
            this.cboActivo.Location = new System.Drawing.Point(50, 84);
            this.cboActivo.Name = "cboActivo";
            this.cboActivo.Size = new System.Drawing.Size(40, 21);
            this.cboActivo.TabIndex = 299;
            this.cboActivo.TabStop = false;
            this.cboActivo.SelectedIndexChanged += new System.EventHandler(this.cboActiva_SelectedIndexChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(5, 88);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(40, 13);
            this.label59.TabIndex = 298;
            this.label59.Text = "Activa:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMaestroFormulasOrdenesProduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 406);
            this.Controls.Add(this.cboActivo);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.btnModificar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMaestroFormulasOrdenesProduccion";
            this.TabText = "Fórmulas de Producción";
            this.Text = "Fórmulas de Producción";
            this.Load += new System.EventHandler(this.frmMaestroFormulasOrdenesProduccion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
