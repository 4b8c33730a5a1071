/*
 * Shows a balance table for one accounting exercise picked in a drop-down, with each row's date,
 * account code, account name, genre, twelve monthly balances in two sets (plain and bracketed),
 * and a final balance. The constructor fills the exercise list and preselects the current
 * exercise. Generar loads rows from the ledger business layer into _BalanceGeneral, binds them to
 * the grid through a BindingSource, and shows or hides the two monthly column sets according to
 * the two check boxes. Imprimir turns that same list into a DataSet for a report viewer, so it
 * always reflects the last Generar. The export button asks for a folder and passes it to
 * GenerarXLS.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmConsultaBalanceGeneralAcumulado : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Miembros

          #region Propiedades locales

          /// <summary>
          /// Rows from the last Generar call, shared with Imprimir; starts empty, so printing
          /// before generating sends an empty list to the report.
          /// </summary>
          List<BalanceGeneral>                _BalanceGeneral = new List<BalanceGeneral>();
          /// <summary>
          /// Kept for the form's lifetime; Generar swaps its DataSource and reassigns it to the
          /// grid on every run.
          /// </summary>
          BindingSource                       _BindingSource = new BindingSource();
          
          #endregion
          #region Controles

          public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
          public Ixmezo.Winforms.Controles.Button btnGenerar;
          private Ixmezo.Winforms.Controles.Label label2;
          private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
          private Ixmezo.Winforms.Controles.Label label6;
          private Ixmezo.Winforms.Controles.Label label5;
          private Ixmezo.Winforms.Controles.ComboBox cboEjerciciosContables;
          private Ixmezo.Winforms.Controles.CheckBox chkDiferencial;
          private Ixmezo.Winforms.Controles.CheckBox chkAcumulado;
          private Ixmezo.Winforms.Controles.Button btnExportarExcel;
          private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaemision;
          private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
          private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTercero;
          private System.Windows.Forms.DataGridViewTextBoxColumn grcGenero;
          /// <summary>
          /// Each month has a pair of columns: grcBalanceX is bound to property BalanceX, and
          /// grc_BalanceX is bound to _BalanceX with a bracketed header and Info background. The
          /// bracketed columns start hidden.
          /// </summary>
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
          private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
			
          #endregion
            
      #endregion

        #region Constructor

        /// <summary>
        /// The order matters here. InitializeComponent creates the combo box, and
        /// ConsultarEjerciciosContables sets its ValueMember. Only after that can SelectedValue be
        /// matched against EjercicioContableId.
        /// </summary>
        public frmConsultaBalanceGeneralAcumulado()
        {
            InitializeComponent();
            ConsultarEjerciciosContables();
            this.cboEjerciciosContables.SelectedValue   = Variables.EjercicioContable.EjercicioContableId;
        }

        #endregion

        #region Información

          #region Consulta
          
          /// <summary>
          /// Binds the exercises, newest first, with the year shown and the id as value. On failure
          /// the error is shown in a message box and the combo stays empty.
          /// </summary>
          private void ConsultarEjerciciosContables()
          {
              try
              {
                  // Tag is false while the source and members are being set and becomes true only
                  // after all three succeed. If the query throws, Tag stays false.
                  this.cboEjerciciosContables.Tag         = false;
                  this.cboEjerciciosContables.DataSource  = Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioDescendente();
                  this.cboEjerciciosContables.DisplayMember = "Ejercicio";
                  this.cboEjerciciosContables.ValueMember = "EjercicioContableId";
                  this.cboEjerciciosContables.Tag         = true;
              }
              catch (Exception ex)
              {
                  MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
          }
          
          /// <summary>
          /// Every failure, including a bad exercise text or a business-layer error, is caught and
          /// shown in a message box. In that case the grid keeps its previous data.
          /// </summary>
          public void Generar()
          {
              try
              {
                  // All 24 monthly columns are hidden first so each run starts from a clean state.
                  // Unchecking a box then really removes its columns. If both boxes are unchecked,
                  // only the fixed columns and Balance remain visible.
                  grcBalanceEnero.Visible           = false;
                  grcBalanceFebrero.Visible         = false;
                  grcBalanceMarzo.Visible           = false;
                  grcBalanceAbril.Visible           = false;
                  grcBalanceMayo.Visible            = false;
                  grcBalanceJunio.Visible           = false;
                  grcBalanceJulio.Visible           = false;
                  grcBalanceAgosto.Visible          = false;
                  grcBalanceSeptiembre.Visible      = false;
                  grcBalanceOctubre.Visible         = false;
                  grcBalanceNoviembre.Visible       = false;
                  grcBalanceDiciembre.Visible       = false;

                  grc_BalanceEnero.Visible          = false;
                  grc_BalanceFebrero.Visible        = false;
                  grc_BalanceMarzo.Visible          = false;
                  grc_BalanceAbril.Visible          = false;
                  grc_BalanceMayo.Visible           = false;
                  grc_BalanceJunio.Visible          = false;
                  grc_BalanceJulio.Visible          = false;
                  grc_BalanceAgosto.Visible         = false;
                  grc_BalanceSeptiembre.Visible     = false;
                  grc_BalanceOctubre.Visible        = false;
                  grc_BalanceNoviembre.Visible      = false;
                  grc_BalanceDiciembre.Visible      = false;
                  
                  // The accumulated set uses the plain month headers (Enero, Febrero, and so on).
                  if(chkAcumulado.Checked)
                  {
                      grcBalanceEnero.Visible       = true;
                      grcBalanceFebrero.Visible     = true;
                      grcBalanceMarzo.Visible       = true;
                      grcBalanceAbril.Visible       = true;
                      grcBalanceMayo.Visible        = true;
                      grcBalanceJunio.Visible       = true;
                      grcBalanceJulio.Visible       = true;
                      grcBalanceAgosto.Visible      = true;
                      grcBalanceSeptiembre.Visible  = true;
                      grcBalanceOctubre.Visible     = true;
                      grcBalanceNoviembre.Visible   = true;
                      grcBalanceDiciembre.Visible   = true;
                  }
                  
                  // The differential set uses the bracketed headers. Both sets can be visible at
                  // once, interleaved month by month.
                  if(chkDiferencial.Checked)
                  {
                      grc_BalanceEnero.Visible      = true;
                      grc_BalanceFebrero.Visible    = true;
                      grc_BalanceMarzo.Visible      = true;
                      grc_BalanceAbril.Visible      = true;
                      grc_BalanceMayo.Visible       = true;
                      grc_BalanceJunio.Visible      = true;
                      grc_BalanceJulio.Visible      = true;
                      grc_BalanceAgosto.Visible     = true;
                      grc_BalanceSeptiembre.Visible = true;
                      grc_BalanceOctubre.Visible    = true;
                      grc_BalanceNoviembre.Visible  = true;
                      grc_BalanceDiciembre.Visible  = true;
                  }
                  
                  // The query receives the combo's displayed text (the Ejercicio year), not its
                  // SelectedValue id. For example, a displayed "2023" becomes 2023. Empty or
                  // non-numeric text throws a FormatException, which the catch block reports.
                  _BalanceGeneral                         = Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ConsultarBalanceGeneralAcumulado(Convert.ToInt32(cboEjerciciosContables.Text));
                  
                  // The list is assigned to the binding source before the grid's DataSource, and
                  // columns match rows through their DataPropertyName.
                  _BindingSource.DataSource               = _BalanceGeneral;
                  this.grdDetalle.DataSource              = _BindingSource;
                  
                  this.grdDetalle.Focus();
                  
              }
              catch (Exception ex)
              {
                  MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
          }

          #endregion
          #region Utilitarios
          
          /// <summary>
          /// Case-insensitive membership test on the items' ToString values. For example, "BALANCE"
          /// matches "balance". The loop scans the whole list without stopping early. An empty list
          /// returns false, and a null entry throws when ToString is called on it.
          /// </summary>
          public bool ColumnasExcluidas(ArrayList columnas,string columna)
          {
              bool retorno = false;
              foreach (var item in columnas)
              {
                  if (item.ToString().ToLower().Equals(columna.ToLower()))
                      retorno = true;
              }
              return retorno;
          }
          
          /// <summary>
          /// Turns a bound property name into the header text the grid uses. For example,
          /// "BalanceEnero" becomes "Enero", "_BalanceEnero" becomes "[Enero]", and "Balance" or
          /// "Fecha" stay unchanged.
          /// </summary>
          public string ProcesarNombreColumna(string nombreColumna)
          {
              string retorno = nombreColumna;
              
              // "Balance" itself (in any case) is kept as is. Without this check it would contain
              // "balance" and be cut down to an empty string.
              if (!nombreColumna.ToLower().Equals("balance"))
              {
                  if (nombreColumna.Contains("_"))
                  {
                      // With an underscore, the first 8 characters ("_Balance") are removed and
                      // the rest is bracketed.
                      if (nombreColumna.ToLower().Contains("balance"))
                          retorno = "[" + nombreColumna.Remove(0, 8) + "]";
                  }
                  else
                  {
                      // Without an underscore, the first 7 characters ("Balance") are removed.
                      if (nombreColumna.ToLower().Contains("balance"))
                          retorno = nombreColumna.Remove(0, 7);
                  }
              }
              
              
              return retorno;
          }
          
          /// <summary>
          /// Releases the COM reference held by obj. If that fails, the exception text is shown in
          /// a message box instead of being rethrown.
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
                  // The finally block runs on both paths, so every call forces a full garbage
                  // collection.
                  GC.Collect();
              }
          }
          
          #endregion

      #endregion

        #region Imprimir
            
        /// <summary>
        /// Opens the report viewer modally with the rows from the last Generar. Errors are shown in
        /// a message box.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                #region Planilla de resultados
                frmVisorReporte printPreviewForm;
                
                // Converts the current list into a DataSet for the viewer. The report path is
                // relative to the working directory.
                var dt                              = DataSetUtilities.ToDataSet<BalanceGeneral>(_BalanceGeneral);
                
                printPreviewForm                    = new frmVisorReporte(dt, "Reportes\\Contabilidad\\rptMovimientosCuentaContable.rdlc");
                
                printPreviewForm.ShowDialog();
                // Forms shown with ShowDialog are not disposed when they close, so the viewer is
                // disposed explicitly once it returns.
                printPreviewForm.Dispose();
                printPreviewForm                    = null;
                #endregion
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
        
        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            // Preselects the user's Personal (Documents) folder each time the button is clicked.
            folderBrowserDialog.SelectedPath    = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Cancelling the dialog skips the export entirely. Only an OK result passes the chosen
            // path on.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                GenerarXLS(folderBrowserDialog.SelectedPath);
            }
        }
        
        #endregion     
        
        #region Código generado por el Diseñador de Windows Forms
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are disposed only for an explicit Dispose call. The base class is always
            // called afterward.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Container for designer components that need disposal; null when none were created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFechaemision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTercero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboEjerciciosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkDiferencial = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkAcumulado = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnExportarExcel = new Ixmezo.Winforms.Controles.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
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
            this.grcGenero,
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
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 64);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(802, 345);
            this.grdDetalle.TabIndex = 66;
            // 
            // grcFechaemision
            // 
            this.grcFechaemision.DataPropertyName = "Fecha";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcFechaemision.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcFechaemision.FillWeight = 76F;
            this.grcFechaemision.HeaderText = "Fecha";
            this.grcFechaemision.Name = "grcFechaemision";
            this.grcFechaemision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaemision.Width = 43;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "CodigoCuentacontable";
            this.grcConcepto.FillWeight = 300F;
            this.grcConcepto.HeaderText = "Código";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 46;
            // 
            // grcTercero
            // 
            this.grcTercero.DataPropertyName = "NombreCuentacontable";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcTercero.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcTercero.FillWeight = 80F;
            this.grcTercero.HeaderText = "Cuenta";
            this.grcTercero.Name = "grcTercero";
            this.grcTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTercero.Width = 47;
            // 
            // grcGenero
            // 
            this.grcGenero.DataPropertyName = "Genero";
            this.grcGenero.HeaderText = "Género";
            this.grcGenero.Name = "grcGenero";
            this.grcGenero.Width = 67;
            // 
            // grcBalanceEnero
            // 
            this.grcBalanceEnero.DataPropertyName = "BalanceEnero";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcBalanceEnero.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcBalanceEnero.HeaderText = "Enero";
            this.grcBalanceEnero.Name = "grcBalanceEnero";
            this.grcBalanceEnero.Width = 60;
            // 
            // grc_BalanceEnero
            // 
            this.grc_BalanceEnero.DataPropertyName = "_BalanceEnero";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle6.Format = "N2";
            this.grc_BalanceEnero.DefaultCellStyle = dataGridViewCellStyle6;
            this.grc_BalanceEnero.HeaderText = "[Enero]";
            this.grc_BalanceEnero.Name = "grc_BalanceEnero";
            this.grc_BalanceEnero.Visible = false;
            this.grc_BalanceEnero.Width = 66;
            // 
            // grcBalanceFebrero
            // 
            this.grcBalanceFebrero.DataPropertyName = "BalanceFebrero";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.grcBalanceFebrero.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcBalanceFebrero.HeaderText = "Febrero";
            this.grcBalanceFebrero.Name = "grcBalanceFebrero";
            this.grcBalanceFebrero.Width = 68;
            // 
            // grc_BalanceFebrero
            // 
            this.grc_BalanceFebrero.DataPropertyName = "_BalanceFebrero";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle8.Format = "N2";
            this.grc_BalanceFebrero.DefaultCellStyle = dataGridViewCellStyle8;
            this.grc_BalanceFebrero.HeaderText = "[Febrero]";
            this.grc_BalanceFebrero.Name = "grc_BalanceFebrero";
            this.grc_BalanceFebrero.Visible = false;
            this.grc_BalanceFebrero.Width = 74;
            // 
            // grcBalanceMarzo
            // 
            this.grcBalanceMarzo.DataPropertyName = "BalanceMarzo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcBalanceMarzo.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcBalanceMarzo.HeaderText = "Marzo";
            this.grcBalanceMarzo.Name = "grcBalanceMarzo";
            this.grcBalanceMarzo.Width = 61;
            // 
            // grc_BalanceMarzo
            // 
            this.grc_BalanceMarzo.DataPropertyName = "_BalanceMarzo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle10.Format = "N2";
            this.grc_BalanceMarzo.DefaultCellStyle = dataGridViewCellStyle10;
            this.grc_BalanceMarzo.HeaderText = "[Marzo]";
            this.grc_BalanceMarzo.Name = "grc_BalanceMarzo";
            this.grc_BalanceMarzo.Visible = false;
            this.grc_BalanceMarzo.Width = 67;
            // 
            // grcBalanceAbril
            // 
            this.grcBalanceAbril.DataPropertyName = "BalanceAbril";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcBalanceAbril.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcBalanceAbril.HeaderText = "Abril";
            this.grcBalanceAbril.Name = "grcBalanceAbril";
            this.grcBalanceAbril.Width = 52;
            // 
            // grc_BalanceAbril
            // 
            this.grc_BalanceAbril.DataPropertyName = "_BalanceAbril";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle12.Format = "N2";
            this.grc_BalanceAbril.DefaultCellStyle = dataGridViewCellStyle12;
            this.grc_BalanceAbril.HeaderText = "[Abril]";
            this.grc_BalanceAbril.Name = "grc_BalanceAbril";
            this.grc_BalanceAbril.Visible = false;
            this.grc_BalanceAbril.Width = 58;
            // 
            // grcBalanceMayo
            // 
            this.grcBalanceMayo.DataPropertyName = "BalanceMayo";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.grcBalanceMayo.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcBalanceMayo.HeaderText = "Mayo";
            this.grcBalanceMayo.Name = "grcBalanceMayo";
            this.grcBalanceMayo.Width = 58;
            // 
            // grc_BalanceMayo
            // 
            this.grc_BalanceMayo.DataPropertyName = "_BalanceMayo";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle14.Format = "N2";
            this.grc_BalanceMayo.DefaultCellStyle = dataGridViewCellStyle14;
            this.grc_BalanceMayo.HeaderText = "[Mayo]";
            this.grc_BalanceMayo.Name = "grc_BalanceMayo";
            this.grc_BalanceMayo.Visible = false;
            this.grc_BalanceMayo.Width = 64;
            // 
            // grcBalanceJunio
            // 
            this.grcBalanceJunio.DataPropertyName = "BalanceJunio";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.grcBalanceJunio.DefaultCellStyle = dataGridViewCellStyle15;
            this.grcBalanceJunio.HeaderText = "Junio";
            this.grcBalanceJunio.Name = "grcBalanceJunio";
            this.grcBalanceJunio.Width = 57;
            // 
            // grc_BalanceJunio
            // 
            this.grc_BalanceJunio.DataPropertyName = "_BalanceJunio";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle16.Format = "N2";
            this.grc_BalanceJunio.DefaultCellStyle = dataGridViewCellStyle16;
            this.grc_BalanceJunio.HeaderText = "[Junio]";
            this.grc_BalanceJunio.Name = "grc_BalanceJunio";
            this.grc_BalanceJunio.Visible = false;
            this.grc_BalanceJunio.Width = 63;
            // 
            // grcBalanceJulio
            // 
            this.grcBalanceJulio.DataPropertyName = "BalanceJulio";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.grcBalanceJulio.DefaultCellStyle = dataGridViewCellStyle17;
            this.grcBalanceJulio.HeaderText = "Julio";
            this.grcBalanceJulio.Name = "grcBalanceJulio";
            this.grcBalanceJulio.Width = 53;
            // 
            // grc_BalanceJulio
            // 
            this.grc_BalanceJulio.DataPropertyName = "_BalanceJulio";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle18.Format = "N2";
            this.grc_BalanceJulio.DefaultCellStyle = dataGridViewCellStyle18;
            this.grc_BalanceJulio.HeaderText = "[Julio]";
            this.grc_BalanceJulio.Name = "grc_BalanceJulio";
            this.grc_BalanceJulio.Visible = false;
            this.grc_BalanceJulio.Width = 59;
            // 
            // grcBalanceAgosto
            // 
            this.grcBalanceAgosto.DataPropertyName = "BalanceAgosto";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.grcBalanceAgosto.DefaultCellStyle = dataGridViewCellStyle19;
            this.grcBalanceAgosto.HeaderText = "Agosto";
            this.grcBalanceAgosto.Name = "grcBalanceAgosto";
            this.grcBalanceAgosto.Width = 65;
            // 
            // grc_BalanceAgosto
            // 
            this.grc_BalanceAgosto.DataPropertyName = "_BalanceAgosto";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle20.Format = "N2";
            this.grc_BalanceAgosto.DefaultCellStyle = dataGridViewCellStyle20;
            this.grc_BalanceAgosto.HeaderText = "[Agosto]";
            this.grc_BalanceAgosto.Name = "grc_BalanceAgosto";
            this.grc_BalanceAgosto.Visible = false;
            this.grc_BalanceAgosto.Width = 71;
            // 
            // grcBalanceSeptiembre
            // 
            this.grcBalanceSeptiembre.DataPropertyName = "BalanceSeptiembre";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.grcBalanceSeptiembre.DefaultCellStyle = dataGridViewCellStyle21;
            this.grcBalanceSeptiembre.HeaderText = "Septiembre";
            this.grcBalanceSeptiembre.Name = "grcBalanceSeptiembre";
            this.grcBalanceSeptiembre.Width = 85;
            // 
            // grc_BalanceSeptiembre
            // 
            this.grc_BalanceSeptiembre.DataPropertyName = "_BalanceSeptiembre";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle22.Format = "N2";
            this.grc_BalanceSeptiembre.DefaultCellStyle = dataGridViewCellStyle22;
            this.grc_BalanceSeptiembre.HeaderText = "[Septiembre]";
            this.grc_BalanceSeptiembre.Name = "grc_BalanceSeptiembre";
            this.grc_BalanceSeptiembre.Visible = false;
            this.grc_BalanceSeptiembre.Width = 91;
            // 
            // grcBalanceOctubre
            // 
            this.grcBalanceOctubre.DataPropertyName = "BalanceOctubre";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.grcBalanceOctubre.DefaultCellStyle = dataGridViewCellStyle23;
            this.grcBalanceOctubre.HeaderText = "Octubre";
            this.grcBalanceOctubre.Name = "grcBalanceOctubre";
            this.grcBalanceOctubre.Width = 70;
            // 
            // grc_BalanceOctubre
            // 
            this.grc_BalanceOctubre.DataPropertyName = "_BalanceOctubre";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle24.Format = "N2";
            this.grc_BalanceOctubre.DefaultCellStyle = dataGridViewCellStyle24;
            this.grc_BalanceOctubre.HeaderText = "[Octubre]";
            this.grc_BalanceOctubre.Name = "grc_BalanceOctubre";
            this.grc_BalanceOctubre.Visible = false;
            this.grc_BalanceOctubre.Width = 76;
            // 
            // grcBalanceNoviembre
            // 
            this.grcBalanceNoviembre.DataPropertyName = "BalanceNoviembre";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.grcBalanceNoviembre.DefaultCellStyle = dataGridViewCellStyle25;
            this.grcBalanceNoviembre.HeaderText = "Noviembre";
            this.grcBalanceNoviembre.Name = "grcBalanceNoviembre";
            this.grcBalanceNoviembre.Width = 83;
            // 
            // grc_BalanceNoviembre
            // 
            this.grc_BalanceNoviembre.DataPropertyName = "_BalanceNoviembre";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle26.Format = "N2";
            this.grc_BalanceNoviembre.DefaultCellStyle = dataGridViewCellStyle26;
            this.grc_BalanceNoviembre.HeaderText = "[Noviembre]";
            this.grc_BalanceNoviembre.Name = "grc_BalanceNoviembre";
            this.grc_BalanceNoviembre.Visible = false;
            this.grc_BalanceNoviembre.Width = 89;
            // 
            // grcBalanceDiciembre
            // 
            this.grcBalanceDiciembre.DataPropertyName = "BalanceDiciembre";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.grcBalanceDiciembre.DefaultCellStyle = dataGridViewCellStyle27;
            this.grcBalanceDiciembre.HeaderText = "Diciembre";
            this.grcBalanceDiciembre.Name = "grcBalanceDiciembre";
            this.grcBalanceDiciembre.Width = 79;
            // 
            // grc_BalanceDiciembre
            // 
            this.grc_BalanceDiciembre.DataPropertyName = "_BalanceDiciembre";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle28.Format = "N2";
            this.grc_BalanceDiciembre.DefaultCellStyle = dataGridViewCellStyle28;
            this.grc_BalanceDiciembre.HeaderText = "[Diciembre]";
            this.grc_BalanceDiciembre.Name = "grc_BalanceDiciembre";
            this.grc_BalanceDiciembre.Visible = false;
            this.grc_BalanceDiciembre.Width = 85;
            // 
            // grcBalance
            // 
            this.grcBalance.DataPropertyName = "Balance";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.grcBalance.DefaultCellStyle = dataGridViewCellStyle29;
            this.grcBalance.HeaderText = "Balance";
            this.grcBalance.Name = "grcBalance";
            this.grcBalance.Width = 71;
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
            this.label2.Size = new System.Drawing.Size(167, 13);
            this.label2.TabIndex = 89;
            this.label2.Text = "Balance General Acumulado";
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
            this.label6.Location = new System.Drawing.Point(33, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(326, 13);
            this.label6.TabIndex = 90;
            this.label6.Text = "Esta ventana le permite consultar el balance general de la empresa.";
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
            // chkDiferencial
            // 
            this.chkDiferencial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDiferencial.AutoSize = true;
            this.chkDiferencial.Location = new System.Drawing.Point(100, 425);
            this.chkDiferencial.Name = "chkDiferencial";
            this.chkDiferencial.Size = new System.Drawing.Size(76, 17);
            this.chkDiferencial.TabIndex = 93;
            this.chkDiferencial.Text = "Diferencial";
            this.chkDiferencial.UseVisualStyleBackColor = true;
            // 
            // chkAcumulado
            // 
            this.chkAcumulado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAcumulado.AutoSize = true;
            this.chkAcumulado.Checked = true;
            this.chkAcumulado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcumulado.Location = new System.Drawing.Point(11, 424);
            this.chkAcumulado.Name = "chkAcumulado";
            this.chkAcumulado.Size = new System.Drawing.Size(79, 17);
            this.chkAcumulado.TabIndex = 94;
            this.chkAcumulado.Text = "Acumulado";
            this.chkAcumulado.UseVisualStyleBackColor = true;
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
            // frmConsultaBalanceGeneralAcumulado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.chkAcumulado);
            this.Controls.Add(this.chkDiferencial);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboEjerciciosContables);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.grdDetalle);
            this.Name = "frmConsultaBalanceGeneralAcumulado";
            this.TabText = "Balance General Acumulado";
            this.Text = "Balance General Acumulado";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		
        #endregion
        
    }
}
