/*
 * Shows the feeding-table rows for the breed picked in a combo box in a read-only grid, and lets
 * the user add, edit or delete them through the business layer. The constructor fills the breed
 * combo first and then loads the grid for the breed it selects. After that, a breed change, a
 * confirmed add or edit, and any delete each reload the list through ConsultarDetalle. The list
 * field is the grid's data source, so the current grid row's index picks the entry to edit or
 * delete. Exceptions are caught and shown in a message box.
 */
using System;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Produccion
{
    #region Using's
    using Ixmezo.Entidades;
    #endregion Using's

    public class frmMaestroTablaAlimentacionActivoBiologico : Formularios.Maestro
    {
        #region Globales
        /// <summary>
        /// Holds the rows last loaded for the selected breed and is bound to grdDetalle. Modificar,
        /// Eliminar and the selection handler count it or index it by the grid row.
        /// </summary>
        private System.Collections.Generic.List<TablaAlimentacionActivoBiologico> _TablaAlimentacionTipoActivoBiologico;

        private Controles.DataGridView grdDetalle;
        private Controles.Button btnNuevo;
        private Controles.Button btnModificar;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.PictureBox pictureBox1;
        private Controles.ToolStripMenuItem tsiEliminar;
        private Controles.ToolStripMenuItem tsiModificar;
        private Controles.ContextMenuStrip contextMenuGrid;
        private Controles.ComboBox cboRazas;
        private Controles.Label label5;
        private Controles.DataGridViewTextBoxColumn grcSemana;
        private Controles.DataGridViewTextBoxColumn grcCantidad;
        private System.ComponentModel.IContainer components = null;
        #endregion Globales

        #region CONSTRUCTORES
        /// <summary>Constructor de la clase
        /// </summary>
        public frmMaestroTablaAlimentacionActivoBiologico()
        {
            InitializeComponent();
            // ConsultarParents must run before ConsultarDetalle, because the detail query reads
            // cboRazas.SelectedValue, which is set only once the combo is bound.
            ConsultarParents();
            ConsultarDetalle();
        }
        #endregion CONSTRUCTORES

        #region METODOS

        #region Privados
        private void ConsultarParents()
        {
            try
            {
                // Setting DataSource raises SelectedIndexChanged, and the handler reloads only
                // while Tag is true. With Tag false during binding, the details are not queried
                // here; the constructor loads them once afterwards.
                cboRazas.Tag = false;
                cboRazas.DataSource = Negocio.Sistema.Razas.Get().ConsultarOrdenNombre();
                cboRazas.DisplayMember = "Nombre";
                cboRazas.ValueMember = "RazaId";
                cboRazas.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so with no breed selected the
                // query asks for breed 0.
                _TablaAlimentacionTipoActivoBiologico = Negocio.Produccion.TablaAlimentacionActivoBiologico.Get().ConsultarPorRaza(Convert.ToInt32(cboRazas.SelectedValue));
                grdDetalle.DataSource = _TablaAlimentacionTipoActivoBiologico;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Agregar()
        {
            try
            {
                // Opens the edit form in add mode with id 0 and the current breed. The list is
                // reloaded only when the dialog reports OkReturn.
                var frm = new frmEdicionTablaAlimentacionActivoBiologico(Negocio.Sistema.Modo.Agregar, 0, Convert.ToInt32(cboRazas.SelectedValue));
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Modificar()
        {
            try
            {
                // The grid is bound to this list and its columns cannot be sorted, so
                // CurrentRow.Index is also the entry's index in the list.
                if (_TablaAlimentacionTipoActivoBiologico.Count > 0)
                {
                    var frm = new frmEdicionTablaAlimentacionActivoBiologico(Negocio.Sistema.Modo.Editar, _TablaAlimentacionTipoActivoBiologico[grdDetalle.CurrentRow.Index].TablaAlimentacionActivoBiologicoId, Convert.ToInt32(cboRazas.SelectedValue));
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        ConsultarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Eliminar()
        {
            try
            {
                if (_TablaAlimentacionTipoActivoBiologico.Count > 0)
                {
                    // Deletes at once with no confirmation prompt, then reloads so the grid and
                    // the list stay in step.
                    Negocio.Produccion.TablaAlimentacionActivoBiologico.Get().Eliminar(_TablaAlimentacionTipoActivoBiologico[grdDetalle.CurrentRow.Index].TablaAlimentacionActivoBiologicoId);
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Privados

        #endregion METODOS

        #region EVENTOS

        private void grdBodegas_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // RowIndex is -1 on the column header, which has no data row to select.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Makes the right-clicked row current, so the context menu's Modificar and Eliminar
            // act on that row and not on the one selected before.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
            grdDetalle.Select();
        }
        private void grdBodegas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header (index -1) does not open the editor.
            if (e.RowIndex < 0) return;
            Modificar();
        }
        private void SalirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void grdBodegas_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and delete are enabled only when rows are loaded. Agregar has no such check, so
            // a row can be added to an empty table.
            if (_TablaAlimentacionTipoActivoBiologico.Count > 0)
            {
                btnModificar.Enabled = true;
                tsiEliminar.Enabled = true;
                tsiModificar.Enabled = true;
            }
            else
            {
                btnModificar.Enabled = false;
                tsiEliminar.Enabled = false;
                tsiModificar.Enabled = false;
            }
        }
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Agregar();
        }
        private void btnModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void tsiModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }
        private void tsiEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        private void cboParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag is false while ConsultarParents binds the combo, which keeps the detail query
            // from running during binding.
            if ((bool) cboRazas.Tag)
            {
                ConsultarDetalle();
            }
        }
        #endregion EVENTOS

        #region Diseñador
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is read-only, single-select and full-row, and its columns take
        /// Semana and Cantidad by DataPropertyName, with Cantidad shown in N2 format. Sorting is
        /// off on both columns, which keeps the grid rows in list order.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            contextMenuGrid = new Controles.ContextMenuStrip();
            tsiModificar = new Controles.ToolStripMenuItem();
            tsiEliminar = new Controles.ToolStripMenuItem();
            grdDetalle = new Controles.DataGridView();
            pictureBox1 = new Controles.PictureBox();
            label1 = new Controles.Label();
            btnModificar = new Controles.Button();
            btnNuevo = new Controles.Button();
            label2 = new Controles.Label();
            cboRazas = new Controles.ComboBox();
            label5 = new Controles.Label();
            grcSemana = new Controles.DataGridViewTextBoxColumn();
            grcCantidad = new Controles.DataGridViewTextBoxColumn();
            contextMenuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdDetalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // contextMenuGrid
            // 
            contextMenuGrid.Items.AddRange(new ToolStripItem[] { tsiModificar, tsiEliminar });
            contextMenuGrid.Name = "contextMenuGrid";
            contextMenuGrid.Size = new System.Drawing.Size(126, 48);
            // 
            // tsiModificar
            // 
            tsiModificar.Enabled = false;
            tsiModificar.Name = "tsiModificar";
            tsiModificar.Size = new System.Drawing.Size(125, 22);
            tsiModificar.Text = "&Modificar";
            tsiModificar.Click += new EventHandler(tsiModificar_Click);
            // 
            // tsiEliminar
            // 
            tsiEliminar.Enabled = false;
            tsiEliminar.Name = "tsiEliminar";
            tsiEliminar.Size = new System.Drawing.Size(125, 22);
            tsiEliminar.Text = "&Eliminar";
            tsiEliminar.Click += new EventHandler(tsiEliminar_Click);
            // 
            // grdDetalle
            // 
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AllowUserToDeleteRows = false;
            grdDetalle.AllowUserToResizeColumns = false;
            grdDetalle.AllowUserToResizeRows = false;
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            grdDetalle.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdDetalle.Columns.AddRange(new DataGridViewColumn[] { grcSemana, grcCantidad });
            grdDetalle.ContextMenuStrip = contextMenuGrid;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grdDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            grdDetalle.Location = new System.Drawing.Point(0, 69);
            grdDetalle.MultiSelect = false;
            grdDetalle.Name = "grdDetalle";
            grdDetalle.ReadOnly = true;
            grdDetalle.RowHeadersVisible = false;
            grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdDetalle.ShowCellToolTips = false;
            grdDetalle.Size = new System.Drawing.Size(792, 221);
            grdDetalle.TabIndex = 2;
            grdDetalle.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(grdBodegas_CellContextMenuStripNeeded);
            grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(grdBodegas_CellDoubleClick);
            grdDetalle.SelectionChanged += new EventHandler(grdBodegas_SelectionChanged);
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.Industria;
            pictureBox1.Location = new System.Drawing.Point(8, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 16);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 15;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.SystemColors.Control;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(29, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(229, 13);
            label1.TabIndex = 16;
            label1.Text = "Tabla Alimentación de Activo Biológico";
            // 
            // btnModificar
            // 
            btnModificar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnModificar.Enabled = false;
            btnModificar.Image = Properties.Resources.Pagina_Blanca_Texto;
            btnModificar.Location = new System.Drawing.Point(716, 14);
            btnModificar.Name = "btnModificar";
            btnModificar.Size = new System.Drawing.Size(70, 45);
            btnModificar.TabIndex = 13;
            btnModificar.Text = "&Modificar";
            btnModificar.TextImageRelation = TextImageRelation.ImageAboveText;
            btnModificar.UseVisualStyleBackColor = true;
            btnModificar.Click += new EventHandler(btnModificar_Click);
            // 
            // btnNuevo
            // 
            btnNuevo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnNuevo.Image = Properties.Resources.Pagina_Blanca;
            btnNuevo.Location = new System.Drawing.Point(640, 14);
            btnNuevo.Name = "btnNuevo";
            btnNuevo.Size = new System.Drawing.Size(70, 45);
            btnNuevo.TabIndex = 12;
            btnNuevo.Text = "&Agregar";
            btnNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            btnNuevo.UseVisualStyleBackColor = true;
            btnNuevo.Click += new EventHandler(btnNuevo_Click);
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.SystemColors.Control;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(29, 30);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(274, 36);
            label2.TabIndex = 17;
            label2.Text = "Esta opción le permite agregar/editar la Tabla Alimentación de Activo Biológico del sistema.";
            // 
            // cboRazas
            // 
            cboRazas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboRazas.AutoTab = false;
            cboRazas.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRazas.FormattingEnabled = true;
            cboRazas.Items.AddRange(new object[] {
            "TODOS",
            "INVENTARIO",
            "FACTURACION",
            "PUNTO DE VENTA",
            "PANEL DE CONTROL"});
            cboRazas.Location = new System.Drawing.Point(433, 38);
            cboRazas.Name = "cboRazas";
            cboRazas.Size = new System.Drawing.Size(201, 21);
            cboRazas.TabIndex = 79;
            cboRazas.SelectedIndexChanged += new EventHandler(cboParent_SelectedIndexChanged);
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(392, 41);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(35, 13);
            label5.TabIndex = 80;
            label5.Text = "Raza:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grcSemana
            // 
            grcSemana.DataPropertyName = "Semana";
            grcSemana.FillWeight = 20F;
            grcSemana.HeaderText = "Semana";
            grcSemana.Name = "grcSemana";
            grcSemana.ReadOnly = true;
            grcSemana.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcSemana.Width = 52;
            // 
            // grcCantidad
            // 
            grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            grcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            grcCantidad.HeaderText = "Cantidad";
            grcCantidad.Name = "grcCantidad";
            grcCantidad.ReadOnly = true;
            grcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcCantidad.Width = 55;
            // 
            // frmMaestroTablaAlimentacionActivoBiologico
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(792, 290);
            Controls.Add(cboRazas);
            Controls.Add(label5);
            Controls.Add(pictureBox1);
            Controls.Add(grdDetalle);
            Controls.Add(btnModificar);
            Controls.Add(label1);
            Controls.Add(btnNuevo);
            Controls.Add(label2);
            Name = "frmMaestroTablaAlimentacionActivoBiologico";
            TabText = "Tabla Alimentación AB";
            Text = "Tabla Alimentación AB";
            contextMenuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdDetalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion Diseñador
    }
}
