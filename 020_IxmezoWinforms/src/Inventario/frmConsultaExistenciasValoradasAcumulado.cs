/*
 * A Windows Forms query window for the accumulated valued stock of one fiscal year. The
 * constructor fills the year combo and preselects the current year from Variables. Generar then
 * asks the inventory business layer for the rows, binds them through a BindingSource to a grid
 * with plain and bracketed monthly cost columns plus a total, and shows the row count. Imprimir
 * sends the last fetched list to a report viewer, and the export button passes a user-chosen
 * folder to GenerarXLS. ColumnasExcluidas, ProcesarNombreColumna and releaseObject are column-name
 * and COM helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using System.Drawing;
using Ixmezo.Reportes;
using Ixmezo.Clases;
using Ixmezo.Utilitarios;

namespace Ixmezo.Winforms.Inventario
{    
    public partial class frmConsultaExistenciasValoradasAcumulado : Edicion
    {
        #region Atributos
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        public Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ComboBox cboEjerciciosContables;

        /// <summary>
        /// Holds the result of the last Generar call, which Imprimir also reads; it is an empty
        /// list until Generar succeeds.
        /// </summary>
        private List<ExistenciasValoradasProductos> _ExistenciaValoradas = new List<ExistenciasValoradasProductos>(); 

        /// <summary>
        /// Sits between the list and the grid; Generar swaps its DataSource on each run.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        private IContainer components = null;
        private Ixmezo.Winforms.Controles.Button btnExportarExcel;
        private FolderBrowserDialog folderBrowserDialog;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaemision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceEnero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceEnero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceFebrero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceFebrero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceMarzo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceMarzo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceAbril;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceAbril;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceMayo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceMayo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceJunio;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceJunio;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceJulio;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceJulio;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceAgosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceAgosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceSeptiembre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceSeptiembre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceOctubre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceOctubre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceNoviembre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceNoviembre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalanceDiciembre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grc_BalanceDiciembre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBalance;
        private Ixmezo.Winforms.Controles.Label txtInfo;
        #endregion

        #region Constructores
        /// <summary>
        /// InitializeComponent must run first so the combo exists. SelectedValue is set after the
        /// DataSource is loaded, so it can match a year by EjercicioContableId.
        /// </summary>
        public frmConsultaExistenciasValoradasAcumulado()
        {            
            InitializeComponent();                     
            ConsultarEjerciciosContables();
            cboEjerciciosContables.SelectedValue = Variables.EjercicioContable.EjercicioContableId;            
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Tag is false while the binding properties are assigned and true afterwards. If the query
        /// throws, Tag stays false, the combo keeps whatever it had, and an error box is shown.
        /// </summary>
        private void ConsultarEjerciciosContables()
        {
            try
            {
                cboEjerciciosContables.Tag = false;
                // Years arrive newest first.
                cboEjerciciosContables.DataSource = EjerciciosContables.Get().ConsultarOrdenEjercicioDescendente();                
                cboEjerciciosContables.DisplayMember = "Ejercicio";
                cboEjerciciosContables.ValueMember = "EjercicioContableId";
                cboEjerciciosContables.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any exception from the query, the year conversion or the binding is caught and shown in
        /// a message box, so the grid keeps its previous data.
        /// </summary>
        public void Generar()
        {
            try
            {
                // All 24 month columns are hidden and then the 12 plain ones are shown again. The
                // net effect is that the plain month columns are visible and the bracketed ones
                // stay hidden.
                grcBalanceEnero.Visible = false;
                grcBalanceFebrero.Visible = false;
                grcBalanceMarzo.Visible = false;
                grcBalanceAbril.Visible = false;
                grcBalanceMayo.Visible = false;
                grcBalanceJunio.Visible = false;
                grcBalanceJulio.Visible = false;
                grcBalanceAgosto.Visible = false;
                grcBalanceSeptiembre.Visible = false;
                grcBalanceOctubre.Visible = false;
                grcBalanceNoviembre.Visible = false;
                grcBalanceDiciembre.Visible = false;

                grc_BalanceEnero.Visible = false;
                grc_BalanceFebrero.Visible = false;
                grc_BalanceMarzo.Visible = false;
                grc_BalanceAbril.Visible = false;
                grc_BalanceMayo.Visible = false;
                grc_BalanceJunio.Visible = false;
                grc_BalanceJulio.Visible = false;
                grc_BalanceAgosto.Visible = false;
                grc_BalanceSeptiembre.Visible = false;
                grc_BalanceOctubre.Visible = false;
                grc_BalanceNoviembre.Visible = false;
                grc_BalanceDiciembre.Visible = false;

                grcBalanceEnero.Visible = true;
                grcBalanceFebrero.Visible = true;
                grcBalanceMarzo.Visible = true;
                grcBalanceAbril.Visible = true;
                grcBalanceMayo.Visible = true;
                grcBalanceJunio.Visible = true;
                grcBalanceJulio.Visible = true;
                grcBalanceAgosto.Visible = true;
                grcBalanceSeptiembre.Visible = true;
                grcBalanceOctubre.Visible = true;
                grcBalanceNoviembre.Visible = true;
                grcBalanceDiciembre.Visible = true;

                // The year is taken from the combo's displayed text (the Ejercicio member), not
                // from SelectedValue. Text that is not numeric makes Convert.ToInt32 throw, and
                // the catch below reports it.
                _ExistenciaValoradas = Ixmezo.Negocio.Inventario.Inventario.Get().ConsultarExistenciasValoradasAcumulado(0, Convert.ToInt32(cboEjerciciosContables.Text));
                _BindingSource.DataSource = _ExistenciaValoradas;
                grdDetalle.DataSource = _BindingSource;
                grdDetalle.Focus();

                // Running sums of stock, average cost and total cost across all returned rows.
                decimal TotalExistencia = 0.00M;
                decimal TotalCosto = 0.00M;
                decimal TotalCostoTotal = 0.00M;

                foreach (ExistenciasValoradasProductos c in _ExistenciaValoradas)
                {
                    TotalExistencia = TotalExistencia + c.ProductoStockActual;
                    TotalCosto = TotalCosto + c.ProductoCostoPromedio;
                    TotalCostoTotal = TotalCostoTotal + c.ProductoTotalCosto;
                }

                // The guard avoids a decimal division by zero when no rows come back. For example,
                // average costs 1.5 and 2.25 sum to 3.75, and 3.75 / 2 = 1.875, rounded to 8
                // places away from zero.
                if (_ExistenciaValoradas.Count > 0)
                {
                    TotalCosto = Math.Round((TotalCosto / _ExistenciaValoradas.Count), 8, MidpointRounding.AwayFromZero);
                }

                txtInfo.Text = _ExistenciaValoradas.Count + " Registro(s) encontrado(s)";                                                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Compares each item's ToString to the name, ignoring case, and keeps scanning after a
        /// match. It returns false for an empty list, and a null item throws
        /// NullReferenceException.
        /// </summary>
        public bool ColumnasExcluidas(ArrayList columnas, string columna)
        {
            bool contiene = false;
            foreach (object c in columnas)
            {
                if (c.ToString().ToLower().Equals(columna.ToLower()))
                {
                    contiene = true;
                }
            }

            return contiene;
        }

        /// <summary>
        /// Maps a column name to a grid header. "Balance" in any case is returned unchanged.
        /// "_BalanceEnero" drops 8 characters and is bracketed, giving "[Enero]". "BalanceEnero"
        /// drops 7 characters, giving "Enero". Removal is positional, so it assumes the prefix
        /// starts the name; the Contains checks guarantee enough length, so Remove cannot go out of
        /// range.
        /// </summary>
        public string ProcesarNombreColumna(string nombreColumna)
        {
            string _nombreColumna = nombreColumna;

            if (!nombreColumna.ToLower().Equals("balance"))
            {
                if (nombreColumna.Contains("_"))
                {
                    if (nombreColumna.ToLower().Contains("balance"))
                    {
                        _nombreColumna = "[" + nombreColumna.Remove(0, 8) + "]";
                    }
                }
                else
                {
                    if (nombreColumna.ToLower().Contains("balance"))
                    {
                        _nombreColumna = nombreColumna.Remove(0, 7);
                    }
                }
            }           

            return _nombreColumna;
        }

        /// <summary>
        /// Releases a COM object's runtime wrapper and forces a garbage collection in finally,
        /// whether or not the release succeeded. Setting obj to null only clears the local
        /// parameter; on failure the full exception text is shown.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }
        
        /// <summary>
        /// Turns the current list into a DataSet for the report at a relative rdlc path. The viewer
        /// is modal, so Dispose runs only after the user closes it; errors are shown in a message
        /// box.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                frmVisorReporte _frmVisorReporte;
                DataSet dataSet = _ExistenciaValoradas.ToDataSet();

                _frmVisorReporte = new frmVisorReporte(dataSet, @"Reportes\Inventario\rptExistenciasValoradas.rdlc");
                _frmVisorReporte.ShowDialog();
                _frmVisorReporte.Dispose();
                _frmVisorReporte = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Generar();
        }            
        
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }                        

        /// <summary>
        /// The dialog opens at My Documents. GenerarXLS runs only when the user confirms with OK;
        /// cancelling does nothing, and no exception handling wraps the call.
        /// </summary>
        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {              
                    GenerarXLS(folderBrowserDialog.SelectedPath);             
            }
        }         
        
        private void frmConsultaExistenciasValoradasAcumulado_Load(object sender, EventArgs e)
        {            
        }    
        #endregion        

        #region Controles
        /// <summary>
        /// The components container is disposed only on explicit disposal, not from a finalizer,
        /// before the base form cleans up.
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
        /// Builds 28 grid columns: date, code, product, 12 month pairs and the total. Each
        /// DataPropertyName binds to a property of ExistenciasValoradasProductos, and the bracketed
        /// "_" columns start hidden with the Info background.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaExistenciasValoradasAcumulado));
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboEjerciciosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnExportarExcel = new Ixmezo.Winforms.Controles.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.grcFechaemision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTercero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcBalanceEnero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceEnero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceFebrero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceFebrero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceMarzo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceMarzo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceAbril = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceAbril = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceMayo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceMayo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceJunio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceJunio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceJulio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceJulio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceAgosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceAgosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceSeptiembre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceSeptiembre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceOctubre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceOctubre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceNoviembre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceNoviembre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalanceDiciembre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grc_BalanceDiciembre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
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
            this.grcFechaemision,
            this.grcConcepto,
            this.grcTercero,
            this.grcBalanceEnero,
            this.grc_BalanceEnero,
            this.grcBalanceFebrero,
            this.grc_BalanceFebrero,
            this.grcBalanceMarzo,
            this.grc_BalanceMarzo,
            this.grcBalanceAbril,
            this.grc_BalanceAbril,
            this.grcBalanceMayo,
            this.grc_BalanceMayo,
            this.grcBalanceJunio,
            this.grc_BalanceJunio,
            this.grcBalanceJulio,
            this.grc_BalanceJulio,
            this.grcBalanceAgosto,
            this.grc_BalanceAgosto,
            this.grcBalanceSeptiembre,
            this.grc_BalanceSeptiembre,
            this.grcBalanceOctubre,
            this.grc_BalanceOctubre,
            this.grcBalanceNoviembre,
            this.grc_BalanceNoviembre,
            this.grcBalanceDiciembre,
            this.grc_BalanceDiciembre,
            this.grcBalance});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 64);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(802, 320);
            this.grdDetalle.TabIndex = 66;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(612, 416);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 87;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(33, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 13);
            this.label2.TabIndex = 89;
            this.label2.Text = "Existencia Valoradas Acumulado";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(11, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 88;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(356, 13);
            this.label6.TabIndex = 90;
            this.label6.Text = "Esta ventana le permite consultar las existencias valoradas de la empresa.";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(675, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 92;
            this.label5.Text = "Ejercicio:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboEjerciciosContables
            // 
            this.cboEjerciciosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEjerciciosContables.AutoTab = false;
            this.cboEjerciciosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEjerciciosContables.FormattingEnabled = true;
            this.cboEjerciciosContables.Location = new System.Drawing.Point(730, 37);
            this.cboEjerciciosContables.Name = "cboEjerciciosContables";
            this.cboEjerciciosContables.Size = new System.Drawing.Size(62, 21);
            this.cboEjerciciosContables.TabIndex = 91;
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarExcel.Location = new System.Drawing.Point(698, 416);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(93, 25);
            this.btnExportarExcel.TabIndex = 210;
            this.btnExportarExcel.Text = "Exportar XLS";
            this.btnExportarExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportarExcel.UseVisualStyleBackColor = true;
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // grcFechaemision
            // 
            this.grcFechaemision.DataPropertyName = "Fecha";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcFechaemision.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcFechaemision.FillWeight = 76F;
            this.grcFechaemision.HeaderText = "Fecha";
            this.grcFechaemision.Name = "grcFechaemision";
            this.grcFechaemision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaemision.Width = 43;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "ProductoCodigo";
            this.grcConcepto.FillWeight = 300F;
            this.grcConcepto.HeaderText = "Código";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 46;
            // 
            // grcTercero
            // 
            this.grcTercero.DataPropertyName = "ProductoNombre";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcTercero.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcTercero.FillWeight = 80F;
            this.grcTercero.HeaderText = "Producto";
            this.grcTercero.Name = "grcTercero";
            this.grcTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTercero.Width = 56;
            // 
            // grcBalanceEnero
            // 
            this.grcBalanceEnero.DataPropertyName = "TotalCostoEnero";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.grcBalanceEnero.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcBalanceEnero.HeaderText = "Enero";
            this.grcBalanceEnero.Name = "grcBalanceEnero";
            this.grcBalanceEnero.Width = 60;
            // 
            // grc_BalanceEnero
            // 
            this.grc_BalanceEnero.DataPropertyName = "_TotalCostoEnero";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle5.Format = "N2";
            this.grc_BalanceEnero.DefaultCellStyle = dataGridViewCellStyle5;
            this.grc_BalanceEnero.HeaderText = "[Enero]";
            this.grc_BalanceEnero.Name = "grc_BalanceEnero";
            this.grc_BalanceEnero.Visible = false;
            this.grc_BalanceEnero.Width = 66;
            // 
            // grcBalanceFebrero
            // 
            this.grcBalanceFebrero.DataPropertyName = "TotalCostoFebrero";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.grcBalanceFebrero.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcBalanceFebrero.HeaderText = "Febrero";
            this.grcBalanceFebrero.Name = "grcBalanceFebrero";
            this.grcBalanceFebrero.Width = 68;
            // 
            // grc_BalanceFebrero
            // 
            this.grc_BalanceFebrero.DataPropertyName = "_TotalCostoFebrero";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle7.Format = "N2";
            this.grc_BalanceFebrero.DefaultCellStyle = dataGridViewCellStyle7;
            this.grc_BalanceFebrero.HeaderText = "[Febrero]";
            this.grc_BalanceFebrero.Name = "grc_BalanceFebrero";
            this.grc_BalanceFebrero.Visible = false;
            this.grc_BalanceFebrero.Width = 74;
            // 
            // grcBalanceMarzo
            // 
            this.grcBalanceMarzo.DataPropertyName = "TotalCostoMarzo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcBalanceMarzo.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcBalanceMarzo.HeaderText = "Marzo";
            this.grcBalanceMarzo.Name = "grcBalanceMarzo";
            this.grcBalanceMarzo.Width = 61;
            // 
            // grc_BalanceMarzo
            // 
            this.grc_BalanceMarzo.DataPropertyName = "_TotalCostoMarzo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle9.Format = "N2";
            this.grc_BalanceMarzo.DefaultCellStyle = dataGridViewCellStyle9;
            this.grc_BalanceMarzo.HeaderText = "[Marzo]";
            this.grc_BalanceMarzo.Name = "grc_BalanceMarzo";
            this.grc_BalanceMarzo.Visible = false;
            this.grc_BalanceMarzo.Width = 67;
            // 
            // grcBalanceAbril
            // 
            this.grcBalanceAbril.DataPropertyName = "TotalCostoAbril";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcBalanceAbril.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcBalanceAbril.HeaderText = "Abril";
            this.grcBalanceAbril.Name = "grcBalanceAbril";
            this.grcBalanceAbril.Width = 52;
            // 
            // grc_BalanceAbril
            // 
            this.grc_BalanceAbril.DataPropertyName = "_TotalCostoAbril";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle11.Format = "N2";
            this.grc_BalanceAbril.DefaultCellStyle = dataGridViewCellStyle11;
            this.grc_BalanceAbril.HeaderText = "[Abril]";
            this.grc_BalanceAbril.Name = "grc_BalanceAbril";
            this.grc_BalanceAbril.Visible = false;
            this.grc_BalanceAbril.Width = 58;
            // 
            // grcBalanceMayo
            // 
            this.grcBalanceMayo.DataPropertyName = "TotalCostoMayo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.grcBalanceMayo.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcBalanceMayo.HeaderText = "Mayo";
            this.grcBalanceMayo.Name = "grcBalanceMayo";
            this.grcBalanceMayo.Width = 58;
            // 
            // grc_BalanceMayo
            // 
            this.grc_BalanceMayo.DataPropertyName = "_TotalCostoMayo";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle13.Format = "N2";
            this.grc_BalanceMayo.DefaultCellStyle = dataGridViewCellStyle13;
            this.grc_BalanceMayo.HeaderText = "[Mayo]";
            this.grc_BalanceMayo.Name = "grc_BalanceMayo";
            this.grc_BalanceMayo.Visible = false;
            this.grc_BalanceMayo.Width = 64;
            // 
            // grcBalanceJunio
            // 
            this.grcBalanceJunio.DataPropertyName = "TotalCostoJunio";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.grcBalanceJunio.DefaultCellStyle = dataGridViewCellStyle14;
            this.grcBalanceJunio.HeaderText = "Junio";
            this.grcBalanceJunio.Name = "grcBalanceJunio";
            this.grcBalanceJunio.Width = 57;
            // 
            // grc_BalanceJunio
            // 
            this.grc_BalanceJunio.DataPropertyName = "_TotalCostoJunio";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle15.Format = "N2";
            this.grc_BalanceJunio.DefaultCellStyle = dataGridViewCellStyle15;
            this.grc_BalanceJunio.HeaderText = "[Junio]";
            this.grc_BalanceJunio.Name = "grc_BalanceJunio";
            this.grc_BalanceJunio.Visible = false;
            this.grc_BalanceJunio.Width = 63;
            // 
            // grcBalanceJulio
            // 
            this.grcBalanceJulio.DataPropertyName = "TotalCostoJulio";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.grcBalanceJulio.DefaultCellStyle = dataGridViewCellStyle16;
            this.grcBalanceJulio.HeaderText = "Julio";
            this.grcBalanceJulio.Name = "grcBalanceJulio";
            this.grcBalanceJulio.Width = 53;
            // 
            // grc_BalanceJulio
            // 
            this.grc_BalanceJulio.DataPropertyName = "_TotalCostoJulio";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle17.Format = "N2";
            this.grc_BalanceJulio.DefaultCellStyle = dataGridViewCellStyle17;
            this.grc_BalanceJulio.HeaderText = "[Julio]";
            this.grc_BalanceJulio.Name = "grc_BalanceJulio";
            this.grc_BalanceJulio.Visible = false;
            this.grc_BalanceJulio.Width = 59;
            // 
            // grcBalanceAgosto
            // 
            this.grcBalanceAgosto.DataPropertyName = "TotalCostoAgosto";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.grcBalanceAgosto.DefaultCellStyle = dataGridViewCellStyle18;
            this.grcBalanceAgosto.HeaderText = "Agosto";
            this.grcBalanceAgosto.Name = "grcBalanceAgosto";
            this.grcBalanceAgosto.Width = 65;
            // 
            // grc_BalanceAgosto
            // 
            this.grc_BalanceAgosto.DataPropertyName = "_TotalCostoAgosto";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle19.Format = "N2";
            this.grc_BalanceAgosto.DefaultCellStyle = dataGridViewCellStyle19;
            this.grc_BalanceAgosto.HeaderText = "[Agosto]";
            this.grc_BalanceAgosto.Name = "grc_BalanceAgosto";
            this.grc_BalanceAgosto.Visible = false;
            this.grc_BalanceAgosto.Width = 71;
            // 
            // grcBalanceSeptiembre
            // 
            this.grcBalanceSeptiembre.DataPropertyName = "TotalCostoSeptiembre";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.grcBalanceSeptiembre.DefaultCellStyle = dataGridViewCellStyle20;
            this.grcBalanceSeptiembre.HeaderText = "Septiembre";
            this.grcBalanceSeptiembre.Name = "grcBalanceSeptiembre";
            this.grcBalanceSeptiembre.Width = 85;
            // 
            // grc_BalanceSeptiembre
            // 
            this.grc_BalanceSeptiembre.DataPropertyName = "_TotalCostoSeptiembre";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle21.Format = "N2";
            this.grc_BalanceSeptiembre.DefaultCellStyle = dataGridViewCellStyle21;
            this.grc_BalanceSeptiembre.HeaderText = "[Septiembre]";
            this.grc_BalanceSeptiembre.Name = "grc_BalanceSeptiembre";
            this.grc_BalanceSeptiembre.Visible = false;
            this.grc_BalanceSeptiembre.Width = 91;
            // 
            // grcBalanceOctubre
            // 
            this.grcBalanceOctubre.DataPropertyName = "TotalCostoOctubre";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.grcBalanceOctubre.DefaultCellStyle = dataGridViewCellStyle22;
            this.grcBalanceOctubre.HeaderText = "Octubre";
            this.grcBalanceOctubre.Name = "grcBalanceOctubre";
            this.grcBalanceOctubre.Width = 70;
            // 
            // grc_BalanceOctubre
            // 
            this.grc_BalanceOctubre.DataPropertyName = "_TotalCostoOctubre";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle23.Format = "N2";
            this.grc_BalanceOctubre.DefaultCellStyle = dataGridViewCellStyle23;
            this.grc_BalanceOctubre.HeaderText = "[Octubre]";
            this.grc_BalanceOctubre.Name = "grc_BalanceOctubre";
            this.grc_BalanceOctubre.Visible = false;
            this.grc_BalanceOctubre.Width = 76;
            // 
            // grcBalanceNoviembre
            // 
            this.grcBalanceNoviembre.DataPropertyName = "TotalCostoNoviembre";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.grcBalanceNoviembre.DefaultCellStyle = dataGridViewCellStyle24;
            this.grcBalanceNoviembre.HeaderText = "Noviembre";
            this.grcBalanceNoviembre.Name = "grcBalanceNoviembre";
            this.grcBalanceNoviembre.Width = 83;
            // 
            // grc_BalanceNoviembre
            // 
            this.grc_BalanceNoviembre.DataPropertyName = "_TotalCostoNoviembre";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle25.Format = "N2";
            this.grc_BalanceNoviembre.DefaultCellStyle = dataGridViewCellStyle25;
            this.grc_BalanceNoviembre.HeaderText = "[Noviembre]";
            this.grc_BalanceNoviembre.Name = "grc_BalanceNoviembre";
            this.grc_BalanceNoviembre.Visible = false;
            this.grc_BalanceNoviembre.Width = 89;
            // 
            // grcBalanceDiciembre
            // 
            this.grcBalanceDiciembre.DataPropertyName = "TotalCostoDiciembre";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.grcBalanceDiciembre.DefaultCellStyle = dataGridViewCellStyle26;
            this.grcBalanceDiciembre.HeaderText = "Diciembre";
            this.grcBalanceDiciembre.Name = "grcBalanceDiciembre";
            this.grcBalanceDiciembre.Width = 79;
            // 
            // grc_BalanceDiciembre
            // 
            this.grc_BalanceDiciembre.DataPropertyName = "_TotalCostoDiciembre";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle27.Format = "N2";
            this.grc_BalanceDiciembre.DefaultCellStyle = dataGridViewCellStyle27;
            this.grc_BalanceDiciembre.HeaderText = "[Diciembre]";
            this.grc_BalanceDiciembre.Name = "grc_BalanceDiciembre";
            this.grc_BalanceDiciembre.Visible = false;
            this.grc_BalanceDiciembre.Width = 85;
            // 
            // grcBalance
            // 
            this.grcBalance.DataPropertyName = "TotalCosto";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            this.grcBalance.DefaultCellStyle = dataGridViewCellStyle28;
            this.grcBalance.HeaderText = "TotalCosto";
            this.grcBalance.Name = "grcBalance";
            this.grcBalance.Width = 83;
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(-1, 387);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(802, 20);
            this.txtInfo.TabIndex = 211;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmConsultaExistenciasValoradasAcumulado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboEjerciciosContables);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaExistenciasValoradasAcumulado";
            this.TabText = "Existencias Valoradas";
            this.Text = "Existencias Valoradas";
            this.Load += new System.EventHandler(this.frmConsultaExistenciasValoradasAcumulado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
