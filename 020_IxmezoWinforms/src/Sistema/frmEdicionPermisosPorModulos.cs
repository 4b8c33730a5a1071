/*
 * A Windows Forms screen for editing which permissions belong to a module. A combo box lists the
 * modules, the left grid shows the permissions not linked to the chosen module, and the right grid
 * shows the linked ones. Choosing a module reloads both grids through the business layer. The ">"
 * button links the highlighted available permission and "<" removes the highlighted link; both
 * then reload the two lists. Each list field is its grid's data source, so a grid's current row
 * index picks the item from the matching list.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    public class frmEdicionPermisosPorModulos : Maestro
    {
        // Permisos relacionados con el módulo seleccionado
        private System.Collections.Generic.List<Ixmezo.Clases.PermisosPorModulo> _PermisosPorModulo
            = new System.Collections.Generic.List<Ixmezo.Clases.PermisosPorModulo>();

        // Permisos NO relacionados con el módulo seleccionado
        private System.Collections.Generic.List<Ixmezo.Entidades.Permiso> _PermisosPorModuloNoRelacionados
            = new System.Collections.Generic.List<Ixmezo.Entidades.Permiso>();

        private Ixmezo.Winforms.Controles.ComboBox cboModulos;
        private Ixmezo.Winforms.Controles.DataGridView grdPermisosPorModulo;
        private Ixmezo.Winforms.Controles.DataGridView grdPermisosPorModuloNoRelacionados;
        private Ixmezo.Winforms.Controles.Button btnQuitar;
        private Ixmezo.Winforms.Controles.Button btnAgregar;

        // Código generado por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private DataGridViewTextBoxColumn grcSistemaPermisosDisponibles;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombrePermiso;
        private DataGridViewTextBoxColumn grcSistemaPermisosRelacionados;

        /// <summary>
        /// Any exception during setup is shown in a message box instead of being thrown, so the
        /// form is still built, possibly with empty grids.
        /// </summary>
        public frmEdicionPermisosPorModulos()
        {
            try
            {
                InitializeComponent();

                // Runs first so that cboModulos.Tag holds a bool before the query methods unbox
                // it. After this, both grids are filled explicitly.
                ConsultarModulos();
                ConsultarPermisosPorModulo();
                ConsultarPermisosPorModuloNoRelacionados();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarModulos()
        {
            try
            {
                // Setting DataSource raises SelectedIndexChanged. With Tag false, the handler's
                // queries do nothing while the combo is half bound. If the module query throws,
                // Tag stays false and both grid loads stay inactive.
                cboModulos.Tag = false;
                cboModulos.DataSource = Negocio.Sistema.Modulos.Get().ConsultarOrdenNombre();
                cboModulos.DisplayMember = "Nombre";
                cboModulos.ValueMember = "ModuloId";
                cboModulos.Tag = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPermisosPorModulo()
        {
            try
            {
                // Unboxes the guard flag set by ConsultarModulos. When it is false, the grid is
                // left unchanged.
                if ((bool)cboModulos.Tag)
                {
                    int iModuloId = 0;

                    // With no modules, SelectedIndex is -1, so the id stays 0 and the user is
                    // prompted instead of querying.
                    if (cboModulos.SelectedIndex >= 0)
                    {
                        iModuloId = Convert.ToInt32(cboModulos.SelectedValue);
                    }

                    if (iModuloId <= 0)
                    {
                        MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboModulos.Focus();
                        return;
                    }

                    // Replaces the list and rebinds it, keeping the field and the grid rows in the
                    // same order for Quitar.
                    _PermisosPorModulo = Negocio.Sistema.PermisosPorModulo.Get().ConsultarPorModulo(iModuloId);
                    grdPermisosPorModulo.DataSource = _PermisosPorModulo;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPermisosPorModuloNoRelacionados()
        {
            try
            {
                // Follows the same guard and module check as ConsultarPermisosPorModulo, but loads
                // the permissions not yet linked to the module.
                if ((bool)cboModulos.Tag)
                {
                    int iModuloId = 0;

                    if (cboModulos.SelectedIndex >= 0)
                    {
                        iModuloId = Convert.ToInt32(cboModulos.SelectedValue);
                    }

                    if (iModuloId <= 0)
                    {
                        MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cboModulos.Focus();
                        return;
                    }

                    _PermisosPorModuloNoRelacionados = Negocio.Sistema.PermisosPorModulo.Get().ConsultarPorModuloNoRelacionados(iModuloId);
                    grdPermisosPorModuloNoRelacionados.DataSource = _PermisosPorModuloNoRelacionados;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Links the permission in the left grid's current row to the selected module. Unlike the
        /// query methods, it does not check the Tag flag.
        /// </summary>
        private void Agregar()
        {
            try
            {
                int iModuloId = 0;
                int iPermisoId = 0;

                if (cboModulos.SelectedIndex >= 0)
                {
                    iModuloId = Convert.ToInt32(cboModulos.SelectedValue.ToString());
                }

                if (iModuloId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboModulos.Focus();
                    return;
                }

                // An empty list leaves the id at 0, which leads to the "select a permission"
                // prompt. Otherwise the current row index is used as the position in the list.
                if (_PermisosPorModuloNoRelacionados.Count > 0)
                {
                    iPermisoId = _PermisosPorModuloNoRelacionados[grdPermisosPorModuloNoRelacionados.CurrentCell.RowIndex].PermisoId;
                }

                if (iPermisoId <= 0)
                {
                    MessageBox.Show("Seleccione un permiso...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // After the link is stored, both grids are reloaded so the permission moves from
                // the left list to the right one.
                Negocio.Sistema.PermisosPorModulo.Get().Agregar(iPermisoId, iModuloId);
                ConsultarPermisosPorModulo();
                ConsultarPermisosPorModuloNoRelacionados();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the link shown in the right grid's current row. It uses Permiso_ModuloId, the id
        /// of the link record, rather than the permission id. No module check is made here.
        /// </summary>
        private void Quitar()
        {
            try
            {
                int iPermiso_ModuloId = 0;

                if (_PermisosPorModulo.Count > 0)
                {
                    iPermiso_ModuloId = _PermisosPorModulo[grdPermisosPorModulo.CurrentCell.RowIndex].Permiso_ModuloId;
                }

                if (iPermiso_ModuloId <= 0)
                {
                    MessageBox.Show("Seleccione un permiso...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Both lists are reloaded after the delete so the permission returns to the
                // available side.
                Negocio.Sistema.PermisosPorModulo.Get().Eliminar(iPermiso_ModuloId);
                ConsultarPermisosPorModulo();
                ConsultarPermisosPorModuloNoRelacionados();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            Agregar();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            Quitar();
        }
        /// <summary>
        /// Each module change reloads both grids. During the initial binding the Tag flag keeps
        /// these calls from doing anything.
        /// </summary>
        private void cmbModulos_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsultarPermisosPorModulo();
            ConsultarPermisosPorModuloNoRelacionados();
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Builds the layout. The left grid shows the available permissions and the right grid the
        /// linked ones, each with columns bound to the Codigo and Sistema properties. The buttons
        /// and the combo box are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdPermisosPorModuloNoRelacionados = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSistemaPermisosDisponibles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdPermisosPorModulo = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcNombrePermiso = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSistemaPermisosRelacionados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboModulos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnAgregar = new Ixmezo.Winforms.Controles.Button();
            this.btnQuitar = new Ixmezo.Winforms.Controles.Button();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModuloNoRelacionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPermisosPorModuloNoRelacionados
            // 
            this.grdPermisosPorModuloNoRelacionados.AllowUserToAddRows = false;
            this.grdPermisosPorModuloNoRelacionados.AllowUserToDeleteRows = false;
            this.grdPermisosPorModuloNoRelacionados.AllowUserToResizeColumns = false;
            this.grdPermisosPorModuloNoRelacionados.AllowUserToResizeRows = false;
            this.grdPermisosPorModuloNoRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPermisosPorModuloNoRelacionados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPermisosPorModuloNoRelacionados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPermisosPorModuloNoRelacionados.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPermisosPorModuloNoRelacionados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdPermisosPorModuloNoRelacionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPermisosPorModuloNoRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombre,
            this.grcSistemaPermisosDisponibles});
            this.grdPermisosPorModuloNoRelacionados.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPermisosPorModuloNoRelacionados.Location = new System.Drawing.Point(12, 72);
            this.grdPermisosPorModuloNoRelacionados.MultiSelect = false;
            this.grdPermisosPorModuloNoRelacionados.Name = "grdPermisosPorModuloNoRelacionados";
            this.grdPermisosPorModuloNoRelacionados.ReadOnly = true;
            this.grdPermisosPorModuloNoRelacionados.RowHeadersVisible = false;
            this.grdPermisosPorModuloNoRelacionados.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPermisosPorModuloNoRelacionados.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPermisosPorModuloNoRelacionados.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPermisosPorModuloNoRelacionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPermisosPorModuloNoRelacionados.Size = new System.Drawing.Size(350, 296);
            this.grdPermisosPorModuloNoRelacionados.TabIndex = 0;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Codigo";
            this.grcNombre.FillWeight = 200F;
            this.grcNombre.HeaderText = "Permisos Disponibles";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            // 
            // grcSistemaPermisosDisponibles
            // 
            this.grcSistemaPermisosDisponibles.DataPropertyName = "Sistema";
            this.grcSistemaPermisosDisponibles.FillWeight = 30F;
            this.grcSistemaPermisosDisponibles.HeaderText = "S";
            this.grcSistemaPermisosDisponibles.Name = "grcSistemaPermisosDisponibles";
            this.grcSistemaPermisosDisponibles.ReadOnly = true;
            this.grcSistemaPermisosDisponibles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grdPermisosPorModulo
            // 
            this.grdPermisosPorModulo.AllowUserToAddRows = false;
            this.grdPermisosPorModulo.AllowUserToDeleteRows = false;
            this.grdPermisosPorModulo.AllowUserToResizeColumns = false;
            this.grdPermisosPorModulo.AllowUserToResizeRows = false;
            this.grdPermisosPorModulo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPermisosPorModulo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPermisosPorModulo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPermisosPorModulo.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPermisosPorModulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdPermisosPorModulo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPermisosPorModulo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombrePermiso,
            this.grcSistemaPermisosRelacionados});
            this.grdPermisosPorModulo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPermisosPorModulo.Location = new System.Drawing.Point(422, 72);
            this.grdPermisosPorModulo.MultiSelect = false;
            this.grdPermisosPorModulo.Name = "grdPermisosPorModulo";
            this.grdPermisosPorModulo.ReadOnly = true;
            this.grdPermisosPorModulo.RowHeadersVisible = false;
            this.grdPermisosPorModulo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPermisosPorModulo.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPermisosPorModulo.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPermisosPorModulo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPermisosPorModulo.Size = new System.Drawing.Size(350, 296);
            this.grdPermisosPorModulo.TabIndex = 1;
            // 
            // grcNombrePermiso
            // 
            this.grcNombrePermiso.DataPropertyName = "Codigo";
            this.grcNombrePermiso.FillWeight = 300F;
            this.grcNombrePermiso.HeaderText = "Permisos Relacionados";
            this.grcNombrePermiso.Name = "grcNombrePermiso";
            this.grcNombrePermiso.ReadOnly = true;
            this.grcNombrePermiso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSistemaPermisosRelacionados
            // 
            this.grcSistemaPermisosRelacionados.DataPropertyName = "Sistema";
            this.grcSistemaPermisosRelacionados.FillWeight = 30F;
            this.grcSistemaPermisosRelacionados.HeaderText = "S";
            this.grcSistemaPermisosRelacionados.Name = "grcSistemaPermisosRelacionados";
            this.grcSistemaPermisosRelacionados.ReadOnly = true;
            this.grcSistemaPermisosRelacionados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(551, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "Módulo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModulos
            // 
            this.cboModulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboModulos.AutoTab = false;
            this.cboModulos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModulos.FormattingEnabled = true;
            this.cboModulos.Location = new System.Drawing.Point(599, 34);
            this.cboModulos.Name = "cboModulos";
            this.cboModulos.Size = new System.Drawing.Size(173, 21);
            this.cboModulos.TabIndex = 75;
            this.cboModulos.SelectedIndexChanged += new System.EventHandler(this.cmbModulos_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "Permisos por Módulos";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 77;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(37, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(269, 32);
            this.label2.TabIndex = 79;
            this.label2.Text = "Esta opción le permite configurar la relación de permisos por módulos.";
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnAgregar.Location = new System.Drawing.Point(373, 194);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(38, 25);
            this.btnAgregar.TabIndex = 80;
            this.btnAgregar.Text = ">";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnQuitar
            // 
            this.btnQuitar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuitar.Location = new System.Drawing.Point(373, 225);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(38, 25);
            this.btnQuitar.TabIndex = 81;
            this.btnQuitar.Text = "<";
            this.btnQuitar.UseVisualStyleBackColor = true;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "NombreModulo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Permisos Disponibles";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 349;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NombrePermiso";
            this.dataGridViewTextBoxColumn2.FillWeight = 108.3527F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Permisos Relacionados";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 349;
            // 
            // frmEdicionPermisosPorModulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 383);
            this.Controls.Add(this.btnQuitar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboModulos);
            this.Controls.Add(this.grdPermisosPorModulo);
            this.Controls.Add(this.grdPermisosPorModuloNoRelacionados);
            this.Controls.Add(this.label5);
            this.Name = "frmEdicionPermisosPorModulos";
            this.TabText = "Permisos por Módulos";
            this.Text = "Permisos por Módulos";
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModuloNoRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
