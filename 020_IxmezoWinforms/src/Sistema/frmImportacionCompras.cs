/*
 * Lets the user pick an XML file of purchases, shows its "compra" table in a grid, and imports the
 * checked rows through the purchases business layer. LoadData reads the file into a new DataSet
 * and adds "Seleccionado" and "Tercero" columns. Each row starts checked unless a purchase with
 * the same reference already exists for the third party found by identification. The select
 * buttons, the grid (through _BindingSource) and Guardar all work on that same _DataSet, so a file
 * must be loaded first. Guardar copies the checkbox options into shared Variables and passes the
 * whole DataSet to ImportarComprasInventario.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Compras;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using DataGridViewCheckBoxColumn = System.Windows.Forms.DataGridViewCheckBoxColumn;
using Terceros = Ixmezo.Negocio.Sistema.Terceros;
using Compra = Ixmezo.Entidades.Compra;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Formulario que permite realizar la importacion de compras de productos
    /// </summary>
    public class frmImportacionCompras : Ixmezo.Winforms.Formularios.Edicion
    {        
        #region DesignerControles
        /// <summary>
        /// Its columns bind by DataPropertyName to the "compra" columns read from the XML, plus the
        /// added "Seleccionado" flag shown as a checkbox column.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Ixmezo.Winforms.Controles.TextBox txtFielName;
        private Ixmezo.Winforms.Controles.Button btnCargar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox;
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
        private Ixmezo.Winforms.Controles.Button btnSeleccionarTodo;
        private Ixmezo.Winforms.Controles.Button btnDesSeleccionarTodo;
        private Ixmezo.Winforms.Controles.CheckBox chkIgnorarREgimenMicroempresas;
        private Ixmezo.Winforms.Controles.CheckBox chkIgnorarRegimenRIMPE;
        private DataGridViewTextBoxColumn grcFechaEmision;
        private DataGridViewTextBoxColumn grcSerie;
        private DataGridViewTextBoxColumn grcNumero;
        private DataGridViewTextBoxColumn grcIdentificacion;
        private DataGridViewTextBoxColumn grcNombre;
        private DataGridViewTextBoxColumn grcSerieReferencia;
        private DataGridViewTextBoxColumn grcNumeroReferencia;
        private DataGridViewTextBoxColumn grcTotal;
        private DataGridViewCheckBoxColumn grcSeleccionado;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Miembros Privados
        /// <summary>
        /// Dataset que almacena la informacion de compras
        /// </summary>
        public System.Data.DataSet _DataSet = new System.Data.DataSet();
        /// <summary>
        /// Componente que almacena en memoria la informacion relacionada con el DataGridView
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Its Checked value goes as the second argument of ImportarComprasInventario; the designer
        /// starts it checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPremio;
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor por defecto del formulario para la importacion de compras.
        /// </summary>
        public frmImportacionCompras()
        {
            try
            {
                // When this validation fails the constructor returns before InitializeComponent,
                // so the form has none of its controls.
                Valid = Validaciones.Get().Productos();

                if (!Valid)
                {
                    return;
                }


                InitializeComponent();

                Parametro _Parametro = Parametros.Get().Consultar();
                // The designer turns row headers off; turning them on here lets Cargar write row
                // numbers into them.
                grdDetalle.RowHeadersVisible = true;                
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Metodos Privados   

        /// <summary>
        /// Metodo que guarda la compra
        /// </summary>
        private void Guardar()
        {
            try
            {
                // Both regime flags are copied into shared Variables before the import call and
                // are not reset when it ends.
                Variables.IgnorarRegimenMicroEmpresa = chkIgnorarREgimenMicroempresas.Checked;
                Variables.IgnorarRegimenRIMPE = chkIgnorarRegimenRIMPE.Checked;
                // Settlement RIMPE validation is turned off only during the import and the
                // previous value is put back afterwards, even if the import throws.
                string Validar_Rimpe = Variables.Parametros.Validar_Liquidaciones_Rimpe;
                Variables.Parametros.Validar_Liquidaciones_Rimpe = "N";
                bool huboError;
                try
                {
                    // The whole DataSet is passed, including unchecked rows, together with the
                    // "Seleccionado" and "Tercero" columns added in LoadData.
                    huboError = Ixmezo.Negocio.Compras.Compras.Get().ImportarComprasInventario(_DataSet, chkPremio.Checked);
                }
                finally
                {
                    Variables.Parametros.Validar_Liquidaciones_Rimpe = Validar_Rimpe;
                }

                // A true result leaves the form open with the loaded rows and shows nothing here;
                // only a false result shows the success message and closes the form.
                if (!huboError)
                {
                    MessageBox.Show("Registro(s) guardado(s) satisfactoriamente", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }                
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que carga los productos a guardar
        /// </summary>
        private void Cargar()
        {
            try
            {
                // The dialog is configured again on every call, so these settings apply each time
                // the load button is pressed.
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xml";
                odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                odlgFile.DereferenceLinks = true;
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;

                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    txtFielName.Text = odlgFile.FileName;
                    LoadData(txtFielName.Text);

                    // Row headers are numbered from one, so row index 0 shows "1" and row 4 shows
                    // "5".
                    if (grdDetalle.Rows.Count > 0)
                    {
                        for (var i = 0; i < grdDetalle.Rows.Count; i++)
                        {
                            grdDetalle.Rows[i].HeaderCell.Value = (i + 1).ToString();
                        }
                    }

                    grdDetalle.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                }
            }
            catch (Exception Ex)
            {
                // Unlike the other handlers, errors here use the form's Text as the caption.
                MessageBox.Show(Ex.Message, Text);
            }
        }

        /// <summary>
        /// Método privado que carga la información relacionada con el documento
        /// </summary>
        /// <param name="fileName">Nombre del archivo a desplegar la información</param>
        private void LoadData(string fileName)
        {
            // The previous DataSet is kept so a failed load puts _DataSet back, matching the grid,
            // which is only rebound at the end of the try block.
            DataSet _DataSetAnterior = _DataSet;
            try
            {
                _DataSet = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are ignored and no resolver is set, so the reader does not fetch external
                // entities referenced by the file.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(fileName, settings))
                {
                    _DataSet.ReadXml(reader);
                }

                // This throws when the file has no "compra" table or already has a "Seleccionado"
                // column; the catch then restores the previous DataSet.
                DataColumn column = _DataSet.Tables["compra"].Columns.Add("Seleccionado", typeof(bool));
                column.AllowDBNull = true;
                column.Unique = false;
                column.DefaultValue = 1;

                DataColumn column2 = _DataSet.Tables["compra"].Columns.Add("Tercero", typeof(int));
                column2.AllowDBNull = true;
                column2.Unique = false;
                column2.DefaultValue = 0;

                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    // The value 1 is stored as true in this bool column; every row starts checked
                    // before the duplicate check.
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;

                    string identificacion = _DataSet.Tables["compra"].Rows[i]["identificacion"].ToString();
                    // A missing or non-numeric documentoId throws here and aborts the load of the
                    // whole file, not only this row.
                    int documentoId = Convert.ToInt32(_DataSet.Tables["compra"].Rows[i]["documentoId"].ToString());
                    string serieReferencia = _DataSet.Tables["compra"].Rows[i]["serieReferencia"].ToString();
                    string numeroReferencia = _DataSet.Tables["compra"].Rows[i]["numeroReferencia"].ToString();

                    // Rows with an empty identification skip the lookup and stay checked.
                    if (!string.IsNullOrEmpty(identificacion))
                    {
                        // Only the first ten characters are matched as a prefix, e.g.
                        // "1790012345001" becomes the pattern "1790012345%"; shorter values are
                        // used whole.
                        string prefijo = identificacion.Length > 10 ? identificacion.Substring(0, 10) : identificacion;
                        List<Tercero> lstTerceros = Terceros.Get().ConsultarIdentificacionLike(prefijo + "%");

                        if (lstTerceros.Count <= 0)
                        {
                            // Tercero is 0 when no third party matches the prefix and 1 when at
                            // least one does.
                            _DataSet.Tables["compra"].Rows[i]["Tercero"] = 0;
                        }
                        else
                        {
                            _DataSet.Tables["compra"].Rows[i]["Tercero"] = 1;
                            // When several third parties match, only the first returned one is
                            // used for the duplicate check.
                            int terceroId = lstTerceros[0].TerceroId;

                            List<Compra> lstCompras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarPorNumeroReferencia(terceroId, documentoId, serieReferencia, numeroReferencia);

                            // A purchase already registered with the same third party, document
                            // type, reference serie and number makes the row start unchecked.
                            if (lstCompras.Count > 0)
                            {
                                _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 0;
                            }
                        }
                    }
                }

                // Tag is false only while the data source is being swapped and true once the grid
                // is bound to the new table.
                grdDetalle.Tag = false;                
                _BindingSource.DataSource = _DataSet;
                _BindingSource.DataMember = "compra";                
                grdDetalle.DataSource = _BindingSource;
                grdDetalle.Tag = true;
                grdDetalle.Refresh();
            }
            catch (Exception Ex)
            {
                // Putting back the earlier DataSet keeps the select buttons and Guardar working on
                // the rows still shown in the grid.
                _DataSet = _DataSetAnterior;
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Evento que guarda la compra
        /// </summary>
        /// <param name="sender">Parámetro genérico para la captura del objeto desde donde se invoca al evento</param>
        /// <param name="e">Parámetro genérico para la captura argumentos del objeto a donde se disparó el evento</param>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Evento que carga los datos de la compra a importar
        /// </summary>
        /// <param name="sender">Parámetro genérico para la captura del objeto desde donde se invoca al evento</param>
        /// <param name="e">Parámetro genérico para la captura argumentos del objeto a donde se disparó el evento</param>
        private void btnCargar_Click(object sender, EventArgs e)
        {
            Cargar();
        }
        #endregion     
        
        /// <summary>
        /// Before any file is loaded there is no "compra" table, so the lookup throws and the error
        /// is shown instead.
        /// </summary>
        private void btnDesSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    // Writing 0 stores false; the grid reads the same rows through the binding, so
                    // Refresh is enough to show the change.
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 0;
                }

                grdDetalle.Refresh();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors the deselect handler, writing 1 (true) into every row regardless of the
        /// duplicate check done in LoadData.
        /// </summary>
        private void btnSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;
                }

                grdDetalle.Refresh();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void chkIgnorarREgimenMicroempresas_CheckedChanged(object sender, EventArgs e)
        {

        }        



        /// <summary>
        /// Only the components container is disposed here before the base form's own disposal.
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
        /// Builds the layout; the three option checkboxes start checked, and only the
        /// microenterprise one has a CheckedChanged handler attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.groupBox = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnCargar = new Ixmezo.Winforms.Controles.Button();
            this.txtFielName = new Ixmezo.Winforms.Controles.TextBox();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.btnDesSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.chkIgnorarREgimenMicroempresas = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkIgnorarRegimenRIMPE = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkPremio = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            this.contextMenuTvw.SuspendLayout();
            this.groupBox.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ingreso masivo de compras [Inventario]";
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
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImagePadding = 2;
            this.btnGuardar.Location = new System.Drawing.Point(8, 410);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 52;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.Controls.Add(this.btnCargar);
            this.groupBox.Controls.Add(this.txtFielName);
            this.groupBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.groupBox.Location = new System.Drawing.Point(15, 54);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(986, 52);
            this.groupBox.TabIndex = 53;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Origen de Datos (Archivo XML)";
            // 
            // btnCargar
            // 
            this.btnCargar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCargar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnCargar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnCargar.ImagePadding = 2;
            this.btnCargar.Location = new System.Drawing.Point(944, 17);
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
            this.txtFielName.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFielName.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtFielName.ForeColor = System.Drawing.Color.Black;
            this.txtFielName.Location = new System.Drawing.Point(18, 20);
            this.txtFielName.Name = "txtFielName";
            this.txtFielName.ReadOnly = true;
            this.txtFielName.Size = new System.Drawing.Size(920, 20);
            this.txtFielName.TabIndex = 0;
            // 
            // odlgFile
            // 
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
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaEmision,
            this.grcSerie,
            this.grcNumero,
            this.grcIdentificacion,
            this.grcNombre,
            this.grcSerieReferencia,
            this.grcNumeroReferencia,
            this.grcTotal,
            this.grcSeleccionado});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 112);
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
            this.grdDetalle.Size = new System.Drawing.Size(1012, 292);
            this.grdDetalle.TabIndex = 5;
            this.grdDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellContentClick);
            this.grdDetalle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdDetalle_CellFormatting);
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.Width = 93;
            // 
            // grcSerie
            // 
            this.grcSerie.DataPropertyName = "Serie";
            this.grcSerie.HeaderText = "Serie";
            this.grcSerie.Name = "grcSerie";
            this.grcSerie.Width = 56;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.Width = 69;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "Identificacion";
            this.grcIdentificacion.HeaderText = "Identificacion";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.Width = 95;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.FillWeight = 500F;
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.Width = 69;
            // 
            // grcSerieReferencia
            // 
            this.grcSerieReferencia.DataPropertyName = "SerieReferencia";
            this.grcSerieReferencia.HeaderText = "Serie Referencia";
            this.grcSerieReferencia.Name = "grcSerieReferencia";
            this.grcSerieReferencia.Width = 102;
            // 
            // grcNumeroReferencia
            // 
            this.grcNumeroReferencia.DataPropertyName = "NumeroReferencia";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumeroReferencia.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNumeroReferencia.HeaderText = "Número Referencia";
            this.grcNumeroReferencia.Name = "grcNumeroReferencia";
            this.grcNumeroReferencia.Width = 114;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.Width = 56;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "0";
            this.grcSeleccionado.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcSeleccionado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado.Width = 35;
            // 
            // btnSeleccionarTodo
            // 
            this.btnSeleccionarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleccionarTodo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSeleccionarTodo.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnSeleccionarTodo.ImagePadding = 2;
            this.btnSeleccionarTodo.Location = new System.Drawing.Point(757, 410);
            this.btnSeleccionarTodo.Name = "btnSeleccionarTodo";
            this.btnSeleccionarTodo.Size = new System.Drawing.Size(116, 25);
            this.btnSeleccionarTodo.TabIndex = 105;
            this.btnSeleccionarTodo.Text = "&Seleccionar Todo";
            this.btnSeleccionarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnSeleccionarTodo.Click += new System.EventHandler(this.btnSeleccionarTodo_Click);
            // 
            // btnDesSeleccionarTodo
            // 
            this.btnDesSeleccionarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesSeleccionarTodo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDesSeleccionarTodo.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesSeleccionarTodo.ImagePadding = 2;
            this.btnDesSeleccionarTodo.Location = new System.Drawing.Point(879, 410);
            this.btnDesSeleccionarTodo.Name = "btnDesSeleccionarTodo";
            this.btnDesSeleccionarTodo.Size = new System.Drawing.Size(126, 25);
            this.btnDesSeleccionarTodo.TabIndex = 104;
            this.btnDesSeleccionarTodo.Text = "&Deseleccionar Todo";
            this.btnDesSeleccionarTodo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDesSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnDesSeleccionarTodo.Click += new System.EventHandler(this.btnDesSeleccionarTodo_Click);
            // 
            // chkIgnorarREgimenMicroempresas
            // 
            this.chkIgnorarREgimenMicroempresas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIgnorarREgimenMicroempresas.AutoSize = true;
            this.chkIgnorarREgimenMicroempresas.Checked = true;
            this.chkIgnorarREgimenMicroempresas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnorarREgimenMicroempresas.Location = new System.Drawing.Point(94, 415);
            this.chkIgnorarREgimenMicroempresas.Name = "chkIgnorarREgimenMicroempresas";
            this.chkIgnorarREgimenMicroempresas.Size = new System.Drawing.Size(178, 17);
            this.chkIgnorarREgimenMicroempresas.TabIndex = 106;
            this.chkIgnorarREgimenMicroempresas.Text = "Ignorar Régimen Microempresas";
            this.chkIgnorarREgimenMicroempresas.UseVisualStyleBackColor = true;
            this.chkIgnorarREgimenMicroempresas.CheckedChanged += new System.EventHandler(this.chkIgnorarREgimenMicroempresas_CheckedChanged);
            // 
            // chkIgnorarRegimenRIMPE
            // 
            this.chkIgnorarRegimenRIMPE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIgnorarRegimenRIMPE.AutoSize = true;
            this.chkIgnorarRegimenRIMPE.Checked = true;
            this.chkIgnorarRegimenRIMPE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnorarRegimenRIMPE.Location = new System.Drawing.Point(278, 415);
            this.chkIgnorarRegimenRIMPE.Name = "chkIgnorarRegimenRIMPE";
            this.chkIgnorarRegimenRIMPE.Size = new System.Drawing.Size(141, 17);
            this.chkIgnorarRegimenRIMPE.TabIndex = 107;
            this.chkIgnorarRegimenRIMPE.Text = "Ignorar Régimen RIMPE";
            this.chkIgnorarRegimenRIMPE.UseVisualStyleBackColor = true;
            // 
            // chkPremio
            // 
            this.chkPremio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkPremio.AutoSize = true;
            this.chkPremio.Checked = true;
            this.chkPremio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPremio.Location = new System.Drawing.Point(426, 415);
            this.chkPremio.Name = "chkPremio";
            this.chkPremio.Size = new System.Drawing.Size(93, 17);
            this.chkPremio.TabIndex = 108;
            this.chkPremio.Text = "Validar Premio";
            this.chkPremio.UseVisualStyleBackColor = true;
            // 
            // frmImportacionCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 443);
            this.Controls.Add(this.chkPremio);
            this.Controls.Add(this.chkIgnorarRegimenRIMPE);
            this.Controls.Add(this.chkIgnorarREgimenMicroempresas);
            this.Controls.Add(this.btnSeleccionarTodo);
            this.Controls.Add(this.btnDesSeleccionarTodo);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmImportacionCompras";
            this.TabText = "Ingresar Compras";
            this.Text = "Ingreso masivo de compras";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            this.contextMenuTvw.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
