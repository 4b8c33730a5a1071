/*
 * Lets the user pick a report from a module's list, builds that report's parameter input controls
 * at runtime from assembly and type names stored per report, runs a stored procedure call
 * assembled from the controls' values, and shows the result. ConsultarReportes binds the list, a
 * selection runs ConfigurarControles, and Generar then reads Controles and _Reportes by the
 * combo's selected index, so those lists must stay aligned. Results are rendered either in the
 * embedded ReportViewer from a copy of an RDLC file or through frmCamposReporte. A missing report
 * file can be fetched over FTP through ActualizarArchivo, ComprobarArchivo and Descargar. While
 * the window is open it points the shared Entorno.Variables.BaseDatos at "root", and it restores
 * the session value when the window closes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using Ixmezo.Entidades;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Net;
using System.Drawing.Printing;
using System.Data.Common;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.ReportEngine;
using Ixmezo.Utilitarios;
using Ixmezo.Clases;

namespace Ixmezo.Reportes
{
    /// <summary>
    /// Dockable report window. Panel1 of splitContainer holds the generated parameter controls, and
    /// Panel2 holds the viewer and the action buttons.
    /// </summary>
    public class frmVisorReportesAdmin : WinFormsUI.Docking.DockContent
    {
        #region Diseñador

        private System.Windows.Forms.SplitContainer splitContainer;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private System.Windows.Forms.Button btnGenerar;
        private System.Windows.Forms.Button btnCollapsed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboReportes;
        private Ixmezo.Winforms.Controles.TextBox lblPathReporte;
        private System.Windows.Forms.Button btnActualizarArchivo;
        private System.Windows.Forms.Button btnLimpiar;
        private System.Windows.Forms.Button btnActualizarReportes;
        private Ixmezo.Winforms.Controles.Button bntExportar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Panel1 starts collapsed and empty. Export starts disabled, and the path
        /// box and file update button start hidden until a report that is not of PROGRAMACION
        /// origin is selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisorReportesAdmin));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.bntExportar = new Ixmezo.Winforms.Controles.Button();
            this.btnLimpiar = new System.Windows.Forms.Button();
            this.btnActualizarArchivo = new System.Windows.Forms.Button();
            this.lblPathReporte = new Ixmezo.Winforms.Controles.TextBox();
            this.btnGenerar = new System.Windows.Forms.Button();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnCollapsed = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboReportes = new System.Windows.Forms.ComboBox();
            this.btnActualizarReportes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer.Location = new System.Drawing.Point(0, 34);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1Collapsed = true;
            this.splitContainer.Panel1MinSize = 0;
            this.splitContainer.Panel2.Controls.Add(this.bntExportar);
            this.splitContainer.Panel2.Controls.Add(this.btnLimpiar);
            this.splitContainer.Panel2.Controls.Add(this.btnActualizarArchivo);
            this.splitContainer.Panel2.Controls.Add(this.lblPathReporte);
            this.splitContainer.Panel2.Controls.Add(this.btnGenerar);
            this.splitContainer.Panel2.Controls.Add(this.reportViewer);
            this.splitContainer.Size = new System.Drawing.Size(793, 459);
            this.splitContainer.SplitterDistance = 81;
            this.splitContainer.TabIndex = 0;
            // 
            // bntExportar
            // 
            this.bntExportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bntExportar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bntExportar.Enabled = false;
            this.bntExportar.ImagePadding = 2;
            this.bntExportar.Location = new System.Drawing.Point(630, 429);
            this.bntExportar.Name = "bntExportar";
            this.bntExportar.Size = new System.Drawing.Size(75, 23);
            this.bntExportar.TabIndex = 18;
            this.bntExportar.Text = "&Exportar";
            this.bntExportar.UseVisualStyleBackColor = true;
            this.bntExportar.Click += new System.EventHandler(this.bntExportar_Click);
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnLimpiar.Location = new System.Drawing.Point(711, 429);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(75, 23);
            this.btnLimpiar.TabIndex = 16;
            this.btnLimpiar.Text = "Limpiar";
            this.btnLimpiar.UseVisualStyleBackColor = true;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // btnActualizarArchivo
            // 
            this.btnActualizarArchivo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnActualizarArchivo.Location = new System.Drawing.Point(3, 429);
            this.btnActualizarArchivo.Name = "btnActualizarArchivo";
            this.btnActualizarArchivo.Size = new System.Drawing.Size(160, 23);
            this.btnActualizarArchivo.TabIndex = 15;
            this.btnActualizarArchivo.Text = "Actualizar Archivo Formato";
            this.btnActualizarArchivo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnActualizarArchivo.UseVisualStyleBackColor = true;
            this.btnActualizarArchivo.Visible = false;
            this.btnActualizarArchivo.Click += new System.EventHandler(this.btnActualizarArchivo_Click);
            // 
            // lblPathReporte
            // 
            this.lblPathReporte.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblPathReporte.AutoTab = true;
            this.lblPathReporte.BackColor = System.Drawing.SystemColors.Info;
            this.lblPathReporte.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lblPathReporte.Location = new System.Drawing.Point(169, 431);
            this.lblPathReporte.Name = "lblPathReporte";
            this.lblPathReporte.Size = new System.Drawing.Size(374, 20);
            this.lblPathReporte.TabIndex = 14;
            this.lblPathReporte.Visible = false;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGenerar.Location = new System.Drawing.Point(549, 429);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(75, 23);
            this.btnGenerar.TabIndex = 4;
            this.btnGenerar.Text = "Generar";
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // reportViewer
            // 
            this.reportViewer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.reportViewer.Location = new System.Drawing.Point(1, 1);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(792, 422);
            this.reportViewer.TabIndex = 1;
            // 
            // btnCollapsed
            // 
            this.btnCollapsed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCollapsed.Location = new System.Drawing.Point(715, 5);
            this.btnCollapsed.Name = "btnCollapsed";
            this.btnCollapsed.Size = new System.Drawing.Size(71, 23);
            this.btnCollapsed.TabIndex = 11;
            this.btnCollapsed.Text = ">>>";
            this.btnCollapsed.UseVisualStyleBackColor = true;
            this.btnCollapsed.Click += new System.EventHandler(this.btnCollapsed_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Reportes:";
            // 
            // cboReportes
            // 
            this.cboReportes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboReportes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboReportes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboReportes.FormattingEnabled = true;
            this.cboReportes.Location = new System.Drawing.Point(65, 6);
            this.cboReportes.Name = "cboReportes";
            this.cboReportes.Size = new System.Drawing.Size(453, 21);
            this.cboReportes.TabIndex = 9;
            this.cboReportes.SelectedIndexChanged += new System.EventHandler(this.cboReportes_SelectedIndexChanged);
            // 
            // btnActualizarReportes
            // 
            this.btnActualizarReportes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnActualizarReportes.Location = new System.Drawing.Point(523, 4);
            this.btnActualizarReportes.Name = "btnActualizarReportes";
            this.btnActualizarReportes.Size = new System.Drawing.Size(25, 25);
            this.btnActualizarReportes.TabIndex = 12;
            this.btnActualizarReportes.UseVisualStyleBackColor = true;
            this.btnActualizarReportes.Click += new System.EventHandler(this.btnActualizarReportes_Click);
            // 
            // frmVisorReportesAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 494);
            this.Controls.Add(this.btnActualizarReportes);
            this.Controls.Add(this.btnCollapsed);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboReportes);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVisorReportesAdmin";
            this.TabText = "Reportes";
            this.Text = "-";
            this.Load += new System.EventHandler(this.ciq_reportmanager_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVisorReportesAdmin_FormClosed);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Variables y Constructores

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Module whose reports are listed and reloaded by btnActualizarReportes_Click. It stays 0
        /// when the parameterless constructor is used.
        /// </summary>
        private int ModuloId = 0;
        /// <summary>
        /// The session's database as the window opened; the window runs on the system database and gives this back as it closes.
        /// </summary>
        private readonly string BaseDatosSesion = Entorno.Variables.BaseDatos;
        /// <summary>
        /// Running vertical offset where the next parameter control is placed in Panel1.
        /// </summary>
        private int _Top = 0;
        /// <summary>
        /// Baseline that _Top is reset to each time controls are rebuilt.
        /// </summary>
        private int _IniTop = 0;
        private int _Left = 0;
        private int _ControlSpace = 40;
        /// <summary>
        /// Gap added to _Top before each parameter control is placed.
        /// </summary>
        private int Inc = 15;
        /// <summary>
        /// Result of the last query. bntExportar_Click hands it to the export dialog.
        /// </summary>
        private DataSet _DataSet = new DataSet();
        /// <summary>
        /// Parameter controls in creation order. This order is also the argument order of the
        /// generated procedure call.
        /// </summary>
        private List<UserControl> Controles = new List<UserControl>();
        private List<TipoParametroProcedimientoReportePorReporte> _TiposParametrosReporte = new List<TipoParametroProcedimientoReportePorReporte>();
        /// <summary>
        /// Relative path of the report file from the last configured report. ActualizarArchivo uses
        /// it to build the remote and local paths.
        /// </summary>
        private string NombreArchivo = null;
        private bool Programacion = false;
        /// <summary>
        /// Accumulates the parameters added through AsignarParametroReporte.
        /// </summary>
        ReportParameterCollection _ParametrosReporte = new ReportParameterCollection();
        #region Constructores

        /// <summary>
        /// Builds the UI and switches the shared database to "root", but loads no reports.
        /// </summary>
        public frmVisorReportesAdmin()
        {
            try
            {
                InitializeComponent();
                Entorno.Variables.BaseDatos = "root";
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ConsultarReportes runs while _Top is still 0, so _IniTop captures 0 as the layout
        /// baseline. Any exception is shown in a message box instead of being thrown from the
        /// constructor.
        /// </summary>
        public frmVisorReportesAdmin(int moduloId)
        {
            try
            {
                ModuloId = moduloId;
                InitializeComponent();
                Entorno.Variables.BaseDatos = "root";
                ConsultarReportes(moduloId);
                _IniTop = _Top;
                // ConfigurarTitulo returns null when the module does not exist, so the caption and
                // tab text are then cleared.
                this.Text = ConfigurarTitulo(moduloId);
                this.TabText = this.Text;
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the module by id and returns "(R) " plus the first match's Nombre. When nothing
        /// is found it shows an error and returns null.
        /// </summary>
        private string ConfigurarTitulo(int moduloId)
        {
            List<Modulo> modulos = Modulos.Get().Consultar(moduloId);

            if (!(modulos.Count > 0))
            {
                MessageBox.Show("Módulo no existe.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return "(R) " + modulos[0].Nombre;
        }

        /// <summary>
        /// Loads the module's reports ordered by name into the combo, using Nombre as the display
        /// text and ReporteId as the value.
        /// </summary>
        private void ConsultarReportes(int moduloId)
        {
            try
            {
                // Setting DataSource raises SelectedIndexChanged. Tag false makes
                // cboReportes_SelectedIndexChanged return at once during rebinding, and Tag true
                // re-enables it afterwards.
                cboReportes.Tag = false;
                _Reportes = Ixmezo.Negocio.Sistema.Reportes.Get().ConsultarOrdenNombre(moduloId);
                cboReportes.DataSource = _Reportes;
                cboReportes.DisplayMember = "Nombre";
                cboReportes.ValueMember = "ReporteId";
                // Clears the displayed text so that no report appears chosen right after loading.
                cboReportes.Text = null;
                cboReportes.Tag = true;
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        #region Métodos
        /// <summary>
        /// Rebuilds Panel1 for one report. It resets the layout, reloads the parameter definitions
        /// and report metadata, then creates one control per parameter, sizing the splitter to fit
        /// them.
        /// </summary>
        private void ConfigurarControles(int reporteId)
        {
            try
            {
                _Top = _IniTop;
                splitContainer.Panel1.Controls.Clear();
                Controles.Clear();
                Entorno.Variables.BaseDatos = "root";
                _TiposParametrosReporte = TiposParametrosProcedimientoReportePorReporte.Get().Consultar(reporteId);
                List<Reporte> Reportes = Ixmezo.Negocio.Sistema.Reportes.Get().Consultar(reporteId);
                if (Reportes.Count > 0)
                {
                    // Reports of PROGRAMACION origin have no file to refresh, so the path box and
                    // update button are hidden. Any other origin shows them.
                    if (Reportes[0].Origen.ToUpper().Equals("PROGRAMACION"))
                    {
                        Programacion = true;
                        lblPathReporte.Visible = false;
                        btnActualizarArchivo.Visible = false;
                    }
                    else
                    {
                        lblPathReporte.Visible = true;
                        btnActualizarArchivo.Visible = true;
                    }
                    // NombreArchivo and the displayed path change only when the report has a file
                    // name.
                    if (!string.IsNullOrEmpty(Reportes[0].NombreArchivo))
                    {
                        NombreArchivo = Reportes[0].NombreArchivo;
                        this.lblPathReporte.Text = System.IO.Path.Combine(Entorno.Variables.PathAplicacion, Reportes[0].NombreArchivo);
                    }
                }

                foreach (TipoParametroProcedimientoReportePorReporte parametro in _TiposParametrosReporte)
                {
                    // Replaces one fixed namespace prefix with another in both the assembly file
                    // name and the type name before loading.
                    parametro.ArchivoControl = parametro.ArchivoControl.Replace("Torrono.", "Pandora.");
                    parametro.Control = parametro.Control.Replace("Torrono.", "Pandora.");
                    // The assembly is loaded from the application folder. If GetType finds no
                    // type, CreateInstance fails, and the catch below reports the failure.
                    Assembly asm = Assembly.LoadFile(System.IO.Path.Combine(Entorno.Variables.PathAplicacion, parametro.ArchivoControl));
                    Type t = asm.GetType(parametro.Control);
                    _Top += Inc;
                    object[] parametrosControl = new Object[] { };
                    // ParametrosControl holds ';'-separated "TYPE=value" pairs that become the
                    // constructor arguments. For example, "STRING=abc;INT32=5" yields { "abc", 5
                    // }. An unrecognised type leaves a null slot but still advances i, so
                    // positions keep matching.
                    if (!string.IsNullOrEmpty(parametro.ParametrosControl))
                    {
                        string valoresConcatenados = parametro.ParametrosControl;
                        string[] parametrosTipoDato = valoresConcatenados.Split(';');
                        parametrosControl = new Object[parametrosTipoDato.Length];
                        int i = 0;
                        foreach (string pTipoDato in parametrosTipoDato)
                        {
                            string[] detalle = pTipoDato.Split('=');
                            switch (detalle[0].ToUpper())
                            {
                                case "CHAR":
                                    parametrosControl[i] = Convert.ToChar(detalle[1]);
                                    break;
                                case "STRING":
                                    parametrosControl[i] = detalle[1];
                                    break;
                                case "INT32":
                                    parametrosControl[i] = Convert.ToInt32(detalle[1]);
                                    break;
                                case "INTEGER":
                                    parametrosControl[i] = Convert.ToInt32(detalle[1]);
                                    break;
                                case "DECIMAL":
                                    parametrosControl[i] = Convert.ToDecimal(detalle[1]);
                                    break;
                                case "BOOL":
                                    parametrosControl[i] = Convert.ToBoolean(detalle[1]);
                                    break;
                                case "BOOLEAN":
                                    parametrosControl[i] = Convert.ToBoolean(detalle[1]);
                                    break;
                            }
                            i++;
                        }
                    }

                    // The created instance must derive from Controles.Base, which supplies
                    // AsignarTitulo, ObtenerTexto, ObtenerValor and Nombre.
                    Controles.Base miCtrl = (Controles.Base)Activator.CreateInstance(t, parametrosControl);
                    miCtrl.AsignarTitulo(parametro.TituloControl);
                    miCtrl.Top = _Top;
                    // With Inc 15 and a control height of 40, the first control sits at 15 and
                    // _Top becomes 35. The second control sits at 50 and _Top becomes 70, so the
                    // splitter ends at 95.
                    _Top += miCtrl.Height / 2;
                    miCtrl.Left = _Left;

                    this.Controles.Add(miCtrl);

                    splitContainer.Panel1.Controls.Add(miCtrl);


                    splitContainer.SplitterDistance = _Top + 25;
                }
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sets the toggle button's arrow text to match the panel state. It is called after
        /// SettingPanel1Collapsed.
        /// </summary>
        private void SettingBtnCollapsed()
        {
            if (splitContainer.Panel1Collapsed)
            {
                btnCollapsed.Text = ">>>";
            }
            else
            {
                btnCollapsed.Text = "<<<";
            }
        }

        /// <summary>
        /// Flips whether the parameter panel is collapsed.
        /// </summary>
        private void SettingPanel1Collapsed()
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
            }
        }
        /// <summary>
        /// Appends a string-valued report parameter. Repeated calls with the same name add separate
        /// entries.
        /// </summary>
        void AsignarParametroReporte(string nombreParametro, string valorParametro)
        {
            ReportParameter rp = new ReportParameter(nombreParametro, valorParametro);
            _ParametrosReporte.Add(rp);
        }
        /// <summary>
        /// Builds "Call proc(v1, v2, ...)" from the parameter controls, runs it against "root", and
        /// renders the result. It also sets the export button by whether the first table has rows.
        /// Any failure ends in a message box.
        /// </summary>
        private void Generar()
        {
            try
            {
                // Export stays disabled until this run finds rows.
                bntExportar.Enabled = false;

                int reporteId = 0;
                if (cboReportes.SelectedIndex >= 0)
                {
                    reporteId = Convert.ToInt32(cboReportes.SelectedValue.ToString());
                }

                if (!(reporteId > 0))
                {
                    MessageBox.Show("Seleccione un reporte...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // _Reportes is indexed by the combo's SelectedIndex, which relies on the bound
                // list keeping its order.
                string nombreProcedimiento = _Reportes[cboReportes.SelectedIndex].NombreProcedimiento;
                string nombreArchivo = _Reportes[cboReportes.SelectedIndex].NombreArchivo;
                string dataSet = _Reportes[cboReportes.SelectedIndex].DataSet;
                string origen = _Reportes[cboReportes.SelectedIndex].Origen;

                string procedimientoAlmacenado = "Call " + nombreProcedimiento + "(";
                string coma = "";
                string comaTitulo = "";
                string titulo = null;
                // For ARCHIVO origin, a missing file triggers an offer to download it. Declining
                // explains how to download later and stops generation.
                if (origen.ToUpper().Equals("ARCHIVO"))
                {
                    if (!File.Exists(Path.Combine(Entorno.Variables.PathAplicacion, nombreArchivo)))
                    {
                        String decision = MessageBox.Show("Archivo [" + nombreArchivo + "] no existe. ¿Desea descargar el archivo desde el servidor de Torrono ERP?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1).ToString();
                        if (decision == "No")
                        {
                            MessageBox.Show("Haga clic en el botón [Actualizar Archivo RDLC] para descargar.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // If the download succeeds and the user accepts the follow-up prompt,
                        // ActualizarArchivo calls Generar itself, and this call then continues as
                        // well.
                        ActualizarArchivo();
                    }
                }

                // Every control adds its value as a procedure argument. Only controls not named
                // VARIABLE add their text to the subtitle; for example, controls with texts a and
                // b give "a, b". A VARIABLE control resets the title separator, so the next text
                // follows without one.
                foreach (Controles.Base tb in Controles)
                {
                    if (!tb.Nombre.ToUpper().Equals("VARIABLE"))
                    {
                        titulo = titulo + comaTitulo + tb.ObtenerTexto();
                    }
                    string valor = tb.ObtenerValor().ToString();
                    // Each value is inserted verbatim as its ToString text, separated by ", ". For
                    // example, values 5 and 10 give "Call proc(5, 10)".
                    procedimientoAlmacenado = procedimientoAlmacenado + coma + valor;
                    coma = ", ";
                    if (tb.Nombre.ToUpper().Equals("VARIABLE"))
                    {
                        comaTitulo = "";
                    }
                    else
                    {
                        comaTitulo = ", ";
                    }
                }
                procedimientoAlmacenado = procedimientoAlmacenado + ")";

                // Sets the database to "root" again right before the query is run.
                Entorno.Variables.BaseDatos = "root";
                DataSet ds = Ixmezo.Negocio.Sistema.Servidor.Get().EjecutarConsulta(procedimientoAlmacenado);
                _DataSet = ds;

                Ixmezo.ReportEngine.Report Reporte = new Ixmezo.ReportEngine.Report();
                Reporte.ReportViewer = this.reportViewer;
                Reporte.ReportTitle = "Consulta General de Productos.";
                if (!string.IsNullOrEmpty(titulo))
                {
                    Reporte.ReportSubTitles.Add(titulo);
                }
                Reporte.ReportSource = ds;
                Reporte.ReportId = reporteId;
                // PROGRAMACION reports hand the Report object, which carries the viewer, data,
                // subtitle and id, to frmCamposReporte. Other origins load the RDLC file straight
                // into the viewer.
                if (_Reportes[cboReportes.SelectedIndex].Origen.ToUpper().Equals("PROGRAMACION"))
                {
                    frmCamposReporte campos = new frmCamposReporte(Reporte);
                    campos.ShowDialog();
                }
                else
                {
                    PageSettings setting = new System.Drawing.Printing.PageSettings();

                    // Clearing the viewer drops the previous definition and data sources before
                    // the new ones are added.
                    reportViewer.Reset();
                    if (!System.IO.Directory.Exists(Path.Combine(Entorno.Variables.PathAplicacion, "temp")))
                    {
                        System.IO.Directory.CreateDirectory(Path.Combine(Entorno.Variables.PathAplicacion, "Temp"));
                    }
                    // The viewer reads from a copy named by the current tick count, and that copy
                    // is deleted after rendering. A failure to delete the copy is ignored.
                    string nuevoArchivo = Path.Combine(Entorno.Variables.PathAplicacion, "Temp", System.DateTime.Now.Ticks + ".rdlc");
                    File.Copy(Path.Combine(Entorno.Variables.PathAplicacion, nombreArchivo), nuevoArchivo);
                    System.IO.StreamReader reader = new System.IO.StreamReader(nuevoArchivo);
                    try
                    {
                        reportViewer.LocalReport.LoadReportDefinition(reader);
                        // The report definition must declare a NombreEmpresa parameter and a data
                        // source named "DataSet". Only the first result table is bound.
                        ReportParameter rp = new ReportParameter("NombreEmpresa", Entorno.Variables.Establecimiento.NombreComercial);
                        reportViewer.LocalReport.SetParameters(rp);
                        reportViewer.LocalReport.DataSources.Add(new ReportDataSource("DataSet", ds.Tables[0]));
                        
                        reportViewer.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                        reportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                        reportViewer.RefreshReport();
                        reader.Close();
                        if (File.Exists(nuevoArchivo))
                        {
                            try
                            {
                                File.Delete(nuevoArchivo);
                            }
                            catch { }
                        }
                    }
                    catch (System.Exception Ex)
                    {
                        // Closes the reader and rethrows only the message, so the outer catch
                        // shows it.
                        reader.Close();
                        throw new Exception(Ex.Message);
                    }
                }
                // Indexing Tables[0] throws when the query returned no tables, and the outer catch
                // then reports the error.
                if (_DataSet.Tables[0].Rows.Count > 0)
                {
                    bntExportar.Enabled = true;
                }
                else
                {
                    bntExportar.Enabled = false;
                }
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a confirmation prompt, reads the FTP password through DescargarIni and downloads
        /// NombreArchivo into the matching folder under the application path. On success it offers
        /// to run Generar.
        /// </summary>
        private void ActualizarArchivo()
        {
            try
            {
                string decision = MessageBox.Show("Para actualizar el archivo se requiere conexión a internet. Esta acción podría tardar varios minutos dependiendo de la velocidad de su conexión. ¿Desea continuar?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                if (decision == "No")
                {
                    return;
                }
                DescargarIni iniConexion = new DescargarIni();
                iniConexion.Read(_Guid);
                string pwd = iniConexion.Password;
                // The remote folder comes from the first two backslash-separated segments of
                // NombreArchivo's directory, each passed through Texto.MayusculaPrimerLetra. For
                // example, "a\b\x.rdlc" gives remote "A/B"-style folders, file "x.rdlc", and local
                // folder PathAplicacion\a\b. Fewer than two segments throws, and the outer catch
                // reports it.
                string[] pathDescarga = Path.GetDirectoryName(NombreArchivo).Split(new char[] { '\\' });
                string fileName = Path.GetFileName(NombreArchivo);
                string nombreArchivoEnDisco = Path.Combine(Entorno.Variables.PathAplicacion, NombreArchivo);
                string directorioDescarga = Path.GetDirectoryName(nombreArchivoEnDisco);
                string directorioDescargaFTP = Texto.MayusculaPrimerLetra(pathDescarga[0]) + "/" + Texto.MayusculaPrimerLetra(pathDescarga[1]);
                string NombreArchivoDescargaFTP = fileName;
                if (!string.IsNullOrEmpty(fileName))
                {
                    try
                    {
                        // The full remote address is built in Data from the configured download
                        // URL plus "folder/file".
                        Descargar("updates.example", "usuario_ftp", pwd, directorioDescargaFTP, NombreArchivoDescargaFTP, directorioDescarga);
                        decision = MessageBox.Show("Archivo de reporte RDLC actualizado satisfactoriamente. ¿Desea [Generar] el reporte ahora?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        if (decision == "No")
                        {
                            return;
                        }
                        Generar();
                    }
                    catch (System.Exception Ex)
                    {
                        MessageBox.Show("El archivo no se pudo descargar y/o copiar. Intente reiniciar el sistema y volver a actualizar. " + Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Log.Escribir(Ex.Message);
                    }
                }

            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        static string _Guid = "00000000-0000-0000-0000-000000000000";
        #region Eventos

        /// <summary>
        /// Creates an FTP request whose URL is the UrlDescargas value from the XML configuration's
        /// Conexion section, or a built-in default, plus "/" and the given path. The caller sets
        /// Method.
        /// </summary>
        static FtpWebRequest Data(string usuario, string contrasena, string nombreArchivo)
        {
            string _CopiarA = new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlDescargas", "ftp://updates.example") + "/" + nombreArchivo;
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(_CopiarA);
            //Credntials
            request.Credentials = new NetworkCredential(usuario, contrasena);
            //Done
            return request;
        }
        /// <summary>
        /// Downloads one remote file into directorioDescarga, creating that folder if needed and
        /// overwriting any existing file. It returns true after a full copy. It returns false only
        /// when the size check reports zero bytes, since a missing file makes ComprobarArchivo
        /// throw.
        /// </summary>
        public static bool Descargar(string servidor, string usuario, string password, string directorioRemoto, string nombreArchivo, string directorioDescarga)
        {
            bool blnDescargado = false;
            if (ComprobarArchivo(usuario, password, directorioRemoto + "/" + nombreArchivo) > 0)
            {
                try
                {
                    //Generar la petición de descarga
                    FtpWebRequest solicitud = Data(usuario, password, directorioRemoto + "/" + nombreArchivo);
                    //Configuramos la petición de descarga
                    solicitud.Method = WebRequestMethods.Ftp.DownloadFile;
                    // Binary mode keeps the RDLC bytes unchanged.
                    solicitud.UseBinary = true;

                    // Configura la respuesta y el flujo de bytes
                    using (FtpWebResponse respuesFTP = (FtpWebResponse)solicitud.GetResponse())
                    using (Stream flujoDescarga = respuesFTP.GetResponseStream())
                    {

                    long longitudBytes = respuesFTP.ContentLength;

                    //Configuramos el tamaño del buffer de descarga
                    int tam_buffer = 2048;
                    byte[] buffer = new byte[tam_buffer];

                    int lectura;
                    // The first chunk is read before the local file is opened. The loop then
                    // writes each chunk and reads the next, in 2048-byte steps, until Read returns
                    // 0.
                    lectura = flujoDescarga.Read(buffer, 0, tam_buffer);

                    //Crear el directorio si no existe
                    if (!Directory.Exists(directorioDescarga))
                        Directory.CreateDirectory(directorioDescarga);


                    //Obtiene acceso al fichero en local
                    using (FileStream outputStream = new FileStream(Path.Combine(directorioDescarga, nombreArchivo), FileMode.Create))
                    {

                    //Mientras hayan datos en el fichero los descarga
                    while (lectura > 0)
                    {
                        outputStream.Write(buffer, 0, lectura);
                        lectura = flujoDescarga.Read(buffer, 0, tam_buffer);
                    }

                    // Los bloques using cierran los accesos abiertos
                    }
                    }

                    blnDescargado = true;
                }
                catch (System.Exception Ex)
                {
                    // Rethrows with the message only, and ActualizarArchivo reports it.
                    throw new System.Exception(Ex.Message);
                }
            }
            return blnDescargado;
        }

        /// <summary>
        /// Asks the server for the file size. Any failure, including a missing file, becomes an
        /// exception naming the path.
        /// </summary>
        public static long ComprobarArchivo(string usuario, string password, string nombreArchivo)
        {
            long length = 0;
            //Create the request
            FtpWebRequest request = Data(usuario, password, nombreArchivo);
            request.Method = WebRequestMethods.Ftp.GetFileSize;
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    length = response.ContentLength;
                    response.Close();
                }
            }
            catch (Exception)
            {
                throw new Exception("Archivo no existe...[" + nombreArchivo + "]");
            }
            return length;
        }
        #endregion
        /// <summary>
        /// Reports bound to cboReportes, in the same order as the combo's items.
        /// </summary>
        List<Reporte> _Reportes = null;

        private void ciq_reportmanager_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gives the shared database setting back to the value captured when the window was
        /// created.
        /// </summary>
        private void frmVisorReportesAdmin_FormClosed(object sender, FormClosedEventArgs e)
        {
            Entorno.Variables.BaseDatos = BaseDatosSesion;
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Generar();
        }

        private void cboReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Tag is null before the first ConsultarReportes and false while rebinding, and
                // Convert.ToBoolean turns null into false, so selections are ignored until loading
                // ends.
                if (!Convert.ToBoolean(cboReportes.Tag))
                {
                    return;
                }

                int reporteId = 0;
                if (cboReportes.SelectedIndex >= 0)
                {
                    reporteId = Convert.ToInt32(cboReportes.SelectedValue);
                }

                if (!(reporteId > 0))
                {
                    MessageBox.Show("Seleccione un reporte...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboReportes.Focus();
                    return;
                }

                ConfigurarControles(reporteId);
                
                // Opens the parameter panel only when the report has parameters, and hides the
                // toggle button otherwise.
                if (Controles.Count > 0)
                {
                    splitContainer.Panel1Collapsed = false;
                    btnCollapsed.Text = "<<<";
                    btnCollapsed.Visible = true;
                }
                else
                {
                    splitContainer.Panel1Collapsed = true;
                    btnCollapsed.Text = ">>>";
                    btnCollapsed.Visible = false;
                }
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void splitContainer_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnCollapsed_Click(object sender, EventArgs e)
        {
            SettingPanel1Collapsed();
            SettingBtnCollapsed();
        }

        private void btnActualizarArchivo_Click(object sender, EventArgs e)
        {
            ActualizarArchivo();
        }

        /// <summary>
        /// Clears the viewer and reruns the selection handler, which rebuilds the parameter
        /// controls and so discards the values entered.
        /// </summary>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            Ixmezo.ReportEngine.Report Reporte = new Ixmezo.ReportEngine.Report();
            Reporte.ReportViewer = this.reportViewer;
            reportViewer.Reset();
            cboReportes_SelectedIndexChanged(this, null);
        }

        private void btnActualizarReportes_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the layout baseline, reloads the module's reports and removes the current
                // parameter controls.
                _IniTop = 0;
                ConsultarReportes(ModuloId);
                splitContainer.Panel1.Controls.Clear();
                MessageBox.Show("Reportes actualizados satisfctoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the export dialog on the last query result. The button is enabled only after
        /// Generar finds rows.
        /// </summary>
        private void bntExportar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_DataSet == null)
                {
                    return;
                }
                frmExportarReporte exportarReporte = new frmExportarReporte(this._DataSet);
                exportarReporte.ShowDialog();
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
