/*
 * Shows the establishments of the company picked in a combo box and lets the user create, edit or
 * delete them. The constructor builds the controls, fills the combo with companies ordered by
 * name, then fills the grid for the selected company. Changing the combo reloads the grid. Create
 * and modify open an edit dialog and reload the grid only when the dialog reports success. Delete
 * removes the row's record and reloads. Each operation catches its own exceptions and shows the
 * message in a box instead of propagating it.
 */
namespace Ixmezo.Winforms.Sistema
{
    using Ixmezo.Entidades;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Winforms.Formularios;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmMaestroEstablecimiento : Maestro
    {
        /// <summary>
        /// Company list bound to the combo box; replaced on each call to ConsultarEmpresas.
        /// </summary>
        private List<Empresa> _Empresas = new List<Empresa>();
        private IContainer components = null;

        public frmMaestroEstablecimiento()
        {
            try
            {
                this.InitializeComponent();
                // Order matters: ConsultarDetalle reads the combo's selected value, so companies
                // must be bound first. With no companies it shows the "select a company" warning
                // at startup.
                ConsultarEmpresas();
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ConsultarEmpresas()
        {
            try
            {
                _Empresas = Empresas.Get().ConsultarOrdenNombre();
                // Binding the DataSource raises SelectedIndexChanged before ValueMember is set,
                // when SelectedValue is not yet the EmpresaId; the false Tag makes
                // cboEmpresas_SelectedIndexChanged skip those events.
                cboEmpresas.Tag = false;
                cboEmpresas.DataSource = _Empresas;
                cboEmpresas.DisplayMember = "NombreComercial";
                cboEmpresas.ValueMember = "EmpresaId";
                // Selection changes query again from here on; the constructor still calls
                // ConsultarDetalle once itself.
                cboEmpresas.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // Stays 0 when nothing is selected (SelectedIndex is -1, e.g. an empty company
                // list), which triggers the warning and leaves the grid with whatever it showed
                // before.
                int empresaId = 0;
                if (cboEmpresas.SelectedIndex >= 0)
                    empresaId = Convert.ToInt32(cboEmpresas.SelectedValue.ToString());

                if (empresaId <= 0)
                {
                    MessageBox.Show("Seleccione una empresa", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Modificar and Eliminar index this list with the grid's current row index, so the
                // grid rows are expected to stay in the list's order.
                _Establecimientos = Establecimientos.Get().ConsultarOrdenCodigo(empresaId);
                grdDetalle.DataSource = _Establecimientos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Agregar()
        {
            try
            {
                int empresaId = 0;
                if (cboEmpresas.SelectedIndex >= 0)
                    empresaId = Convert.ToInt32(cboEmpresas.SelectedValue);

                if (empresaId <= 0)
                {
                    MessageBox.Show("Seleccione una empresa", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // An establishment id of 0 is passed for a new record; only the company id
                // identifies the context.
                var frm = new frmEdicionEstablecimiento(Modo.Nuevo, empresaId, 0);
                frm.ShowDialog();
                // The grid is reloaded only when the dialog reports success; a cancelled dialog
                // leaves it untouched.
                if (frm.OkReturn)
                    ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Modificar()
        {
            try
            {
                // With an empty grid nothing happens and no message is shown.
                if (_Establecimientos.Count > 0)
                {
                    int empresaId = 0;
                    if (cboEmpresas.SelectedIndex >= 0)
                        empresaId = Convert.ToInt32(cboEmpresas.SelectedValue);

                    if (empresaId <= 0)
                    {
                        MessageBox.Show("Seleccione una empresa", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // The current grid row picks the record; the context menu handler moves the
                    // current cell first, so a right-clicked row is the one edited.
                    var frm = new frmEdicionEstablecimiento(Modo.Modificar, empresaId, _Establecimientos[grdDetalle.CurrentRow.Index].EstablecimientoId);
                    frm.ShowDialog();
                    if (frm.OkReturn)
                        ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Eliminar()
        {
            try
            {
                if (_Establecimientos.Count > 0)
                {
                    // Deletes the establishment under the current row right away, with no
                    // confirmation prompt, then reloads the grid for the selected company.
                    var empresa = _Establecimientos[grdDetalle.CurrentRow.Index];
                    Establecimientos.Get().Eliminar(empresa.EstablecimientoId);
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // Only a login equal to "root", compared case-insensitively, may create; this check
            // sits only on the create button.
            if (!Ixmezo.Entorno.Variables.Login.ToLower().Equals("root"))
            {
                MessageBox.Show("Esta operación únicamente la puede realizar el usuario root. Consulte con su administrador de sistemas.", Ixmezo.Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Agregar();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        /// <summary>
        /// Double-clicking a row edits it, through the same path as the Modify button.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnModificar_Click(sender, e);
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        /// <summary>
        /// Context-menu Modify reuses the button handler.
        /// </summary>
        private void tsiModificar_Click(object sender, EventArgs e)
        {
            btnModificar_Click(sender, e);
        }

        /// <summary>
        /// Context-menu Delete reuses the button handler.
        /// </summary>
        private void tsiEliminar_Click(object sender, EventArgs e)
        {
            btnEliminar_Click(sender, e);
        }

        private void cboPerfiles_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // A negative row index is the column header row, which has no record behind it.
                if (e.RowIndex < 0)
                    return;
                // Moves the current cell into the clicked row so CurrentRow, read by Modificar and
                // Eliminar, matches the row that was right-clicked.
                grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
                this.grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast relies on ConsultarEmpresas having set Tag before the first
            // selection change.
            if ((bool)cboEmpresas.Tag)
                ConsultarDetalle();
        }

        /// <summary>
        /// Releases the designer component container along with the form.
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
        /// Builds the header, buttons, company combo and a read-only, single-row, full-row-select
        /// grid. Its columns bind by DataPropertyName to establishment properties, and both date
        /// columns use the short "d" format.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            pictureBox1 = new Controles.PictureBox();
            label1 = new Controles.Label();
            label2 = new Controles.Label();
            btnnueva = new Controles.Button();
            btnmodificar = new Controles.Button();
            contextMenuGrid = new Controles.ContextMenuStrip();
            tsiReiniciarPassword = new Controles.ToolStripMenuItem();
            tsiModificar = new Controles.ToolStripMenuItem();
            tsiEliminar = new Controles.ToolStripMenuItem();
            grdDetalle = new Controles.DataGridView();
            cboEmpresas = new Controles.ComboBox();
            label6 = new Controles.Label();
            this.Codigo = new DataGridViewTextBoxColumn();
            this.grcNumero = new DataGridViewTextBoxColumn();
            this.nombre = new Controles.DataGridViewTextBoxColumn();
            this.grcCiudad = new DataGridViewTextBoxColumn();
            this.grcDireccion = new DataGridViewTextBoxColumn();
            this.grcFechaInicio = new DataGridViewTextBoxColumn();
            this.grcFechaCierre = new DataGridViewTextBoxColumn();
            this.grcComprobantesElectronicos = new DataGridViewTextBoxColumn();
            this.grcEstado = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)pictureBox1).BeginInit();
            contextMenuGrid.SuspendLayout();
            ((ISupportInitialize)grdDetalle).BeginInit();
            base.SuspendLayout();
            pictureBox1.Image = Properties.Resources.Industria;
            pictureBox1.Location = new System.Drawing.Point(10, 8);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(0x10, 0x10);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(0x20, 11);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(0x66, 0xd);
            label1.TabIndex = 1;
            label1.Text = "Establecimientos";
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(0x20, 0x1c);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(0xb7, 0x20);
            label2.TabIndex = 2;
            label2.Text = "Esta opción le permite configurar los establecimientos del sistema.";
            btnnueva.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnnueva.Image = Properties.Resources.Pagina_Blanca;
            btnnueva.Location = new System.Drawing.Point(0x1ba, 15);
            btnnueva.Name = "btnnueva";
            btnnueva.Size = new System.Drawing.Size(70, 0x2d);
            btnnueva.TabIndex = 3;
            btnnueva.Text = "&Crear";
            btnnueva.TextImageRelation = TextImageRelation.ImageAboveText;
            btnnueva.UseVisualStyleBackColor = true;
            btnnueva.Click += new System.EventHandler(this.btnNuevo_Click);
            btnmodificar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnmodificar.Image = Properties.Resources.Pagina_Blanca_Texto;
            btnmodificar.Location = new System.Drawing.Point(0x206, 15);
            btnmodificar.Name = "btnmodificar";
            btnmodificar.Size = new System.Drawing.Size(70, 0x2d);
            btnmodificar.TabIndex = 4;
            btnmodificar.Text = "&Modificar";
            btnmodificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnmodificar.TextImageRelation = TextImageRelation.ImageAboveText;
            btnmodificar.UseVisualStyleBackColor = true;
            btnmodificar.Click += new System.EventHandler(this.btnModificar_Click);
            contextMenuGrid.Items.AddRange(new ToolStripItem[] { this.tsiReiniciarPassword, this.tsiModificar, this.tsiEliminar });
            contextMenuGrid.Name = "contextMenuGrid";
            contextMenuGrid.Size = new System.Drawing.Size(0xa8, 70);
            tsiReiniciarPassword.Name = "tsiReiniciarPassword";
            tsiReiniciarPassword.Size = new System.Drawing.Size(0xa7, 0x16);
            tsiReiniciarPassword.Text = "Borrar contraseña";
            tsiModificar.Name = "tsiModificar";
            tsiModificar.Size = new System.Drawing.Size(0xa7, 0x16);
            tsiModificar.Text = "&Modificar";
            tsiModificar.Click += new System.EventHandler(this.tsiModificar_Click);
            tsiEliminar.Name = "tsiEliminar";
            tsiEliminar.Size = new System.Drawing.Size(0xa7, 0x16);
            tsiEliminar.Text = "&Eliminar";
            tsiEliminar.Click += new System.EventHandler(this.tsiEliminar_Click);
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AllowUserToDeleteRows = false;
            grdDetalle.AllowUserToResizeColumns = false;
            grdDetalle.AllowUserToResizeRows = false;
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            grdDetalle.BorderStyle = BorderStyle.None;
            grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdDetalle.Columns.AddRange(new DataGridViewColumn[] { this.Codigo, this.grcNumero, this.nombre, this.grcCiudad, this.grcDireccion, this.grcFechaInicio, this.grcFechaCierre, this.grcComprobantesElectronicos, this.grcEstado });
            grdDetalle.ContextMenuStrip = contextMenuGrid;
            grdDetalle.GridColor = System.Drawing.Color.FromArgb(0xe0, 0xe0, 0xe0);
            grdDetalle.Location = new System.Drawing.Point(0, 0x42);
            grdDetalle.MultiSelect = false;
            grdDetalle.Name = "grdDetalle";
            grdDetalle.ReadOnly = true;
            grdDetalle.RowHeadersVisible = false;
            grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0xff, 0xf1, 150);
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdDetalle.Size = new System.Drawing.Size(600, 0xfc);
            grdDetalle.TabIndex = 0x4b;
            grdDetalle.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            cboEmpresas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboEmpresas.AutoTab = false;
            cboEmpresas.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEmpresas.FormattingEnabled = true;
            cboEmpresas.Location = new System.Drawing.Point(0x109, 0x27);
            cboEmpresas.Name = "cboEmpresas";
            cboEmpresas.Size = new System.Drawing.Size(0xab, 0x15);
            cboEmpresas.TabIndex = 0x85;
            cboEmpresas.SelectedIndexChanged += new System.EventHandler(this.cboEmpresas_SelectedIndexChanged);
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(0xd0, 0x2b);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(0x33, 0xd);
            label6.TabIndex = 0x84;
            label6.Text = "Empresa:";
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.FillWeight = 30f;
            this.Codigo.HeaderText = "Codigo";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Codigo.Width = 0x2e;
            this.grcNumero.DataPropertyName = "Numero";
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.Width = 0x45;
            this.nombre.DataPropertyName = "NombreComercial";
            this.nombre.FillWeight = 70f;
            this.nombre.HeaderText = "Nombre Comercial";
            this.nombre.Name = "nombre";
            this.nombre.ReadOnly = true;
            this.nombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.nombre.Width = 0x59;
            this.grcCiudad.DataPropertyName = "Ciudad";
            this.grcCiudad.HeaderText = "Ciudad";
            this.grcCiudad.Name = "grcCiudad";
            this.grcCiudad.ReadOnly = true;
            this.grcCiudad.Width = 0x41;
            this.grcDireccion.DataPropertyName = "Direccion";
            this.grcDireccion.HeaderText = "Dirección";
            this.grcDireccion.Name = "grcDireccion";
            this.grcDireccion.ReadOnly = true;
            this.grcDireccion.Width = 0x4d;
            this.grcFechaInicio.DataPropertyName = "FechaInicio";
            dataGridViewCellStyle3.Format = "d";
            this.grcFechaInicio.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcFechaInicio.HeaderText = "Fecha Inicio";
            this.grcFechaInicio.Name = "grcFechaInicio";
            this.grcFechaInicio.ReadOnly = true;
            this.grcFechaInicio.Width = 0x53;
            this.grcFechaCierre.DataPropertyName = "FechaCierre";
            dataGridViewCellStyle4.Format = "d";
            this.grcFechaCierre.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaCierre.HeaderText = "Fecha Cierre";
            this.grcFechaCierre.Name = "grcFechaCierre";
            this.grcFechaCierre.ReadOnly = true;
            this.grcFechaCierre.Width = 0x55;
            this.grcComprobantesElectronicos.DataPropertyName = "ComprobantesElectronicos";
            this.grcComprobantesElectronicos.HeaderText = "Comprobantes Electrónicos";
            this.grcComprobantesElectronicos.Name = "grcComprobantesElectronicos";
            this.grcComprobantesElectronicos.ReadOnly = true;
            this.grcComprobantesElectronicos.Width = 0x93;
            this.grcEstado.DataPropertyName = "Estado";
            this.grcEstado.HeaderText = "Estado";
            this.grcEstado.Name = "grcEstado";
            this.grcEstado.ReadOnly = true;
            this.grcEstado.Width = 0x41;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(600, 0x13e);
            base.Controls.Add(this.cboEmpresas);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.grdDetalle);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.btnmodificar);
            base.Controls.Add(this.btnnueva);
            base.Controls.Add(this.label2);
            base.Name = "frmMaestroEstablecimiento";
            this.TabText = "Establecimientos";
            this.Text = "Definición de Establecimientos";
            ((ISupportInitialize)pictureBox1).EndInit();
            contextMenuGrid.ResumeLayout(false);
            ((ISupportInitialize)grdDetalle).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Null until ConsultarDetalle first loads a company's establishments.
        /// </summary>
        private List<Establecimiento> _Establecimientos;
        private Controles.ToolStripMenuItem tsiReiniciarPassword;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Controles.ToolStripMenuItem tsiEliminar;
        private Controles.ToolStripMenuItem tsiModificar;
        private Controles.ContextMenuStrip contextMenuGrid;
        private Controles.Button btnnueva;
        private Controles.Button btnmodificar;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.PictureBox pictureBox1;
        private Controles.ComboBox cboEmpresas;
        private Controles.Label label6;
        private DataGridViewTextBoxColumn Codigo;
        private DataGridViewTextBoxColumn grcNumero;
        private Controles.DataGridViewTextBoxColumn nombre;
        private DataGridViewTextBoxColumn grcCiudad;
        private DataGridViewTextBoxColumn grcDireccion;
        private DataGridViewTextBoxColumn grcFechaInicio;
        private DataGridViewTextBoxColumn grcFechaCierre;
        private DataGridViewTextBoxColumn grcComprobantesElectronicos;
        private DataGridViewTextBoxColumn grcEstado;
    }
}
