/*
 * Loads product rows from a user-chosen XML file into a DataSet, shows them in a grid, and sends
 * the whole DataSet to the business layer together with a selected warehouse and three option
 * flags. The constructor checks access through Validaciones, builds the controls, fills the
 * warehouse combo and applies decimal formats taken from Parametros. The load button runs Cargar,
 * which shows the file dialog and then LoadData, which reads the file into _DataSet and binds the
 * grid to its first table. The save button runs Guardar, which passes _DataSet to
 * Productos.Agregar and then empties that first table. Most methods catch their own exceptions and
 * report them in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Sistema;
using Productos = Ixmezo.Negocio.Sistema.Productos;

namespace Ixmezo.Winforms.Sistema
{
    public class frmIngresoMasivoProductos : Ixmezo.Winforms.Formularios.Edicion
    {
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        
        private OpenFileDialog odlgFile;


        /// <summary>
        /// Filled by LoadData and read by Guardar. ReadXml adds rows to tables the DataSet already
        /// has, so loading a second file before saving appends its rows to the first file's rows.
        /// </summary>
        public DataSet _DataSet = new DataSet();
        private Ixmezo.Winforms.Controles.TextBox txtFielName;
        private Ixmezo.Winforms.Controles.Button btnCargar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem buscarToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuTvw;
        private System.Windows.Forms.ImageList img_lst_iconos;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiEliminar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiModificar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;

        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;



        private CheckBox chkAgregarProdcutos;
        private CheckBox chkAgregarSaldoInicial;
        private CheckBox chkValidarCodigos;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn linea;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn clase;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn codigoproveedor;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn stock1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn costoultimacompra_prd;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn precio1;
        private DataGridViewTextBoxColumn precio2;
        private DataGridViewTextBoxColumn precio3;
        private DataGridViewTextBoxColumn precio4;
        private DataGridViewTextBoxColumn precio5;
        private DataGridViewTextBoxColumn precio6;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn impuesto_prd;
        private DataGridViewTextBoxColumn grcFacturarSinStock;
        private DataGridViewTextBoxColumn grcUnidadesBulto;
        private DataGridViewTextBoxColumn grcPermitirFraccionUnidades;
        private DataGridViewTextBoxColumn grcPermitirFraccionBultos;
        private System.ComponentModel.IContainer components = null;
        public frmIngresoMasivoProductos()
        {
            try
            {
                // When the check fails the constructor returns before InitializeComponent, so the
                // form has no controls.
                Valid = Validaciones.Get().Productos();
                if (!Valid) { return; }

                InitializeComponent();

                this.ConsultarNovedades();
                this.ConsultarBodegas();

                // Throws if the warehouse query returned no rows. The catch below then shows the
                // error, and the number formats that follow are not applied.
                cboBodegas.SelectedIndex = 0;


                Parametro parametro = Parametros.Get().Consultar();

                // These replace the designer's fixed N8 and N2 formats. For example,
                // Numero_Decimales_Costos = 4 gives "N4", and a cost of 1234.5 then shows with
                // four decimals and a group separator, as in 1,234.5000 under an English culture.
                costoultimacompra_prd.DefaultCellStyle.Format = "N" + parametro.Numero_Decimales_Costos;
                precio1.DefaultCellStyle.Format = "N" + parametro.Numero_Decimales_Precios;
                
                precio2.DefaultCellStyle.Format = "N" + parametro.Numero_Decimales_Precios;
                precio3.DefaultCellStyle.Format = "N" + parametro.Numero_Decimales_Precios;
                precio4.DefaultCellStyle.Format = "N" + parametro.Numero_Decimales_Precios;
                precio5.DefaultCellStyle.Format = "N" + parametro.Numero_Decimales_Precios;
                precio6.DefaultCellStyle.Format = "N" + parametro.Numero_Decimales_Precios;

                // The designer hides row headers. They are shown here so the numbers that Cargar
                // writes into them are visible.
                grdDetalle.RowHeadersVisible = true;
                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                int BodegaId = 0;
                // BodegaId stays 0 when nothing is selected. Convert.ToInt32 also returns 0 for a
                // null SelectedValue, so both cases fall into the check below.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                }

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();

                    return;

                }

                // Sends the whole DataSet, not only the grid's visible rows or columns. The three
                // flags come from the checkboxes, which the designer leaves checked by default.
                Productos.Get().Agregar(_DataSet, BodegaId, 
                    chkAgregarProdcutos.Checked, 
                    chkAgregarSaldoInicial.Checked,
                    chkValidarCodigos.Checked);
                // Reached only when Agregar does not throw, so after a failed save the rows stay
                // in the grid for another attempt. Clearing the bound table also empties the grid.
                this._DataSet.Tables[0].Rows.Clear();
                MessageBox.Show("Resgistro(s) guardado(s) satisfactoriamente", 
                        Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void ConsultarNovedades()
        {
            try
            {

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void ConsultarBodegas()
        {
            try
            {
                // Guardar reads SelectedValue as the warehouse id, so the items returned must
                // expose the Nombre and BodegaId properties named here.
                cboBodegas.DataSource = Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void Cargar()
        {
            try
            {
                // The dialog options are set again on every call. RestoreDirectory puts the
                // process's current directory back after the dialog closes.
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
                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    txtFielName.Text = odlgFile.FileName;
                    // LoadData handles its own errors, so if the read fails the code below still
                    // runs over whatever rows the grid already holds.
                    this.LoadData(txtFielName.Text);
                    if (grdDetalle.Rows.Count > 0)
                    {
                        // Header numbers start at 1. For three rows, the headers become "1", "2"
                        // and "3". This runs after each load because rebinding recreates the rows.
                        for (int x = 0; x < grdDetalle.Rows.Count; x++)
                        {
                            grdDetalle.Rows[x].HeaderCell.Value = (x+1).ToString();
                        }
                    }

                    // Widens the header column to fit the longest number, for example "100" once
                    // the file has a hundred rows.
                    grdDetalle.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

                }

            }
            catch (Exception exception)
            {
                // Unlike the other handlers, this one shows the form's caption and no error icon.
                MessageBox.Show(exception.Message, this.Text);
            }
        }
        private void LoadData(string fileName)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTDs prohibited, a file that contains a DOCTYPE throws an XmlException,
                // which the catch below reports. Because the resolver is null, no external
                // resources are fetched while reading.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(fileName, settings))
                {
                    _DataSet.ReadXml(reader);
                }
                // Grid columns take their values by DataPropertyName, so the XML element names
                // must match names such as "codigo", "descripcion", "stock" and "precio1". A file
                // that yields no table makes Tables[0] throw, and that error is shown below.
                grdDetalle.DataSource = _DataSet;
                grdDetalle.DataMember = _DataSet.Tables[0].TableName;





            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The parameters have the same names as the column fields, so "this." is needed to reach
        /// the columns.
        /// </summary>
        private void SettingsPreciosVisibles(
           bool precio1
           , bool precio2
           , bool precio3
           , bool precio4
           , bool precio5
           , bool precio6
           )
        {
            this.precio1.Visible = precio1;
            this.precio2.Visible = precio2;
            this.precio3.Visible = precio3;
            this.precio4.Visible = precio4;
            this.precio5.Visible = precio5;
            this.precio6.Visible = precio6;

        }
        /// <summary>
        /// Shows the first i price columns and hides the rest. For example, 3 shows precio1 to
        /// precio3. Any value outside 1 to 6, including 0 or a negative number, behaves like 1 and
        /// shows only precio1.
        /// </summary>
        private void SettingNumeroPrecios(int i)
        {
            try
            {
                switch (i)
                {
                    case 1:
                        SettingsPreciosVisibles(true, false, false, false, false, false);
                        break;
                    case 2:
                        SettingsPreciosVisibles(true, true, false, false, false, false);
                        break;
                    case 3:
                        SettingsPreciosVisibles(true, true, true, false, false, false);
                        break;
                    case 4:
                        SettingsPreciosVisibles(true, true, true, true, false, false);
                        break;
                    case 5:
                        SettingsPreciosVisibles(true, true, true, true, true, false);
                        break;
                    case 6:
                        SettingsPreciosVisibles(true, true, true, true, true, true);
                        break;
                    default:
                        SettingsPreciosVisibles(true, false, false, false, false, false);
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnCargar_Click(object sender, EventArgs e)
        {
            Cargar();
        }

        private void cmbNumeroPrecios_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Libera los recursos usados.
        /// </summary>
        /// <param name="disposing">Si es true, libera los recursos administrados y no administrados; false, sólo libera los administrados.</param>
        protected override void Dispose(bool disposing) {
            // components owns the ImageList created with it in InitializeComponent, so it is
            // released only on an explicit dispose.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. In it, price columns 2 to 6 start hidden, the grid blocks adding,
        /// deleting and sorting rows, all three option checkboxes start checked, and the warehouse
        /// combo accepts only list selections.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.img_lst_iconos = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuTvw = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.buscarToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnCargar = new Ixmezo.Winforms.Controles.Button();
            this.txtFielName = new Ixmezo.Winforms.Controles.TextBox();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.linea = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.clase = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.codigoproveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.stock1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costoultimacompra_prd = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.precio1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.precio2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.precio3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.precio4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.precio5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.precio6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.impuesto_prd = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFacturarSinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcUnidadesBulto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPermitirFraccionUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPermitirFraccionBultos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkAgregarProdcutos = new System.Windows.Forms.CheckBox();
            this.chkAgregarSaldoInicial = new System.Windows.Forms.CheckBox();
            this.chkValidarCodigos = new System.Windows.Forms.CheckBox();
            this.cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            this.contextMenuTvw.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ingreso masivo de productos";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(228, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ingreso masivo de productos desde un archivo";
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.img_lst_iconos.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.img_lst_iconos.ImageSize = new System.Drawing.Size(16, 16);
            this.img_lst_iconos.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextMenuTvw
            // 
            this.contextMenuTvw.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Location = new System.Drawing.Point(698, 404);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 52;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnCargar);
            this.groupBox1.Controls.Add(this.txtFielName);
            this.groupBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.groupBox1.Location = new System.Drawing.Point(15, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(763, 52);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Origen de Datos (Archivo XML)";
            // 
            // btnCargar
            // 
            this.btnCargar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCargar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnCargar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnCargar.Location = new System.Drawing.Point(721, 17);
            this.btnCargar.Name = "btnCargar";
            this.btnCargar.Size = new System.Drawing.Size(25, 25);
            this.btnCargar.TabIndex = 1;
            this.btnCargar.UseVisualStyleBackColor = true;
            this.btnCargar.Click += new System.EventHandler(this.btnCargar_Click);
            // 
            // txtFielName
            // 
            this.txtFielName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFielName.AutoTab = true;
            this.txtFielName.BackColor = System.Drawing.Color.White;
            this.txtFielName.Cursor = System.Windows.Forms.Cursors.Arrow;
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
            this.grdDetalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.linea,
            this.clase,
            this.dataGridViewTextBoxColumn1,
            this.codigoproveedor,
            this.dataGridViewTextBoxColumn2,
            this.stock1,
            this.costoultimacompra_prd,
            this.precio1,
            this.precio2,
            this.precio3,
            this.precio4,
            this.precio5,
            this.precio6,
            this.impuesto_prd,
            this.grcFacturarSinStock,
            this.grcUnidadesBulto,
            this.grcPermitirFraccionUnidades,
            this.grcPermitirFraccionBultos});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 137);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidth = 40;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.RowTemplate.Height = 22;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 261);
            this.grdDetalle.TabIndex = 5;
            // 
            // linea
            // 
            this.linea.DataPropertyName = "LINEA";
            this.linea.HeaderText = "Línea";
            this.linea.Name = "linea";
            this.linea.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.linea.Width = 41;
            // 
            // clase
            // 
            this.clase.DataPropertyName = "clase";
            this.clase.HeaderText = "Clase";
            this.clase.Name = "clase";
            this.clase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clase.Width = 39;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo";
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 46;
            // 
            // codigoproveedor
            // 
            this.codigoproveedor.DataPropertyName = "codigoproveedor";
            this.codigoproveedor.HeaderText = "Código Proveedor";
            this.codigoproveedor.Name = "codigoproveedor";
            this.codigoproveedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.codigoproveedor.Width = 88;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "descripcion";
            this.dataGridViewTextBoxColumn2.FillWeight = 250F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 69;
            // 
            // stock1
            // 
            this.stock1.DataPropertyName = "stock";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.stock1.DefaultCellStyle = dataGridViewCellStyle2;
            this.stock1.HeaderText = "Stock";
            this.stock1.Name = "stock1";
            this.stock1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stock1.Width = 41;
            // 
            // costoultimacompra_prd
            // 
            this.costoultimacompra_prd.DataPropertyName = "costo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N8";
            this.costoultimacompra_prd.DefaultCellStyle = dataGridViewCellStyle3;
            this.costoultimacompra_prd.HeaderText = "Costo";
            this.costoultimacompra_prd.Name = "costoultimacompra_prd";
            this.costoultimacompra_prd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.costoultimacompra_prd.Width = 40;
            // 
            // precio1
            // 
            this.precio1.DataPropertyName = "precio1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.precio1.DefaultCellStyle = dataGridViewCellStyle4;
            this.precio1.HeaderText = "Precio1";
            this.precio1.Name = "precio1";
            this.precio1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.precio1.Width = 49;
            // 
            // precio2
            // 
            this.precio2.DataPropertyName = "precio2";
            dataGridViewCellStyle5.Format = "N2";
            this.precio2.DefaultCellStyle = dataGridViewCellStyle5;
            this.precio2.HeaderText = "Precio2";
            this.precio2.Name = "precio2";
            this.precio2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.precio2.Visible = false;
            this.precio2.Width = 49;
            // 
            // precio3
            // 
            this.precio3.DataPropertyName = "precio3";
            dataGridViewCellStyle6.Format = "N2";
            this.precio3.DefaultCellStyle = dataGridViewCellStyle6;
            this.precio3.HeaderText = "Precio3";
            this.precio3.Name = "precio3";
            this.precio3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.precio3.Visible = false;
            this.precio3.Width = 49;
            // 
            // precio4
            // 
            this.precio4.DataPropertyName = "precio4";
            dataGridViewCellStyle7.Format = "N2";
            this.precio4.DefaultCellStyle = dataGridViewCellStyle7;
            this.precio4.HeaderText = "Precio4";
            this.precio4.Name = "precio4";
            this.precio4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.precio4.Visible = false;
            this.precio4.Width = 49;
            // 
            // precio5
            // 
            this.precio5.DataPropertyName = "precio5";
            dataGridViewCellStyle8.Format = "N2";
            this.precio5.DefaultCellStyle = dataGridViewCellStyle8;
            this.precio5.HeaderText = "Precio5";
            this.precio5.Name = "precio5";
            this.precio5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.precio5.Visible = false;
            this.precio5.Width = 49;
            // 
            // precio6
            // 
            this.precio6.DataPropertyName = "precio6";
            dataGridViewCellStyle9.Format = "N2";
            this.precio6.DefaultCellStyle = dataGridViewCellStyle9;
            this.precio6.HeaderText = "Precio6";
            this.precio6.Name = "precio6";
            this.precio6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.precio6.Visible = false;
            this.precio6.Width = 49;
            // 
            // impuesto_prd
            // 
            this.impuesto_prd.DataPropertyName = "impuesto";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.impuesto_prd.DefaultCellStyle = dataGridViewCellStyle10;
            this.impuesto_prd.FillWeight = 60F;
            this.impuesto_prd.HeaderText = "Impuesto (S/N)";
            this.impuesto_prd.Name = "impuesto_prd";
            this.impuesto_prd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.impuesto_prd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.impuesto_prd.Width = 77;
            // 
            // grcFacturarSinStock
            // 
            this.grcFacturarSinStock.DataPropertyName = "FacturarSinStock";
            this.grcFacturarSinStock.HeaderText = "Facturar Sin Stock";
            this.grcFacturarSinStock.Name = "grcFacturarSinStock";
            this.grcFacturarSinStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFacturarSinStock.Width = 66;
            // 
            // grcUnidadesBulto
            // 
            this.grcUnidadesBulto.DataPropertyName = "UnidadesBulto";
            this.grcUnidadesBulto.HeaderText = "Unidades Bulto";
            this.grcUnidadesBulto.Name = "grcUnidadesBulto";
            this.grcUnidadesBulto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcUnidadesBulto.Width = 77;
            // 
            // grcPermitirFraccionUnidades
            // 
            this.grcPermitirFraccionUnidades.DataPropertyName = "PermitirFraccionUnidad";
            this.grcPermitirFraccionUnidades.HeaderText = "Permitir Fracción Unidades";
            this.grcPermitirFraccionUnidades.Name = "grcPermitirFraccionUnidades";
            this.grcPermitirFraccionUnidades.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPermitirFraccionUnidades.Width = 125;
            // 
            // grcPermitirFraccionBultos
            // 
            this.grcPermitirFraccionBultos.DataPropertyName = "PermitirFraccionBulto";
            this.grcPermitirFraccionBultos.HeaderText = "Permitir Fracción Bultos";
            this.grcPermitirFraccionBultos.Name = "grcPermitirFraccionBultos";
            this.grcPermitirFraccionBultos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPermitirFraccionBultos.Width = 111;
            // 
            // chkAgregarProdcutos
            // 
            this.chkAgregarProdcutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAgregarProdcutos.AutoSize = true;
            this.chkAgregarProdcutos.Checked = true;
            this.chkAgregarProdcutos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAgregarProdcutos.Location = new System.Drawing.Point(15, 412);
            this.chkAgregarProdcutos.Name = "chkAgregarProdcutos";
            this.chkAgregarProdcutos.Size = new System.Drawing.Size(114, 17);
            this.chkAgregarProdcutos.TabIndex = 76;
            this.chkAgregarProdcutos.Text = "Agregar &Productos";
            this.chkAgregarProdcutos.UseVisualStyleBackColor = true;
            // 
            // chkAgregarSaldoInicial
            // 
            this.chkAgregarSaldoInicial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAgregarSaldoInicial.AutoSize = true;
            this.chkAgregarSaldoInicial.Checked = true;
            this.chkAgregarSaldoInicial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAgregarSaldoInicial.Location = new System.Drawing.Point(150, 412);
            this.chkAgregarSaldoInicial.Name = "chkAgregarSaldoInicial";
            this.chkAgregarSaldoInicial.Size = new System.Drawing.Size(123, 17);
            this.chkAgregarSaldoInicial.TabIndex = 77;
            this.chkAgregarSaldoInicial.Text = "Agregar &Saldo Inicial";
            this.chkAgregarSaldoInicial.UseVisualStyleBackColor = true;
            // 
            // chkValidarCodigos
            // 
            this.chkValidarCodigos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkValidarCodigos.AutoSize = true;
            this.chkValidarCodigos.Checked = true;
            this.chkValidarCodigos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidarCodigos.Location = new System.Drawing.Point(300, 412);
            this.chkValidarCodigos.Name = "chkValidarCodigos";
            this.chkValidarCodigos.Size = new System.Drawing.Size(99, 17);
            this.chkValidarCodigos.TabIndex = 78;
            this.chkValidarCodigos.Text = "Validar Códigos";
            this.chkValidarCodigos.UseVisualStyleBackColor = true;
            // 
            // cboBodegas
            // 
            this.cboBodegas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBodegas.AutoTab = false;
            this.cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegas.FormattingEnabled = true;
            this.cboBodegas.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cboBodegas.Location = new System.Drawing.Point(649, 13);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new System.Drawing.Size(129, 21);
            this.cboBodegas.TabIndex = 80;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(596, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 79;
            this.label5.Text = "Bodega:";
            // 
            // frmIngresoMasivoProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 437);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkValidarCodigos);
            this.Controls.Add(this.chkAgregarSaldoInicial);
            this.Controls.Add(this.chkAgregarProdcutos);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmIngresoMasivoProductos";
            this.TabText = "Ingresar Productos";
            this.Text = "Ingreso masivo de productos";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            this.contextMenuTvw.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
