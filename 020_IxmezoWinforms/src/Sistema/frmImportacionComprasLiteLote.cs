/*
 * Imports purchases in bulk from one XML or Excel file. Cargar asks for the file, and LoadData
 * reads it into _DataSet (through ReadXml or CargarXLS), adds a "Seleccionado" flag set on every
 * row and binds the "compra" table to the grid. The select-all, deselect-all and series buttons
 * then write into that table, and Guardar hands the whole DataSet to the purchases business layer.
 * When the lot-management parameter is "S", Guardar calls ImportarComprasLite with the chosen lot;
 * otherwise it calls ImportarComprasCodigo. _DataSet is the state that loading, editing and saving
 * share, so a file must be loaded before the other buttons have anything to work on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using static Ixmezo.Entorno.Constantes;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Clases;
using WinFormsUI.Docking;

namespace Ixmezo.Winforms.Sistema
{
    public class frmImportacionComprasLiteLote : Edicion
    {
        #region DECLARACIONES
        /// <summary>
        /// The designer columns bind by DataPropertyName to the file's column names (FechaEmision,
        /// TerceroCodigo, Cantidad, Subtotal, LiquidacionNumero and so on), so the file's headers
        /// must use exactly these names for the values to show.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        /// <summary>
        /// Reconfigured by Cargar on every call, so its designer state does not matter.
        /// </summary>
        private OpenFileDialog odlgFile;
        /// <summary>
        /// Read-only; shows the path of the last file picked in Cargar.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox txtFielName;
        private Ixmezo.Winforms.Controles.Button btnCargar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem buscarToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuTvw;
        private ImageList img_lst_iconos;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiEliminar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiModificar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Button btnSeleccionarTodo;
        private Ixmezo.Winforms.Controles.Button btnDesSeleccionarTodo;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.ComboBox cmbDocumentos;
        private Ixmezo.Winforms.Controles.Label lblOrdenProduccion;
        /// <summary>
        /// Bound by ConsultarOrdenesProduccion; shown only when lot management is on.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboOrdenesProduccion;
        /// <summary>
        /// Starts with the designer text "001001"; MarcarDesmarcar copies whatever it holds into
        /// the Serie column.
        /// </summary>
        private TextBox txtSerie;
        private Button btnModificarSerie;
        /// <summary>
        /// Checked by default, and read only on Guardar's lot branch.
        /// </summary>
        private CheckBox chkBuscarPorCodigo;
        private DataGridViewTextBoxColumn grcFechaEmision;
        private DataGridViewTextBoxColumn grcIdentificacion;
        private DataGridViewTextBoxColumn grcCantidad;
        private DataGridViewTextBoxColumn grcPrecioUnitario;
        private DataGridViewTextBoxColumn grcHumedad;
        private DataGridViewTextBoxColumn grcSubtotal;
        private ColumnaGrid grcRetencion;
        private ColumnaGrid grcTotalNeto;
        private ColumnaGrid grcDiferencial;
        private DataGridViewTextBoxColumn grcTotal;
        private DataGridViewTextBoxColumn grcNumeroReferencia;
        /// <summary>
        /// Bound to the column LoadData adds; a file that already has a "Seleccionado" column makes
        /// that Add throw, and the load is rolled back.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        /// <summary>
        /// The parameterless constructor keeps this XML default, so its group box keeps the
        /// designer caption.
        /// </summary>
        private TIPO_ARCHIVO _TipoArchivo = TIPO_ARCHIVO.XML;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Replaced by a new set on each successful load. Before any load it has no tables, so the
        /// select and series buttons throw on the missing "compra" table and show the error, and
        /// Guardar sends an empty set.
        /// </summary>
        public DataSet _DataSet = new DataSet();

        #region INICIALIZAR

        public frmImportacionComprasLiteLote()
        {
            try
            {
                // When validation fails, the constructor returns before InitializeComponent, so no
                // controls exist. Callers should check Valid before showing the form.
                Valid = Validaciones.Get().Productos();
                if (!Valid) return;

                InitializeComponent();
                Ixmezo.Entidades.Parametro par = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                // Row headers are switched on here, overriding the designer, so the numbers
                // written in Cargar are visible.
                grdDetalle.RowHeadersVisible = true;
                // ConsultarDocumentos catches its own errors, so a failure there does not stop the
                // lot setup below.
                ConsultarDocumentos();

                // The parameter is compared case-insensitively, so "s" and "S" both turn on lot
                // handling.
                if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S"))
                {
                    this.lblOrdenProduccion.Visible = true;
                    this.cboOrdenesProduccion.Visible = true;
                    // A count of 0 means the lot query failed. The warning then skips setting
                    // SelectedValue, but the lot controls stay visible.
                    int count = ConsultarOrdenesProduccion();
                    if (count <= 0)
                    {
                        MessageBox.Show("No existen órdenes de producción.", Variables.TituloAplicacion,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    cboOrdenesProduccion.SelectedValue = 0;
                }
                else
                {
                    this.lblOrdenProduccion.Visible = false;
                    this.cboOrdenesProduccion.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, so the form still gets constructed even
                // when a step above failed part way.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the same steps as the parameterless constructor, plus a group-box caption chosen
        /// from the file type.
        /// </summary>
        public frmImportacionComprasLiteLote(TIPO_ARCHIVO tipoArchivo)
        {
            try
            {
                // The file type is set before anything else, because both the caption below and
                // Cargar's dialog filter read it.
                _TipoArchivo = tipoArchivo;

                Valid = Validaciones.Get().Productos();
                if (!Valid) return;

                InitializeComponent();
                Ixmezo.Entidades.Parametro par = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                grdDetalle.RowHeadersVisible = true;
                ConsultarDocumentos();

                // Any value other than XML is treated as an Excel workbook, both here and in
                // Cargar and LoadData.
                if (_TipoArchivo == TIPO_ARCHIVO.XML)
                {
                    this.groupBox1.Text = "Origen de Datos(Archivo XML)";
                }
                else
                {
                    this.groupBox1.Text = "Origen de Datos(Archivo XLS)";
                }

                if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S"))
                {
                    this.lblOrdenProduccion.Visible = true;
                    this.cboOrdenesProduccion.Visible = true;
                    int count = ConsultarOrdenesProduccion();
                    if (count <= 0)
                    {
                        MessageBox.Show("No existen órdenes de producción.", Variables.TituloAplicacion,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    cboOrdenesProduccion.SelectedValue = 0;
                }
                else
                {
                    this.lblOrdenProduccion.Visible = false;
                    this.cboOrdenesProduccion.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Método encargado de consultar las órdenes de producción activas
        /// </summary>
        private int ConsultarOrdenesProduccion()
        {
            try
            {
                // The placeholder is built before the query but appended after it, so it is the
                // last entry of the list.
                ComprobantesOrdenesProduccion register = new ComprobantesOrdenesProduccion();
                register.OrdenProduccionId = 0;
                register.Lote = "";

                // Only orders in the ACTIVA production state are offered as lots.
                var lista = Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorEstado((int)ESTADO_PRODUCCION.ACTIVA);
                // This entry has id 0 and an empty lot name, so the list has a "no lot" choice.
                // Setting SelectedValue to 0 selects it, and Guardar rejects any value of 0 or
                // below until a real lot is chosen.
                lista.Add(register);
                // The member names are set before DataSource, so the first binding already shows
                // Lote and returns OrdenProduccionId.
                this.cboOrdenesProduccion.DisplayMember = "Lote";
                this.cboOrdenesProduccion.ValueMember = "OrdenProduccionId";
                this.cboOrdenesProduccion.DataSource = lista;
                // The count includes the entry added above, so it is at least 1 whenever the query
                // succeeds. A return of 0 comes only from the catch path.
                return lista.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 0;
        }

        private void ConsultarDocumentos()
        {
            try
            {
                var items = new List<Ixmezo.Entidades.Documento>();
                var item = new Ixmezo.Entidades.Documento { DocumentoId = 0, Codigo = "00", Nombre = "Todos" };
                items.Add(item);
                // Each query takes element [0], so it throws if no document of that type exists.
                // The catch then shows the error and the combo stays unbound.
                items.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)COMPROBANTES.COMPRA)[0]);
                items.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)COMPROBANTES.ORDEN_PRODUCCION)[0]);
                items.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)COMPROBANTES.ASIENTOS_AUTOMATICOS)[0]);
                cmbDocumentos.DataSource = items;
                cmbDocumentos.DisplayMember = "Nombre";
                cmbDocumentos.ValueMember = "DocumentoId";
                cmbDocumentos.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método utilizado para guardar registro
        /// </summary>
        private void Guardar()
        {
            try
            {
                bool noSalir = false;

                // Same case-insensitive test as the constructors, so the lot combo is read only
                // when they made it visible.
                if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S"))
                {
                    // The placeholder entry yields 0 here, which is treated as "no lot selected".
                    if (Convert.ToInt32(this.cboOrdenesProduccion.SelectedValue) <= 0)
                    {
                        MessageBox.Show("Seleccione un lote...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }
                    // The chosen lot id, the whole loaded DataSet and the supplier-by-code flag go
                    // to the import together. Row filtering by "Seleccionado" is left to that
                    // call.
                    Ixmezo.Negocio.Compras.Compras.Get().ImportarComprasLite(
                        Convert.ToInt32(this.cboOrdenesProduccion.SelectedValue), _DataSet, this.chkBuscarPorCodigo.Checked);
                }
                else
                {
                    // Without lot management the DataSet is imported with no lot and no
                    // supplier-by-code flag.
                    Ixmezo.Negocio.Compras.Compras.Get().ImportarComprasCodigo(_DataSet);
                }

                if (!noSalir)
                {
                    MessageBox.Show("Registro(s) guardado(s) satisfactoriamente", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only after the import call returns without an exception. On
                    // failure the error is shown and the loaded rows stay in the grid for another
                    // attempt.
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Cargar()
        {
            try
            {
                // OK is accepted only for an existing file and path, and a shortcut is resolved to
                // the file it points to.
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DereferenceLinks = true;
                if (_TipoArchivo == TIPO_ARCHIVO.XML)
                {
                    odlgFile.DefaultExt = "xml";
                    // The second filter entry allows any file, so a file in the wrong format
                    // reaches LoadData, whose catch reports the reader's error.
                    odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                }
                else
                {
                    odlgFile.DefaultExt = "xlsx";
                    // The Excel filter lists only .xlsx; CargarXLS decides which workbook formats
                    // it can actually read.
                    odlgFile.Filter = "Archivos XLS (*.xlsx)|*.xlsx| Todos los Archvios|*.*";
                }
                odlgFile.Multiselect = false;
                // Puts the process's current directory back after the dialog closes.
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;
                // The dialog is set up on every call, so a change of _TipoArchivo is reflected in
                // its filter.
                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    txtFielName.Text = odlgFile.FileName;
                    // LoadData reports its own errors and restores the previous DataSet, so the
                    // numbering below still runs over whatever rows the grid is showing.
                    LoadData(txtFielName.Text);
                    if (grdDetalle.Rows.Count > 0)
                    {
                        // The header numbers are 1-based. For example, three rows show "1", "2"
                        // and "3".
                        for (int index = 0; index <= grdDetalle.Rows.Count - 1; index++)
                            this.grdDetalle.Rows[index].HeaderCell.Value = (index + 1).ToString();
                    }
                    // The header width is recalculated after numbering, so large row counts such
                    // as "1000" fit.
                    grdDetalle.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                }
            }
            catch (Exception ex)
            {
                // This handler titles its message with the form caption, unlike the others, which
                // use the application title.
                MessageBox.Show(ex.Message, Text);
            }
        }

        private void LoadData(string fileName)
        {
            // The current set is kept so that a failed read or a missing "compra" table leaves the
            // previous data and binding in place.
            DataSet anterior = _DataSet;
            try
            {
                if (_TipoArchivo == TIPO_ARCHIVO.XML)
                {
                    // A fresh DataSet on every load means the "Seleccionado" column is added once
                    // per table. Reusing the old set would make a second load throw on the
                    // duplicate column name.
                    _DataSet = new DataSet();
                    _DataSet.ReadXml(fileName);
                }
                else
                {
                    _DataSet = CargarXLS(fileName);
                }
                DataColumn m_Column;
                // The grid's check column binds to "Seleccionado" through its DataPropertyName.
                // The file must therefore produce a table named "compra", or this line throws.
                // Both the XML path and CargarXLS supply that name.
                m_Column = _DataSet.Tables["compra"].Columns.Add("Seleccionado", typeof (bool));
                // The column is nullable and not unique, because every row carries the same flag
                // value.
                m_Column.AllowDBNull = true;
                m_Column.Unique = false;
                // DefaultValue covers rows added later. Rows already read are set by the loop
                // below, because adding a column does not fill existing rows with the default.
                m_Column.DefaultValue = 1;
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    // The bool column converts the int 1 to true; likewise the deselect button's 0
                    // is stored as false.
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;
                }
                // The whole set is bound and DataMember picks the table, so each load rebinds the
                // grid to the newly created set.
                grdDetalle.DataSource = _DataSet;
                grdDetalle.DataMember = "compra";
            }
            catch (Exception ex)
            {
                // The grid is rebound only after a successful load, so restoring the old set keeps
                // _DataSet matching what the grid shows.
                _DataSet = anterior;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the first sheet of the workbook is imported, its first row the column names
        /// (FechaEmision, TerceroCodigo, Cantidad and so on), as the table "compra".
        /// </summary>
        public static DataSet CargarXLS(string FileName)
        {
            DataSet myDataSet = new DataSet();
            // The table is created and named before reading, so LoadData finds "compra" even in a
            // workbook with a header row and no data.
            DataTable dt = myDataSet.Tables.Add("compra");
            // The stream and the reader are both disposed when the block ends, also on an
            // exception, which then reaches LoadData's catch.
            using (System.IO.Stream libro = System.IO.File.OpenRead(FileName))
            using (ExcelDataReader.IExcelDataReader hoja = ExcelDataReader.ExcelReaderFactory.CreateReader(libro))
            {
                // The first Read positions on the header row, whose cells become column names. A
                // blank header cell gets a generated name, and a repeated header makes Columns.Add
                // throw.
                hoja.Read();
                for (int columna = 0; columna < hoja.FieldCount; columna++)
                    dt.Columns.Add(Convert.ToString(hoja.GetValue(columna)));
                // Columns added by name alone have type string, so each cell is stored as text;
                // for example, a numeric cell 12.5 is stored as its string form.
                while (hoja.Read())
                {
                    DataRow fila = dt.NewRow();
                    // Cells are copied by position up to the number of header columns, so each
                    // value lands under the header above it.
                    for (int columna = 0; columna < dt.Columns.Count; columna++)
                        fila[columna] = hoja.GetValue(columna);
                    dt.Rows.Add(fila);
                }
            }
            return myDataSet;
        }
        #endregion

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnCargar_Click(object sender, EventArgs e)
        {
            Cargar();
        }
        
        private void btnSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is written to the DataTable rather than to grid cells, so rows hidden
                // by sorting are also changed. Refresh repaints the bound values.
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;
                }
                grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDesSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors select-all with 0 (stored as false), writing to the table so rows hidden
                // by sorting are cleared too.
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 0;
                }
                grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Método para asignar la serie a todos los registros
        /// </summary>
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                // The series is written to every row, whether or not it is selected. The file must
                // provide a "Serie" column.
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                    _DataSet.Tables["compra"].Rows[i]["Serie"] = txtSerie.Text;

                grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnModificarSerie_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        /// <summary>
        /// components owns the ImageList created with it; it is disposed before the base form's own
        /// disposal runs.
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
        /// Designer layout. The grid's row headers start hidden here, and the constructors switch
        /// them on. The columns bind by the DataPropertyName values the imported table must supply.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.img_lst_iconos = new ImageList(this.components);
            this.contextMenuTvw = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.buscarToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnCargar = new Ixmezo.Winforms.Controles.Button();
            this.txtFielName = new Ixmezo.Winforms.Controles.TextBox();
            this.odlgFile = new OpenFileDialog();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFechaEmision = new DataGridViewTextBoxColumn();
            this.grcIdentificacion = new DataGridViewTextBoxColumn();
            this.grcCantidad = new DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new DataGridViewTextBoxColumn();
            this.grcHumedad = new DataGridViewTextBoxColumn();
            this.grcSubtotal = new DataGridViewTextBoxColumn();
            this.grcRetencion = new ColumnaGrid();
            this.grcTotalNeto = new ColumnaGrid();
            this.grcDiferencial = new ColumnaGrid();
            this.grcTotal = new DataGridViewTextBoxColumn();
            this.grcNumeroReferencia = new DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.btnSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.btnDesSeleccionarTodo = new Ixmezo.Winforms.Controles.Button();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.cmbDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblOrdenProduccion = new Ixmezo.Winforms.Controles.Label();
            this.cboOrdenesProduccion = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtSerie = new TextBox();
            this.btnModificarSerie = new Button();
            this.chkBuscarPorCodigo = new CheckBox();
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
            this.pictureBox1.Location = new System.Drawing.Point(15, 4);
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
            this.label1.Location = new System.Drawing.Point(37, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ingreso masivo de compras";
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
            this.btnGuardar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnGuardar.Image = Properties.Resources.Diskette16;
            this.btnGuardar.ImagePadding = 2;
            this.btnGuardar.Location = new System.Drawing.Point(8, 404);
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
            this.groupBox1.Location = new System.Drawing.Point(15, 54);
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
            this.btnCargar.ImagePadding = 2;
            this.btnCargar.Location = new System.Drawing.Point(732, 17);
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
            this.txtFielName.Size = new System.Drawing.Size(708, 20);
            this.txtFielName.TabIndex = 0;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.grcFechaEmision,
            this.grcIdentificacion,
            this.grcCantidad,
            this.grcPrecioUnitario,
            this.grcHumedad,
            this.grcSubtotal,
            this.grcRetencion,
            this.grcTotalNeto,
            this.grcDiferencial,
            this.grcTotal,
            this.grcNumeroReferencia,
            this.grcSeleccionado});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 112);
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
            this.grdDetalle.Size = new System.Drawing.Size(789, 248);
            this.grdDetalle.TabIndex = 5;
            this.grdDetalle.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grdDetalle_CellFormatting);
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.Width = 93;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "TerceroCodigo";
            this.grcIdentificacion.HeaderText = "Identificacion";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.Width = 95;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.Width = 74;
            // 
            // grcPrecioUnitario
            // 
            this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.Width = 93;
            // 
            // grcHumedad
            // 
            this.grcHumedad.DataPropertyName = "Humedad";
            this.grcHumedad.HeaderText = "Humedad";
            this.grcHumedad.Name = "grcHumedad";
            this.grcHumedad.Width = 78;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.Width = 71;
            // 
            // grcRetencion
            // 
            this.grcRetencion.DataPropertyName = "Retencion";
            this.grcRetencion.HeaderText = "Retención";
            this.grcRetencion.Name = "grcRetencion";
            this.grcRetencion.Width = 81;
            // 
            // grcTotalNeto
            // 
            this.grcTotalNeto.DataPropertyName = "TotalNeto";
            this.grcTotalNeto.HeaderText = "Total Neto";
            this.grcTotalNeto.Name = "grcTotalNeto";
            this.grcTotalNeto.Width = 76;
            // 
            // grcDiferencial
            // 
            this.grcDiferencial.DataPropertyName = "Diferencial";
            this.grcDiferencial.HeaderText = "Diferencial";
            this.grcDiferencial.Name = "grcDiferencial";
            this.grcDiferencial.Width = 82;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.Width = 56;
            // 
            // grcNumeroReferencia
            // 
            this.grcNumeroReferencia.DataPropertyName = "LiquidacionNumero";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcNumeroReferencia.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcNumeroReferencia.HeaderText = "Número Referencia";
            this.grcNumeroReferencia.Name = "grcNumeroReferencia";
            this.grcNumeroReferencia.Width = 114;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.FlatStyle = FlatStyle.Flat;
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = DataGridViewTriState.True;
            this.grcSeleccionado.SortMode = DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado.Width = 35;
            // 
            // btnSeleccionarTodo
            // 
            this.btnSeleccionarTodo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSeleccionarTodo.DialogResult = DialogResult.Cancel;
            this.btnSeleccionarTodo.Image = Properties.Resources.Seleccionado;
            this.btnSeleccionarTodo.ImagePadding = 2;
            this.btnSeleccionarTodo.Location = new System.Drawing.Point(536, 404);
            this.btnSeleccionarTodo.Name = "btnSeleccionarTodo";
            this.btnSeleccionarTodo.Size = new System.Drawing.Size(116, 25);
            this.btnSeleccionarTodo.TabIndex = 103;
            this.btnSeleccionarTodo.Text = "&Seleccionar Todo";
            this.btnSeleccionarTodo.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnSeleccionarTodo.Click += new EventHandler(this.btnSeleccionarTodo_Click);
            // 
            // btnDesSeleccionarTodo
            // 
            this.btnDesSeleccionarTodo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnDesSeleccionarTodo.DialogResult = DialogResult.Cancel;
            this.btnDesSeleccionarTodo.Image = Properties.Resources.Deseleccionado;
            this.btnDesSeleccionarTodo.ImagePadding = 2;
            this.btnDesSeleccionarTodo.Location = new System.Drawing.Point(658, 404);
            this.btnDesSeleccionarTodo.Name = "btnDesSeleccionarTodo";
            this.btnDesSeleccionarTodo.Size = new System.Drawing.Size(126, 25);
            this.btnDesSeleccionarTodo.TabIndex = 102;
            this.btnDesSeleccionarTodo.Text = "&Deseleccionar Todo";
            this.btnDesSeleccionarTodo.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDesSeleccionarTodo.UseVisualStyleBackColor = true;
            this.btnDesSeleccionarTodo.Click += new EventHandler(this.btnDesSeleccionarTodo_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(549, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 105;
            this.label7.Text = "Documento:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDocumentos
            // 
            this.cmbDocumentos.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbDocumentos.AutoTab = false;
            this.cmbDocumentos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDocumentos.FormattingEnabled = true;
            this.cmbDocumentos.Location = new System.Drawing.Point(620, 21);
            this.cmbDocumentos.Name = "cmbDocumentos";
            this.cmbDocumentos.Size = new System.Drawing.Size(156, 21);
            this.cmbDocumentos.TabIndex = 104;
            // 
            // lblOrdenProduccion
            // 
            this.lblOrdenProduccion.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblOrdenProduccion.AutoSize = true;
            this.lblOrdenProduccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrdenProduccion.Location = new System.Drawing.Point(392, 26);
            this.lblOrdenProduccion.Name = "lblOrdenProduccion";
            this.lblOrdenProduccion.Size = new System.Drawing.Size(31, 13);
            this.lblOrdenProduccion.TabIndex = 324;
            this.lblOrdenProduccion.Text = "Lote:";
            this.lblOrdenProduccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboOrdenesProduccion
            // 
            this.cboOrdenesProduccion.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cboOrdenesProduccion.AutoTab = false;
            this.cboOrdenesProduccion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOrdenesProduccion.FormattingEnabled = true;
            this.cboOrdenesProduccion.Location = new System.Drawing.Point(428, 22);
            this.cboOrdenesProduccion.Name = "cboOrdenesProduccion";
            this.cboOrdenesProduccion.Size = new System.Drawing.Size(104, 21);
            this.cboOrdenesProduccion.TabIndex = 323;
            this.cboOrdenesProduccion.TabStop = false;
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.txtSerie.Location = new System.Drawing.Point(575, 366);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(49, 20);
            this.txtSerie.TabIndex = 327;
            this.txtSerie.Text = "001001";
            // 
            // btnModificarSerie
            // 
            this.btnModificarSerie.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnModificarSerie.Location = new System.Drawing.Point(630, 364);
            this.btnModificarSerie.Name = "btnModificarSerie";
            this.btnModificarSerie.Size = new System.Drawing.Size(154, 23);
            this.btnModificarSerie.TabIndex = 328;
            this.btnModificarSerie.Text = "Modificar Número de Serie";
            this.btnModificarSerie.UseVisualStyleBackColor = true;
            this.btnModificarSerie.Click += new EventHandler(this.btnModificarSerie_Click);
            // 
            // chkBuscarPorCodigo
            // 
            this.chkBuscarPorCodigo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkBuscarPorCodigo.AutoSize = true;
            this.chkBuscarPorCodigo.Checked = true;
            this.chkBuscarPorCodigo.CheckState = CheckState.Checked;
            this.chkBuscarPorCodigo.Location = new System.Drawing.Point(94, 409);
            this.chkBuscarPorCodigo.Name = "chkBuscarPorCodigo";
            this.chkBuscarPorCodigo.Size = new System.Drawing.Size(164, 17);
            this.chkBuscarPorCodigo.TabIndex = 329;
            this.chkBuscarPorCodigo.Text = "Buscar Proveedor por código";
            this.chkBuscarPorCodigo.UseVisualStyleBackColor = true;
            // 
            // frmImportacionComprasLiteLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 437);
            this.Controls.Add(this.chkBuscarPorCodigo);
            this.Controls.Add(this.btnModificarSerie);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblOrdenProduccion);
            this.Controls.Add(this.cboOrdenesProduccion);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbDocumentos);
            this.Controls.Add(this.btnSeleccionarTodo);
            this.Controls.Add(this.btnDesSeleccionarTodo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmImportacionComprasLiteLote";
            this.TabText = "Ingresar Compras";
            this.Text = "Ingreso masivo de compras";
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
