/*
 * Loads an XML file chosen by the user into a shared DataSet, shows its first table in a grid with
 * numbered rows, and on save hands that DataSet plus six category check boxes to the
 * chart-of-accounts import. Cargar must run before Guardar: Guardar reads Tables[0], so with
 * nothing loaded the error lands in its catch and is shown instead of the success message. Each
 * step reports its own exceptions in a message box rather than letting them escape.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Winforms.Sistema
{
    public class frmIngresoMasivoCuentasContables : Formularios.Edicion
    {
        private Controles.DataGridView grdDetalle;
        private OpenFileDialog odlgFile;
        private Controles.TextBox txtFielName;
        private Controles.Button btnCargar;
        private Controles.GroupBox groupBox1;
        private Controles.Button btnGuardar;
        private Controles.ToolStripMenuItem buscarToolStripMenuItem;
        private Controles.ContextMenuStrip contextMenuTvw;
        private ImageList img_lst_iconos;
        private Controles.ToolStripMenuItem tsiEliminar;
        private Controles.ToolStripMenuItem tsiModificar;
        private Controles.ContextMenuStrip contextMenuGrid;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.PictureBox pictureBox1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Controles.DataGridViewTextBoxColumn Genero;
        private DataGridViewTextBoxColumn Tipo;
        private Controles.CheckBox chkActivo;
        private Controles.CheckBox chkPasivo;
        private Controles.CheckBox chkPatrimonio;
        private Controles.CheckBox chkIngresos;
        private Controles.CheckBox chkCostos;
        private Controles.CheckBox chkGastos;

        /// <summary>
        /// Filled by LoadData and sent, then emptied, by Guardar. ReadXml reads into this existing
        /// DataSet rather than replacing it, so a second load without saving adds to what is
        /// already there.
        /// </summary>
        public DataSet _DataSet = new DataSet();

        private System.ComponentModel.IContainer components = null;


        #region Constructor

        public frmIngresoMasivoCuentasContables()
        {
            try
            {
                //
                // The InitializeComponent() call is required for Windows Forms designer support.
                //
                InitializeComponent();
                // The designer hides row headers; they are turned on here so the row numbers
                // written by Cargar are visible.
                grdDetalle.RowHeadersVisible = true;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Constructor

        #region Methods

        private void Guardar()
        {
            try
            {
                // Each flag is the Checked state of one category box at the moment of saving.
                CuentasContables.Get().ImportarCuentasContables(_DataSet, chkActivo.Checked, chkPasivo.Checked, chkPatrimonio.Checked, chkIngresos.Checked, chkCostos.Checked, chkGastos.Checked);
                // Only the rows are cleared, so the table and its schema stay bound to the grid
                // and the next load fills the same table.
                _DataSet.Tables[0].Rows.Clear();
                MessageBox.Show("Resgistro(s) guardado(s) satisfactoriamente",
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void Cargar()
        {
            try
            {
                // The dialog options are set again on every call, before it is shown.
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xml";
                odlgFile.DereferenceLinks = true;
                odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;

                // On Cancel nothing changes, and any previously loaded data stays in the grid.
                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    txtFielName.Text = odlgFile.FileName;
                    LoadData(txtFielName.Text);

                    if (grdDetalle.Rows.Count > 0)
                    {
                        // Row headers are numbered from 1, so a file with three rows shows 1, 2
                        // and 3; the header width is then fitted to the widest number.
                        for (var x = 0; x < grdDetalle.Rows.Count; x++)
                        {
                            grdDetalle.Rows[x].HeaderCell.Value = (x + 1).ToString();
                        }
                    }

                    grdDetalle.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, this.Text);
            }
        }


        private void LoadData(string fileName)
        {
            try
            {
                // DTDs are ignored and no resolver is set, so external references in the file are
                // not fetched.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (var reader = XmlReader.Create(fileName, settings))
                {
                    _DataSet.ReadXml(reader);
                }
                // Binding to the first table lets the designed columns fill by DataPropertyName
                // (codigo, nombre, Genero, Tipo), so the XML elements must use those names to
                // appear in them.
                grdDetalle.DataSource = _DataSet;
                grdDetalle.DataMember = _DataSet.Tables[0].TableName;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }         
        }

        #endregion Methods

        #region Events

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }


        private void btnCargar_Click(object sender, EventArgs e)
        {
            Cargar();
        }
        #endregion Events

        #region Designer

        /// <summary>
        /// The components container owns the ImageList, so disposing it releases that list.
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

        /// <summary>
        /// Genero and Tipo use the N2 format, and the six check boxes along the bottom supply the
        /// import flags read by Guardar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIngresoMasivoCuentasContables));
            this.pictureBox1 = new Controles.PictureBox();
            this.label1 = new Controles.Label();
            this.label2 = new Controles.Label();
            this.contextMenuGrid = new Controles.ContextMenuStrip();
            this.tsiModificar = new Controles.ToolStripMenuItem();
            this.tsiEliminar = new Controles.ToolStripMenuItem();
            this.img_lst_iconos = new ImageList(this.components);
            this.contextMenuTvw = new Controles.ContextMenuStrip();
            this.buscarToolStripMenuItem = new Controles.ToolStripMenuItem();
            this.btnGuardar = new Controles.Button();
            this.groupBox1 = new Controles.GroupBox();
            this.btnCargar = new Controles.Button();
            this.txtFielName = new Controles.TextBox();
            this.odlgFile = new OpenFileDialog();
            this.grdDetalle = new Controles.DataGridView();
            this.dataGridViewTextBoxColumn1 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Controles.DataGridViewTextBoxColumn();
            this.Genero = new Controles.DataGridViewTextBoxColumn();
            this.Tipo = new DataGridViewTextBoxColumn();
            this.chkActivo = new Controles.CheckBox();
            this.chkPasivo = new Controles.CheckBox();
            this.chkPatrimonio = new Controles.CheckBox();
            this.chkIngresos = new Controles.CheckBox();
            this.chkCostos = new Controles.CheckBox();
            this.chkGastos = new Controles.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            this.contextMenuTvw.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(16, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(218, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ingreso masivo de cuentas contables";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(38, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(268, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ingreso masivo de cuentas contables desde un archivo";
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new ToolStripItem[] {
                this.tsiModificar,
                this.tsiEliminar});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(126, 48);
            // 
            // tsiModificar
            // 
            this.tsiModificar.Name = "tsiModificar";
            this.tsiModificar.Size = new System.Drawing.Size(125, 22);
            this.tsiModificar.Text = "&Modificar";
            // 
            // tsiEliminar
            // 
            this.tsiEliminar.Name = "tsiEliminar";
            this.tsiEliminar.Size = new System.Drawing.Size(125, 22);
            this.tsiEliminar.Text = "&Eliminar";
            // 
            // img_lst_iconos
            // 
            this.img_lst_iconos.ColorDepth = ColorDepth.Depth8Bit;
            this.img_lst_iconos.ImageSize = new System.Drawing.Size(16, 16);
            this.img_lst_iconos.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextMenuTvw
            // 
            this.contextMenuTvw.Items.AddRange(new ToolStripItem[] {
                this.buscarToolStripMenuItem});
            this.contextMenuTvw.Name = "contextMenuTvw";
            this.contextMenuTvw.Size = new System.Drawing.Size(110, 26);
            // 
            // buscarToolStripMenuItem
            // 
            this.buscarToolStripMenuItem.Name = "buscarToolStripMenuItem";
            this.buscarToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.buscarToolStripMenuItem.Text = "&Buscar";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnGuardar.Location = new System.Drawing.Point(698, 404);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 52;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnCargar);
            this.groupBox1.Controls.Add(this.txtFielName);
            this.groupBox1.Cursor = Cursors.Arrow;
            this.groupBox1.Location = new System.Drawing.Point(14, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(763, 52);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Origen de Datos (Archivo XML)";
            // 
            // btnCargar
            // 
            this.btnCargar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCargar.Cursor = Cursors.Arrow;
            this.btnCargar.Image = Properties.Resources.Lupa;
            this.btnCargar.Location = new System.Drawing.Point(721, 17);
            this.btnCargar.Name = "btnCargar";
            this.btnCargar.Size = new System.Drawing.Size(25, 25);
            this.btnCargar.TabIndex = 1;
            this.btnCargar.UseVisualStyleBackColor = true;
            this.btnCargar.Click += new EventHandler(this.btnCargar_Click);
            // 
            // txtFielName
            // 
            this.txtFielName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtFielName.AutoTab = true;
            this.txtFielName.BackColor = System.Drawing.Color.White;
            this.txtFielName.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFielName.Cursor = Cursors.Arrow;
            this.txtFielName.ForeColor = System.Drawing.Color.Black;
            this.txtFielName.Location = new System.Drawing.Point(18, 20);
            this.txtFielName.Name = "txtFielName";
            this.txtFielName.ReadOnly = true;
            this.txtFielName.Size = new System.Drawing.Size(697, 20);
            this.txtFielName.TabIndex = 0;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn1,
                this.dataGridViewTextBoxColumn2,
                this.Genero,
                this.Tipo});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 123);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidth = 40;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.RowTemplate.Height = 22;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 275);
            this.grdDetalle.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo";
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "nombre";
            this.dataGridViewTextBoxColumn2.FillWeight = 250F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Genero
            // 
            this.Genero.DataPropertyName = "Genero";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.Genero.DefaultCellStyle = dataGridViewCellStyle2;
            this.Genero.HeaderText = "Genero";
            this.Genero.Name = "Genero";
            this.Genero.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "Tipo";
            dataGridViewCellStyle3.Format = "N2";
            this.Tipo.DefaultCellStyle = dataGridViewCellStyle3;
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // chkActivo
            // 
            this.chkActivo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkActivo.AutoSize = true;
            this.chkActivo.Location = new System.Drawing.Point(13, 412);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(56, 17);
            this.chkActivo.TabIndex = 54;
            this.chkActivo.Text = "Activo";
            this.chkActivo.UseVisualStyleBackColor = true;
            // 
            // chkPasivo
            // 
            this.chkPasivo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkPasivo.AutoSize = true;
            this.chkPasivo.Location = new System.Drawing.Point(78, 412);
            this.chkPasivo.Name = "chkPasivo";
            this.chkPasivo.Size = new System.Drawing.Size(58, 17);
            this.chkPasivo.TabIndex = 55;
            this.chkPasivo.Text = "Pasivo";
            this.chkPasivo.UseVisualStyleBackColor = true;
            // 
            // chkPatrimonio
            // 
            this.chkPatrimonio.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkPatrimonio.AutoSize = true;
            this.chkPatrimonio.Location = new System.Drawing.Point(145, 412);
            this.chkPatrimonio.Name = "chkPatrimonio";
            this.chkPatrimonio.Size = new System.Drawing.Size(75, 17);
            this.chkPatrimonio.TabIndex = 56;
            this.chkPatrimonio.Text = "Patrimonio";
            this.chkPatrimonio.UseVisualStyleBackColor = true;
            // 
            // chkIngresos
            // 
            this.chkIngresos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkIngresos.AutoSize = true;
            this.chkIngresos.Location = new System.Drawing.Point(229, 412);
            this.chkIngresos.Name = "chkIngresos";
            this.chkIngresos.Size = new System.Drawing.Size(66, 17);
            this.chkIngresos.TabIndex = 57;
            this.chkIngresos.Text = "Ingresos";
            this.chkIngresos.UseVisualStyleBackColor = true;
            // 
            // chkCostos
            // 
            this.chkCostos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkCostos.AutoSize = true;
            this.chkCostos.Location = new System.Drawing.Point(304, 412);
            this.chkCostos.Name = "chkCostos";
            this.chkCostos.Size = new System.Drawing.Size(105, 17);
            this.chkCostos.TabIndex = 58;
            this.chkCostos.Text = "Costos (Egresos)";
            this.chkCostos.UseVisualStyleBackColor = true;
            // 
            // chkGastos
            // 
            this.chkGastos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkGastos.AutoSize = true;
            this.chkGastos.Location = new System.Drawing.Point(418, 412);
            this.chkGastos.Name = "chkGastos";
            this.chkGastos.Size = new System.Drawing.Size(106, 17);
            this.chkGastos.TabIndex = 59;
            this.chkGastos.Text = "Gastos (Egresos)";
            this.chkGastos.UseVisualStyleBackColor = true;
            // 
            // frmIngresoMasivoCuentasContables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 437);
            this.Controls.Add(this.chkGastos);
            this.Controls.Add(this.chkCostos);
            this.Controls.Add(this.chkIngresos);
            this.Controls.Add(this.chkPatrimonio);
            this.Controls.Add(this.chkPasivo);
            this.Controls.Add(this.chkActivo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmIngresoMasivoCuentasContables";
            this.TabText = "Ingresar Cuentas Contables";
            this.Text = "Ingreso masivo de Cuentas Contables";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            this.contextMenuTvw.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
