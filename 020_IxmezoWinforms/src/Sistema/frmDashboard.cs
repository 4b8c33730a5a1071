/*
 * Shows a summary of electronic documents that refreshes itself, for one accounting year and
 * optionally one emission point, along with regime text, two supplier lists, the monthly
 * declaration date and certificate expiry warnings. The constructor fills the year and
 * emission-point combos and the license labels, and Load wires bgwWorker and fires the first timer
 * tick. Every refresh goes through Consultar, which copies the filters into fields and starts
 * bgwWorker unless Busy is set. DoWork loads the lists into fields, and RunWorkerCompleted binds
 * them and runs the calculations on the UI thread before clearing Busy. Control Tag values act as
 * bool guards that stop change events from reacting while a grid or combo is rebound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DetalleDocumentoDashboard = Ixmezo.Clases.DetalleDocumentoDashboard;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmDashboard : Ixmezo.Winforms.Formularios.Maestro
    {
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        /// <summary>
        /// Its Tag doubles as a bool guard: bgwWorker_RunWorkerCompleted sets it false while
        /// rebinding, so grdDetalle_SelectionChanged skips ConsultarDetalleEstados, and then sets
        /// it back to true.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        /// <summary>
        /// InitializeComponent sets its interval to 60000 ms and the constructor enables it; each
        /// tick goes through timer_Tick, which decides whether a query actually starts.
        /// </summary>
        private Ixmezo.Winforms.Controles.Timer timer;
        private Ixmezo.Winforms.Controles.ComboBox cboEjerciciosContables;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.CheckBox chkPuntoEmision;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.DataGridView grdEstadosComprobantes;
        private Ixmezo.Winforms.Controles.NumericBox txtTotalEstadosComprobantes;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.NumericBox txtNoAutorizados;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label lblDiasRestantesDeclaracion;
        private Ixmezo.Winforms.Controles.NumericBox txtdiasRestanteDeclaracion;
        private Ixmezo.Winforms.Controles.DateBox txtFechaDeclaracion;
        private Ixmezo.Winforms.Controles.Label label10;
        private Button btnActualizar;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.NumericBox txtTotalComprobantesEmitidosSinAutorizacion;
        private Ixmezo.Winforms.Controles.NumericBox txtTotalComprobantesEmitidos;
        private Ixmezo.Winforms.Controles.Label label13;
        /// <summary>
        /// Hidden by default; CalcularTotales shows it with the count whenever any document has
        /// unauthorized comprobantes.
        /// </summary>
        private TextBox txtMensajeComprobantesSinAutorizar;
        private DataGridViewTextBoxColumn grcDocumentoNombre;
        private DataGridViewTextBoxColumn grcCantidad;
        private DataGridViewTextBoxColumn grcSinAutorizados;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// Single banner whose text and color ConfigurarTipoProveedor overwrites on each refresh;
        /// the designer's orange background shows until that method first runs.
        /// </summary>
        TextBox txtRegimen;
        private Ixmezo.Winforms.Controles.NumericBox txtProveedoresMicroempresas;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.DataGridView grdTercerosProveedores;
        private Ixmezo.Winforms.Controles.RadioButton rbtNombe;
        private Ixmezo.Winforms.Controles.RadioButton rbtIdentificacion;
        private DataGridViewTextBoxColumn grcIdentificacion;
        private DataGridViewTextBoxColumn grcNombre;
        private DataGridViewTextBoxColumn grcNegocioPopular;
        private Ixmezo.Winforms.Controles.DataGridView grdEmpresasFantasmas;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Ixmezo.Winforms.Controles.Button btnImprimirEmpresasFantasmas;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.DateBox txtFechaCaducidadFirmaElectronica;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        private Ixmezo.Winforms.Controles.Label lblservicios_publicacion;
        private Ixmezo.Winforms.Controles.Label lbl_servicio_actualizaciones;
        private Ixmezo.Winforms.Controles.Label lbl_servicio_registro_civil;
        private Ixmezo.Winforms.Controles.Label lbl_servicio_catastro_sri;
        private Ixmezo.Winforms.Controles.Label lbl_servicio_respaldo;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.TabControl tabControl1;
        private Ixmezo.Winforms.Controles.TabPage tabPage1;
        private Ixmezo.Winforms.Controles.TabPage tabPage2;
        /// <summary>
        /// Created here and configured in frmDashboard_Load; DoWork fills fields off the UI thread,
        /// and RunWorkerCompleted moves them into the controls on the UI thread.
        /// </summary>
        private BackgroundWorker bgwWorker = new BackgroundWorker();
        /// <summary>
        /// Ejercicio, PuntoEmision and PuntoEmisionId are copies of the filter controls made by
        /// Consultar, so bgwWorker_DoWork reads plain fields instead of combo values.
        /// </summary>
        private int Ejercicio = 0;
        /// <summary>
        /// Set by Consultar and Imprimir; cleared in the finally of bgwWorker_RunWorkerCompleted or
        /// at the end of Imprimir. While it is true, new queries start nothing and Imprimir shows a
        /// busy message instead.
        /// </summary>
        private bool Busy = false;
        /// <summary>
        /// Per-document rows from the worker. grdDetalle is bound to this list directly, so grid
        /// row indexes equal list indexes, which ConsultarDetalleEstados relies on. CalcularTotales
        /// writes SinAutorizar into these rows.
        /// </summary>
        private List<DetalleDocumentoDashboard> detalleDashboardDocumento = new List<DetalleDocumentoDashboard>();
        /// <summary>
        /// Rows per document and state from the worker, matched by DocumentoId and
        /// EstadoDocumentoId in both unauthorized counts.
        /// </summary>
        private List<DetalleDocumentoDashboard> detalleDashboardDocumentoEstados = new List<DetalleDocumentoDashboard>();
        /// <summary>
        /// Subset of detalleDashboardDocumentoEstados for the document selected in grdDetalle.
        /// ConsultarDetalleEstados rebuilds it in place and shows it through _BindingSource, and
        /// grdEstadosComprobantes row indexes map onto it.
        /// </summary>
        private List<DetalleDocumentoDashboard> _detalleDashboardDocumentoEstados = new List<DetalleDocumentoDashboard>();
        /// <summary>
        /// Supplier list from the worker, ordered by identification or by name depending on
        /// rbtIdentificacion; its Count fills txtProveedoresMicroempresas.
        /// </summary>
        private List<Entidades.Tercero> _TerceroProveedores = new List<Entidades.Tercero>();
        private bool PuntoEmision = false;
        private int PuntoEmisionId = 0;
        /// <summary>
        /// True until the first timer_Tick, which then queries without checking whether the form is
        /// the active document.
        /// </summary>
        private bool Empty = true;
        /// <summary>
        /// Stays the DataSource of grdEstadosComprobantes from the constructor on;
        /// ConsultarDetalleEstados swaps its DataSource and calls ResetBindings(false) so the grid
        /// redraws with the refilled list.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        PictureBox pictureBox2;
        Ixmezo.Winforms.Controles.Label label14;
        Ixmezo.Winforms.Controles.Label label15;
        Ixmezo.Winforms.Controles.NumericBox txtEjercicioActual;
        Ixmezo.Winforms.Controles.TextBox txtMetodoValoracionInventario;
        /// <summary>
        /// Once any certificate warning has been shown this stays true, so
        /// CalcularFechaCaducidadFirmaElectronica does nothing more for the life of this form. With
        /// more than 30 days left it stays false and the check repeats on each refresh.
        /// </summary>
        private bool NotificacionCaducidadFirma = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds both combos before it enables the timer and binds grdEstadosComprobantes; the
        /// first query is started by frmDashboard_Load, not here.
        /// </summary>
        public frmDashboard()
        {
            InitializeComponent();
            this.ConsultarEjerciciosContables();
            // The year combo holds only years from 2020 to the current year, so the current year
            // is found there whenever such a row exists.
            this.cboEjerciciosContables.SelectedValue = Negocio.Sistema.DateTime.Get().Fecha().Year;
            this.ConsultarPuntosEmision();
            // On its own the first tick would come after the 60000 ms interval; frmDashboard_Load
            // calls timer_Tick directly so data appears at once.
            this.timer.Enabled= true;
            this.grdEstadosComprobantes.DataSource = _BindingSource;

            // These two lines sit outside the try below, so the inventory valuation method must be
            // non-null for the constructor to finish.
            this.txtEjercicioActual.Text = Entorno.Variables.EjercicioContable.Ejercicio.ToString();
            this.txtMetodoValoracionInventario.Text = Entorno.Variables.MetodoValoracionInventario.Metodo.ToUpper();

            // Each service flag appends " ACTIVO" to the designer text for "S" in any case, and "
            // INACTIVO" for anything else. This runs once per form, so the suffix is never
            // doubled. A null flag throws in ToUpper, and the empty catch leaves that label and
            // every later one without a suffix. All five labels sit in groupBox3, which
            // InitializeComponent hides.
            try
            {
                if (Entorno.Variables.Licencia.Servicio_Respaldos.ToUpper().Equals("S"))
                {
                    this.lbl_servicio_respaldo.Text += " ACTIVO";
                }
                else
                {
                    this.lbl_servicio_respaldo.Text += " INACTIVO";
                }

                if (Entorno.Variables.Licencia.Servicio_Actualizaciones.ToUpper().Equals("S"))
                {
                    this.lbl_servicio_actualizaciones.Text += " ACTIVO";
                }
                else
                {
                    this.lbl_servicio_actualizaciones.Text += " INACTIVO";
                }

                if (Entorno.Variables.Licencia.Servicio_Catastro_SRI.ToUpper().Equals("S"))
                {
                    this.lbl_servicio_catastro_sri.Text += " ACTIVO";
                }
                else
                {
                    this.lbl_servicio_catastro_sri.Text += " INACTIVO";
                }

                if (Entorno.Variables.Licencia.Servicio_Registro_Civil.ToUpper().Equals("S"))
                {
                    this.lbl_servicio_registro_civil.Text += " ACTIVO";
                }
                else
                {
                    this.lbl_servicio_registro_civil.Text += " INACTIVO";
                }

                if (Entorno.Variables.Licencia.Servicio_Publicacion_CE.ToUpper().Equals("S"))
                {
                    this.lblservicios_publicacion.Text += " ACTIVO";
                }
                else
                {
                    this.lblservicios_publicacion.Text += " INACTIVO";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the emission points of the current establishment into cboPuntosEmision; an error
        /// is logged and leaves the combo as it was.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while DataSource, DisplayMember and ValueMember are set, so
                // cboPuntosEmision_SelectedIndexChanged ignores the selection changes that binding
                // raises and starts no queries.
                this.cboPuntosEmision.Tag = false;
                this.cboPuntosEmision.DataSource = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigoComprobantesElectronicos(Entorno.Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Offers the accounting years from ConsultarOrdenEjercicioAscendente, in source order,
        /// filtered to the range checked below; errors are logged and leave the combo as it was.
        /// </summary>
        private void ConsultarEjerciciosContables()
        {
            try
            {
                List<Entidades.EjercicioContable> ejerciviosContables = new List<Entidades.EjercicioContable>();
                List<Entidades.EjercicioContable> ejerciviosContablesClasic = Negocio.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();

                foreach (Entidades.EjercicioContable ec in ejerciviosContablesClasic)
                {
                    // Example: with source years 2018, 2020 and 2021 and a current year of 2021,
                    // the combo lists 2020 and 2021.
                    if (ec.Ejercicio >= 2020 && ec.Ejercicio <= Negocio.Sistema.DateTime.Get().Fecha().Year)
                    {
                        ejerciviosContables.Add(ec);
                    }
                }

                // Same Tag guard as in ConsultarPuntosEmision, around the rebinding of the year
                // combo.
                this.cboEjerciciosContables.Tag = false;
                this.cboEjerciciosContables.DataSource = ejerciviosContables;
                this.cboEjerciciosContables.DisplayMember = "Descripcion";
                this.cboEjerciciosContables.ValueMember = "Ejercicio";
                this.cboEjerciciosContables.Tag = true;
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Single entry point for every refresh: timer ticks, the refresh button, the radio
        /// buttons, the emission-point controls and a confirmed detail dialog all end here.
        /// </summary>
        private void Consultar()
        {
            try
            {
                // The values are copied into fields here on the UI thread so that bgwWorker_DoWork
                // does not read the combos.
                this.Ejercicio = Convert.ToInt32(this.cboEjerciciosContables.SelectedValue);
                this.PuntoEmision = this.chkPuntoEmision.Checked;
                // Needs a selected emission point even when chkPuntoEmision is unchecked: a null
                // SelectedValue throws here, the catch logs it and no query starts.
                this.PuntoEmisionId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString());

                // While a query or a print is running the call starts nothing; the request is
                // dropped rather than queued, and the next tick or click tries again.
                if (!this.Busy)
                {
                    this.Busy = true;

                    // The tab caption and the disabled controls signal the running query; the
                    // finally block of bgwWorker_RunWorkerCompleted restores them.
                    this.TabText = "Consultando...";
                    this.btnActualizar.Enabled = false;
                    this.cboEjerciciosContables.Enabled = false;
                    this.cboPuntosEmision.Enabled = false;

                    this.bgwWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the regime banner from the Entorno.Variables.Parametros flags, which are read
        /// after Parametros.Get().Consultar(). The checks run in order and each match overwrites
        /// txtRegimen, so the last matching check wins. Agente_Retencion_Renta_IVA "S" always ends
        /// with the text of the final check; otherwise Rimpe_Negocio_Popular wins, then Rimpe, then
        /// the Micro_Empresas pairs.
        /// </summary>
        private void ConfigurarTipoProveedor()
        {
            try
            {
                // Records whether any check matched; only when none did is the banner set from
                // Entorno.Variables.TipoAgenteRetencion.Nombre.
                bool adicionado = false;

                Negocio.Sistema.Parametros.Get().Consultar();

                // Both flags must be non-empty before the three pair checks run; if either is
                // empty, none of them runs. Example: Micro_Empresas "S" with Agente "N" gives the
                // micro-enterprise text.
                if (!string.IsNullOrEmpty(Entorno.Variables.Parametros.Contribuyente_Regimen_Micro_Empresas) && !string.IsNullOrEmpty(Entorno.Variables.Parametros.Contribuyente_Agente_Retencion_Renta_IVA))
                {
                    if (Entorno.Variables.Parametros.Contribuyente_Regimen_Micro_Empresas.ToUpper().Equals("S") && Entorno.Variables.Parametros.Contribuyente_Agente_Retencion_Renta_IVA.ToUpper().Equals("N"))
                    {
                        this.txtRegimen.Text = " Contribuyente Régimen Micro Empresas";
                        this.txtRegimen.BackColor = System.Drawing.Color.ForestGreen;
                        adicionado = true;
                    }

                    if (Entorno.Variables.Parametros.Contribuyente_Regimen_Micro_Empresas.ToUpper().Equals("N") && Entorno.Variables.Parametros.Contribuyente_Agente_Retencion_Renta_IVA.ToUpper().Equals("S"))
                    {
                        this.txtRegimen.Text = " Agente de Retención del Impuesto a la Renta e IVA mediante Resolución Nro.NAC - DNCRASC20-00000001";
                        this.txtRegimen.BackColor = System.Drawing.Color.ForestGreen;
                        adicionado = true;
                    }

                    if (Entorno.Variables.Parametros.Contribuyente_Regimen_Micro_Empresas.ToUpper().Equals("S") && Entorno.Variables.Parametros.Contribuyente_Agente_Retencion_Renta_IVA.ToUpper().Equals("S"))
                    {
                        this.txtRegimen.Text = " Agente de Retención de IR e IVA mediante Resolución Nro.NAC - DNCRASC20-1 y Régimen Micro Empresas";
                        this.txtRegimen.BackColor = System.Drawing.Color.ForestGreen;
                        adicionado = true;
                    }
                }

                if (!string.IsNullOrEmpty(Entorno.Variables.Parametros.Contribuyente_Rimpe))
                {
                    if (Entorno.Variables.Parametros.Contribuyente_Rimpe.ToUpper().Equals("S"))
                    {
                        this.txtRegimen.Text = " El Contribuyente pertenece al Régimen del Régimen RIMPE";
                        this.txtRegimen.BackColor = System.Drawing.Color.ForestGreen;
                        adicionado = true;
                    }
                }

                if (!string.IsNullOrEmpty(Entorno.Variables.Parametros.Contribuyente_Rimpe_Negocio_Popular))
                {
                    if (Entorno.Variables.Parametros.Contribuyente_Rimpe_Negocio_Popular.ToUpper().Equals("S"))
                    {
                        this.txtRegimen.Text = " El Contribuyente pertenece al Régimen del Régimen RIMPE - NEGOCO POPULAR";
                        this.txtRegimen.BackColor = System.Drawing.Color.ForestGreen;
                        adicionado = true;
                    }
                }

                // Example: Micro_Empresas "S", Agente "S" and Rimpe "S" set the banner three
                // times, at the combined pair check, at the Rimpe check and here, and this text is
                // what remains.
                if (!string.IsNullOrEmpty(Entorno.Variables.Parametros.Contribuyente_Agente_Retencion_Renta_IVA))
                {
                    if (Entorno.Variables.Parametros.Contribuyente_Agente_Retencion_Renta_IVA.ToUpper().Equals("S"))
                    {
                        this.txtRegimen.Text = " Agente de Retención del Impuesto a la Renta e IVA";
                        this.txtRegimen.BackColor = System.Drawing.Color.ForestGreen;
                        adicionado = true;
                    }
                }

                if (!adicionado)
                {
                    this.txtRegimen.Text = " " + Entorno.Variables.TipoAgenteRetencion.Nombre;
                    this.txtRegimen.BackColor = System.Drawing.Color.ForestGreen;
                }
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        private void ConsultarRimpe()
        {
            try
            {

                Negocio.Sistema.Parametros.Get().Consultar();

                if (!string.IsNullOrEmpty(Entorno.Variables.Parametros.Contribuyente_Rimpe))
                {
                    if (Entorno.Variables.Parametros.Contribuyente_Rimpe.ToUpper().Equals("S"))
                    {
                        this.txtRegimen.Text = " El Contribuyente pertenece al Catastro del Régimen RIMPE";
                        this.txtRegimen.BackColor = System.Drawing.Color.ForestGreen;
                    }

                    if (Entorno.Variables.Parametros.Contribuyente_Rimpe.ToUpper().Equals("N"))
                    {
                        this.txtRegimen.Text = " " + Ixmezo.Entorno.Variables.Empresa.NombreComercial + " no ha sido configurada para el nuevo régimen RIMPE. Por favor verifique está información.";
                        this.txtRegimen.BackColor = System.Drawing.Color.FromArgb(255, 128, 00);
                    }
                }
                else
                {
                    this.txtRegimen.Text = " " + Ixmezo.Entorno.Variables.Empresa.NombreComercial + " no ha sido configurada para el nuevo régimen RIMPE. Por favor verifique está información.";
                    this.txtRegimen.BackColor = System.Drawing.Color.FromArgb(255, 128, 00);
                }
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Binds the list straight to grdEmpresasFantasmas on each refresh; Imprimir queries the
        /// same list again rather than reusing this one.
        /// </summary>
        private void ConsultarEmpresasFantasmas()
        {
            try
            {
                this.grdEmpresasFantasmas.DataSource = Negocio.Sistema.Terceros.Get().ConsultarEmpresasFantasmasOrdenNombre();
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Sums Cantidad over detalleDashboardDocumento and stores each document's unauthorized
        /// count in its SinAutorizar, the property bound to the grcSinAutorizados column. It must
        /// run after bgwWorker has filled detalleDashboardDocumentoEstados, which
        /// ConsultarSinAutorizarPorDocumento scans.
        /// </summary>
        private void CalcularTotales()
        {
            try
            {
                int totalComprobantes = 0;
                int totalSinAutorizados = 0;

                foreach (DetalleDocumentoDashboard detalle in this.detalleDashboardDocumento)
                {
                    totalComprobantes += Convert.ToInt32(detalle.Cantidad);
                    detalle.SinAutorizar = this.ConsultarSinAutorizarPorDocumento(detalle.DocumentoId);
                    totalSinAutorizados += (detalle.SinAutorizar);
                }

                this.txtTotalComprobantesEmitidos.Text = totalComprobantes.ToString();
                this.txtTotalComprobantesEmitidosSinAutorizacion.Text = totalSinAutorizados.ToString();

                // Example: two documents with Cantidad 40 and 5 and unauthorized counts 3 and 0
                // give totals of 45 and 3, a red box and the text "Existen (3) ..."; with 0 the
                // box goes back to white and the message is hidden.
                if (totalSinAutorizados > 0)
                {
                    this.txtTotalComprobantesEmitidosSinAutorizacion.EnterFocusColor = System.Drawing.Color.Red;
                    this.txtTotalComprobantesEmitidosSinAutorizacion.LeaveFocusColor = System.Drawing.Color.Red;
                    this.txtTotalComprobantesEmitidosSinAutorizacion.ForeColor = System.Drawing.Color.White;
                    this.txtTotalComprobantesEmitidosSinAutorizacion.BackColor = System.Drawing.Color.Red;
                    this.txtMensajeComprobantesSinAutorizar.Text = "Existen (" + totalSinAutorizados.ToString() + ") Comprobantes Electrónicos SIN AUTORIZACIÓN.";
                    this.txtMensajeComprobantesSinAutorizar.Visible = true;
                }
                else
                {
                    this.txtTotalComprobantesEmitidosSinAutorizacion.EnterFocusColor = System.Drawing.Color.White;
                    this.txtTotalComprobantesEmitidosSinAutorizacion.LeaveFocusColor = System.Drawing.Color.White;
                    this.txtTotalComprobantesEmitidosSinAutorizacion.ForeColor = System.Drawing.Color.Black;
                    this.txtTotalComprobantesEmitidosSinAutorizacion.BackColor = System.Drawing.Color.White;
                    this.txtMensajeComprobantesSinAutorizar.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds up the Cantidad of every row in detalleDashboardDocumentoEstados for this document
        /// whose state is one of the eleven listed below. An unknown document gives 0, and any
        /// exception is logged and the sum reached so far is returned.
        /// </summary>
        private int ConsultarSinAutorizarPorDocumento(int documentoId)
        {
            int cantidad = 0;

            try
            {
                // For documentoId 9 the count is forced to 0 unless the parameter is "S" in any
                // case; a null parameter throws in ToUpper, which is logged and also yields 0.
                if (documentoId == 9) // Liquidación de Compra
                {
                    if (!Entorno.Variables.Parametros.Emitir_Liquidaciones_Compra_Electronicas.ToUpper().Equals("S"))
                    {
                        return 0;
                    }
                }

                foreach (DetalleDocumentoDashboard deddoc in this.detalleDashboardDocumentoEstados)
                {
                    if (deddoc.DocumentoId == documentoId)
                    {
                        // Keep this set of eleven states identical to the one in
                        // ConsultarDetalleEstados, or the totals in grdDetalle and
                        // txtNoAutorizados will disagree for the same document.
                        if ((deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.EnPreparacion) ||
                            (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ValidacionDocumentoElectronico) ||
                            (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorEnvioSRI) ||
                            (deddoc.EstadoDocumentoId == (int) Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorConsultaSRI) ||
                            (deddoc.EstadoDocumentoId == (int) Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.PendienteRevision) ||
                            (deddoc.EstadoDocumentoId == (int) Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ValidacionAutorizado) ||
                            (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorAutorizarSRI) ||
                            (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorRecibirSRI) ||
                            (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.DocumentoErrado) ||
                            (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorSRI) ||
                            (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.NoAutorizadoSRI)
                            )
                        {
                            cantidad += deddoc.Cantidad;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }

            return cantidad;
        }

        /// <summary>
        /// Rebuilds _detalleDashboardDocumentoEstados with every state row of the document under
        /// grdDetalle's current row. It totals their Cantidad and separately counts those in the
        /// unauthorized states. The documentoId 9 parameter check of
        /// ConsultarSinAutorizarPorDocumento is not applied here.
        /// </summary>
        private void ConsultarDetalleEstados()
        {
            try
            {
                int numerodocumentos = 0;
                int numerodocumentosSinAutorizar = 0;

                // Cleared first, so an empty detalleDashboardDocumento leaves an empty grid and
                // totals of 0.
                this._detalleDashboardDocumentoEstados.Clear();
                
                if (this.detalleDashboardDocumento.Count>0)
                {
                    // This works because grdDetalle is bound to detalleDashboardDocumento, so the
                    // current row index is also the list index. If CurrentRow is null, the
                    // exception is logged and the rebinding below is skipped.
                    int documentoId = this.detalleDashboardDocumento[this.grdDetalle.CurrentRow.Index].DocumentoId;

                    foreach (DetalleDocumentoDashboard deddoc in this.detalleDashboardDocumentoEstados)
                    {
                        if (deddoc.DocumentoId == documentoId)
                        {
                            // Example: rows of 10 in an unlisted state, 2 in ErrorEnvioSRI and 1
                            // in EnPreparacion give a total of 13 with 3 unauthorized, and all
                            // three rows go into the grid.
                            if ((deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.EnPreparacion) ||
                                (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ValidacionDocumentoElectronico) ||
                                (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorEnvioSRI) ||
                                (deddoc.EstadoDocumentoId == (int) Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorConsultaSRI) ||
                                (deddoc.EstadoDocumentoId == (int) Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.PendienteRevision) ||
                                (deddoc.EstadoDocumentoId == (int) Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ValidacionAutorizado) ||
                                (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorAutorizarSRI) ||
                                (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorRecibirSRI) ||
                                (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.DocumentoErrado) ||
                                (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorSRI) ||
                                (deddoc.EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.NoAutorizadoSRI)
                                )
                            {
                                numerodocumentosSinAutorizar += deddoc.Cantidad;
                            }
                            this._detalleDashboardDocumentoEstados.Add(deddoc);
                            numerodocumentos += deddoc.Cantidad;
                        }
                    }
                }

                // Tag is false while the binding resets, so grdEstadosComprobantes_CellFormatting
                // skips its checks during the redraw.
                this.grdEstadosComprobantes.Tag = false;
                this._BindingSource.DataSource = this._detalleDashboardDocumentoEstados;
                this._BindingSource.ResetBindings(false);
                this.txtTotalEstadosComprobantes.Text = numerodocumentos.ToString();
                this.txtNoAutorizados.Text = numerodocumentosSinAutorizar.ToString();
                this.grdEstadosComprobantes.Tag = true;

                // Same red-or-white marking as in CalcularTotales, here for the selected document
                // only.
                if (numerodocumentosSinAutorizar > 0)
                {
                    this.txtNoAutorizados.EnterFocusColor = System.Drawing.Color.Red;
                    this.txtNoAutorizados.LeaveFocusColor = System.Drawing.Color.Red;
                    this.txtNoAutorizados.ForeColor = System.Drawing.Color.White;
                    this.txtNoAutorizados.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.txtNoAutorizados.EnterFocusColor = System.Drawing.Color.White;
                    this.txtNoAutorizados.LeaveFocusColor = System.Drawing.Color.White;
                    this.txtNoAutorizados.ForeColor = System.Drawing.Color.Black;
                    this.txtNoAutorizados.BackColor = System.Drawing.Color.White;
                }
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Shows this month's declaration date, chosen by one digit of the company identification,
        /// and the number of days left until it.
        /// </summary>
        private void CalcularFechaDeclaracion()
        {
            try
            {
                DateTime fecha = Negocio.Sistema.DateTime.Get().Fecha().Date;

                // Index 8 is the ninth character; a shorter identification or a non-digit throws
                // and is logged, leaving both controls as they were.
                int ultimonumero = System.Convert.ToInt32(Ixmezo.Entorno.Variables.Empresa.Identificacion.Substring(8, 1));
                int diasobligacion = 0;

                // The table is 8 plus twice the digit, with 0 counted as 10: digit 1 gives day 10,
                // digit 9 gives day 26 and digit 0 gives day 28.
                if (ultimonumero == 1) diasobligacion = 10;
                if (ultimonumero == 2) diasobligacion = 12;
                if (ultimonumero == 3) diasobligacion = 14;
                if (ultimonumero == 4) diasobligacion = 16;
                if (ultimonumero == 5) diasobligacion = 18;
                if (ultimonumero == 6) diasobligacion = 20;
                if (ultimonumero == 7) diasobligacion = 22;
                if (ultimonumero == 8) diasobligacion = 24;
                if (ultimonumero == 9) diasobligacion = 26;
                if (ultimonumero == 0) diasobligacion = 28;

                int diasvencimientoobligacion = 0;

                // Days 10 to 28 exist in every month, so this date is always valid; it always
                // falls in the current month, even after the deadline has passed.
                this.txtFechaDeclaracion.Text = new DateTime(fecha.Year, fecha.Month, diasobligacion).ToShortDateString();

                // From day 29 on the countdown is hidden. Up to day 28 it is the deadline day
                // minus today's day: digit 5 gives day 18, so the 11th shows 7 and the 25th shows
                // -7.
                if (fecha.Day <= 28)
                {
                    diasvencimientoobligacion = diasobligacion - fecha.Day;
                    this.txtdiasRestanteDeclaracion.Text = diasvencimientoobligacion.ToString();
                    this.txtdiasRestanteDeclaracion.Visible = true;
                    this.lblDiasRestantesDeclaracion.Visible = true;
                }
                else
                {
                    this.txtdiasRestanteDeclaracion.Text = "0";
                    this.txtdiasRestanteDeclaracion.Visible = false;
                    this.lblDiasRestantesDeclaracion.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Refreshes the certificate dates of Entorno.Variables.Empresa from the first row returned
        /// for EmpresaId, then warns by the number of whole days left. Above 30 days there is no
        /// warning; 15 to 30 days gives an exclamation icon; 1 to 14 days a stop icon; 0 days
        /// "expires today"; below 0 "expired".
        /// </summary>
        private void CalcularFechaCaducidadFirmaElectronica()
        {
            try
            {
                if (!this.NotificacionCaducidadFirma)
                {
                    List<Entidades.Empresa> empresas = Negocio.Sistema.Empresas.Get().Consultar(Entorno.Variables.Empresa.EmpresaId);

                    // If no row comes back, the dates already held in Entorno.Variables.Empresa
                    // are used.
                    if (empresas.Count > 0)
                    {
                        Entorno.Variables.Empresa.FechaEmisionCertificadoComprobantesElectronicos = empresas[0].FechaEmisionCertificadoComprobantesElectronicos;
                        Entorno.Variables.Empresa.FechaCaducidadCertificadoComprobantesElectronicos = empresas[0].FechaCaducidadCertificadoComprobantesElectronicos;
                    }

                    DateTime fecha = Negocio.Sistema.DateTime.Get().Fecha();
                    DateTime fechacaducidadCertificado = Entorno.Variables.Empresa.FechaCaducidadCertificadoComprobantesElectronicos;

                    // The current moment keeps its time of day and TimeSpan.Days truncates toward
                    // zero. So an expiry at midnight tomorrow, seen at 10:00 today, gives 14 hours
                    // and 0 days and is reported as expiring today; a gap of 40 hours gives 1.
                    TimeSpan TS = fechacaducidadCertificado - fecha;

                    int caducidad = TS.Days;

                    if (caducidad > 0)
                    {
                        if (caducidad >= 15 && caducidad <= 30)
                        {
                            this.NotificacionCaducidadFirma = true;
                            this.txtFechaCaducidadFirmaElectronica.BackColor = System.Drawing.Color.Red;
                            MessageBox.Show("IMPORTANTE: La firma electrónica caducará en " + caducidad.ToString() + " días.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        if (caducidad < 15)
                        {
                            this.NotificacionCaducidadFirma = true;
                            this.txtFechaCaducidadFirmaElectronica.BackColor = System.Drawing.Color.Red;
                            MessageBox.Show("IMPORTANTE: La firma electrónica caducará en " + caducidad.ToString() + " días.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    else
                    {
                        // Any count of zero or less sets the flag and colors the date box red
                        // before choosing between the two messages.
                        this.NotificacionCaducidadFirma = true;
                        this.txtFechaCaducidadFirmaElectronica.BackColor = System.Drawing.Color.Red;

                        if (caducidad == 0)
                        {
                            MessageBox.Show("IMPORTANTE: La firma electrónica caduca hoy.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            MessageBox.Show("IMPORTANTE: La firma electrónica ha caducado.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on a pool thread. It loads the two document lists for the year, by emission point
        /// when PuntoEmision is set, plus the supplier list, and stores them in fields for
        /// RunWorkerCompleted. An exception is logged, and any list not yet replaced keeps its
        /// previous contents, which RunWorkerCompleted then binds again.
        /// </summary>
        private void bgwWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.bgwWorker.ReportProgress(0);

                // EnviarMensaje stays false for the length of the query and is set back to true at
                // the start of bgwWorker_RunWorkerCompleted.
                Entorno.Variables.EnviarMensaje = false;

                if (this.PuntoEmision)
                {
                    this.bgwWorker.ReportProgress(25);
                    this.detalleDashboardDocumento = Ixmezo.Negocio.Sistema.DetalleDocumentoDashboard.Get().ConsultarPorPuntoEmision(this.Ejercicio, PuntoEmisionId);
                    this.bgwWorker.ReportProgress(50);
                    this.detalleDashboardDocumentoEstados = Ixmezo.Negocio.Sistema.DetalleDocumentoDashboard.Get().ConsultarEstadosPorPuntoEmision(this.Ejercicio, PuntoEmisionId);
                    this.bgwWorker.ReportProgress(75);
                }
                else
                {
                    this.bgwWorker.ReportProgress(25);
                    this.detalleDashboardDocumento = Ixmezo.Negocio.Sistema.DetalleDocumentoDashboard.Get().ConsultarPorEjercicio(this.Ejercicio);
                    this.bgwWorker.ReportProgress(50);
                    this.detalleDashboardDocumentoEstados = Ixmezo.Negocio.Sistema.DetalleDocumentoDashboard.Get().ConsultarEstadosPorEjercicio(this.Ejercicio);
                    this.bgwWorker.ReportProgress(75);
                }

                // The supplier order follows rbtIdentificacion; whenever it is unchecked, the name
                // order is used.
                if (this.rbtIdentificacion.Checked)
                {
                    this._TerceroProveedores = Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarPorRimpeOrdenIdentificacion();
                }
                else
                {
                    this._TerceroProveedores = Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarPorRimpeOrdenNombre();
                }

                this.bgwWorker.ReportProgress(100);
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork and publishes the results. CalcularTotales follows
        /// the grdDetalle rebinding and needs both document lists.
        /// </summary>
        private void bgwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Entorno.Variables.EnviarMensaje = true;

                this.grdDetalle.Tag = false;
                this.grdDetalle.DataSource = this.detalleDashboardDocumento;
                this.CalcularTotales();
                this.ConfigurarTipoProveedor();
                this.ConsultarEmpresasFantasmas();
                this.CalcularFechaDeclaracion();

                // The certificate check runs only when both the company and the establishment have
                // electronic receipts set to "S"; a null value counts as not set.
                if ("S".Equals(Entorno.Variables.Empresa.ComprobantesElectronicos?.ToUpper()))
                {
                    if ("S".Equals(Entorno.Variables.Establecimiento.ComprobantesElectronicos?.ToUpper()))
                    {
                        this.CalcularFechaCaducidadFirmaElectronica();
                    }
                }

                this.grdDetalle.Tag = true;
                // Called directly because selection events raised during the rebinding were
                // ignored while Tag was false; this fills the state grid for the current row.
                this.grdDetalle_SelectionChanged(this, null);

                this.grdTercerosProveedores.DataSource = this._TerceroProveedores;
                this.txtProveedoresMicroempresas.Text = this._TerceroProveedores.Count.ToString();

                // Written after the certificate check, which may have refreshed this date from the
                // company row.
                this.txtFechaCaducidadFirmaElectronica.Text = Entorno.Variables.Empresa.FechaCaducidadCertificadoComprobantesElectronicos.ToShortDateString();
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
            finally
            {
                // Busy is cleared on every path, so a failed step does not leave later Consultar
                // and Imprimir calls ignored.
                this.Busy = false;
                // cboPuntosEmision is re-enabled only when chkPuntoEmision is checked, and the tab
                // caption returns to the form's Text.
                this.btnActualizar.Enabled = true;
                this.cboEjerciciosContables.Enabled = true;
                this.cboPuntosEmision.Enabled = this.chkPuntoEmision.Checked;
                this.TabText = this.Text;
            }
        }

        private void bgwWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Wires the worker events here, once per form, and runs the first tick by hand so the
        /// first query starts on load instead of after the 60000 ms interval.
        /// </summary>
        private void frmDashboard_Load(object sender, EventArgs e)
        {
            // WorkerReportsProgress must be true because bgwWorker_DoWork calls ReportProgress,
            // which throws InvalidOperationException otherwise.
            this.bgwWorker.WorkerReportsProgress = true;
            this.bgwWorker.WorkerSupportsCancellation = true;

            this.bgwWorker.DoWork += new DoWorkEventHandler(bgwWorker_DoWork);
            this.bgwWorker.ProgressChanged += new ProgressChangedEventHandler(bgwWorker_ProgressChanged);
            this.bgwWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwWorker_RunWorkerCompleted);

            this.timer_Tick(this, null);
        }

        /// <summary>
        /// The first call queries without conditions and clears Empty. Later ticks query only when
        /// this form is the DockPanel's active document, so a dashboard in a background tab does
        /// not poll. Any exception is logged.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
            if (this.Empty)
            {
                    this.Empty = false;
                    this.Consultar();
                }
            else
            {
                if (this.DockPanel != null)
                {
                    if (this.DockPanel.ActiveDocument != null)
                    {
                        if (this.DockPanel.ActiveDocument == this)
                        {
                            Consultar();
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                Ixmezo.Utilitarios.Log.Escribir("Dashdboard: " + ex.Message);
            }
        }

        /// <summary>
        /// Enables the emission-point combo to match the check box and requeries; Consultar copies
        /// the check box state to choose between the by-year and by-emission-point queries.
        /// </summary>
        private void chkPuntoEmision_CheckedChanged(object sender, EventArgs e)
        {
            this.cboPuntosEmision.Enabled = this.chkPuntoEmision.Checked;
            Consultar();
        }

        /// <summary>
        /// Casts Tag to bool, so grdDetalle.Tag must hold a bool whenever the selection changes;
        /// bgwWorker_RunWorkerCompleted sets it.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            if ((bool)this.grdDetalle.Tag)
            {
                this.ConsultarDetalleEstados();
            }
        }

        /// <summary>
        /// Ignored while ConsultarPuntosEmision rebinds the combo (Tag false); otherwise choosing a
        /// new emission point starts a refresh.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)this.cboPuntosEmision.Tag)
            {
                this.cboPuntosEmision.Enabled = this.chkPuntoEmision.Checked;
                Consultar();
            }
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        /// <summary>
        /// Both order radio buttons refresh through btnActualizar_Click; bgwWorker_DoWork picks the
        /// supplier order from rbtIdentificacion.
        /// </summary>
        private void rbtIdentificacion_Click(object sender, EventArgs e)
        {
            this.btnActualizar_Click(this, null);
        }

        private void rbtNombe_CheckedChanged(object sender, EventArgs e)
        {
            this.btnActualizar_Click(this, null);
        }

        private void btnImprimirEmpresasFantasmas_Click(object sender, EventArgs e)
        {
            this.Imprimir();
        }

        /// <summary>
        /// Shares Busy with Consultar, so printing is refused while a query runs, and a
        /// timer-started query is dropped while the report dialog is open. The list is fetched
        /// again, turned into a DataSet and passed to frmVisorReporte with the report path. Errors
        /// are shown in a message box rather than logged.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                if (!this.Busy)
                {
                    this.Busy = true;
                    DataSet dsReporte = Ixmezo.Utilitarios.DataSetUtilities.ToDataSet(Negocio.Sistema.Terceros.Get().ConsultarEmpresasFantasmasOrdenNombre());

                    Ixmezo.Reportes.frmVisorReporte f = new Reportes.frmVisorReporte(dsReporte, "Reportes\\Sistema\\rptListadoEmpresasFantasmas.rdlc");

                    f.ShowDialog();
                    f.Dispose();
                    f = null;
                    this.Busy = false;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El Dashboard está ocupado, intente nuevamente.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the comprobante list for the double-clicked state of the selected document.
        /// EnPreparacion and ValidacionDocumentoElectronico open
        /// frmDashboardConsultaComprobantesPorEstadoAprobar; every other state opens
        /// frmDashboardConsultaComprobantesPorEstado. With chkPuntoEmision checked, the emission
        /// point id is passed as an extra second argument.
        /// </summary>
        private void grdEstadosComprobantes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                bool RealizarConsultas = false;
                
                // The row comes from grdEstadosComprobantes.CurrentRow, whose index maps onto
                // _detalleDashboardDocumentoEstados through _BindingSource.
                if ((this._detalleDashboardDocumentoEstados[grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.EnPreparacion) ||
                    (this._detalleDashboardDocumentoEstados[grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ValidacionDocumentoElectronico)
                    )
                {
                    if (!this.chkPuntoEmision.Checked)
                    {
                        frmDashboardConsultaComprobantesPorEstadoAprobar f = new frmDashboardConsultaComprobantesPorEstadoAprobar(Convert.ToInt32(this.cboEjerciciosContables.SelectedValue), this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].DocumentoId, this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId);
                        f.ShowDialog();
                        RealizarConsultas = f.OkReturn;
                    }
                    else
                    {
                        frmDashboardConsultaComprobantesPorEstadoAprobar f = new frmDashboardConsultaComprobantesPorEstadoAprobar(Convert.ToInt32(this.cboEjerciciosContables.SelectedValue), Convert.ToInt32(this.cboPuntosEmision.SelectedValue), this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].DocumentoId, this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId);
                        f.ShowDialog();
                        RealizarConsultas = f.OkReturn;
                    }
                }
                else
                {
                    if (!this.chkPuntoEmision.Checked)
                    {
                        frmDashboardConsultaComprobantesPorEstado f = new frmDashboardConsultaComprobantesPorEstado(Convert.ToInt32(this.cboEjerciciosContables.SelectedValue), this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].DocumentoId, this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId);
                        f.ShowDialog();
                        RealizarConsultas = f.OkReturn;
                    }
                    else
                    {
                        frmDashboardConsultaComprobantesPorEstado f = new frmDashboardConsultaComprobantesPorEstado(Convert.ToInt32(this.cboEjerciciosContables.SelectedValue), Convert.ToInt32(this.cboPuntosEmision.SelectedValue), this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].DocumentoId, this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId);
                        f.ShowDialog();
                        RealizarConsultas = f.OkReturn;
                    }
                }
                // The user is told before the refresh, and Consultar still drops it if a query is
                // already running.
                if (RealizarConsultas)
                {
                    MessageBox.Show("Se volveran a consultar los estados de los comprobantes emitidos.",Ixmezo.Entorno.Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Information);
                    Consultar();
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void grdEstadosComprobantes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if ((bool)this.grdEstadosComprobantes.Tag)
                {
                    if (this._detalleDashboardDocumentoEstados.Count > 0)
                    {
                        if ((this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.EnPreparacion) ||
                            (this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ValidacionDocumentoElectronico) ||
                            (this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int) Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ValidacionAutorizado) ||
                            (this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int) Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorConsultaSRI) ||
                            (this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int) Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.PendienteRevision) ||
                            (this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorEnvioSRI) ||
                            (this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorAutorizarSRI) ||
                            (this._detalleDashboardDocumentoEstados[this.grdEstadosComprobantes.CurrentRow.Index].EstadoDocumentoId == (int)Ixmezo.Clases.Sistema.Enumeradores.EstadoDocumento.ErrorRecibirSRI)
                            )
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #region Codigo Winforms

        private delegate void UpdateRegistrosBarEventHandler(string text, string color);

        /// <summary>
        /// Releases the NumericBox instances and the other components registered with components in
        /// InitializeComponent, then the base form.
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
        /// Builds the layout. Besides the controls, it sets the timer interval to 60000 ms, wires
        /// the change and click handlers that lead to Consultar, and leaves cboPuntosEmision
        /// disabled and groupBox3 hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.chkPuntoEmision = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcDocumentoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSinAutorizados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer = new Ixmezo.Winforms.Controles.Timer();
            this.cboEjerciciosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalComprobantesEmitidosSinAutorizacion = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotalComprobantesEmitidos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnActualizar = new System.Windows.Forms.Button();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtNoAutorizados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotalEstadosComprobantes = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.grdEstadosComprobantes = new Ixmezo.Winforms.Controles.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.lblDiasRestantesDeclaracion = new Ixmezo.Winforms.Controles.Label();
            this.txtdiasRestanteDeclaracion = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtFechaDeclaracion = new Ixmezo.Winforms.Controles.DateBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtMensajeComprobantesSinAutorizar = new System.Windows.Forms.TextBox();
            this.txtRegimen = new System.Windows.Forms.TextBox();
            this.rbtNombe = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtIdentificacion = new Ixmezo.Winforms.Controles.RadioButton();
            this.txtProveedoresMicroempresas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.grdTercerosProveedores = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNegocioPopular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnImprimirEmpresasFantasmas = new Ixmezo.Winforms.Controles.Button();
            this.grdEmpresasFantasmas = new Ixmezo.Winforms.Controles.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaCaducidadFirmaElectronica = new Ixmezo.Winforms.Controles.DateBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.lblservicios_publicacion = new Ixmezo.Winforms.Controles.Label();
            this.lbl_servicio_actualizaciones = new Ixmezo.Winforms.Controles.Label();
            this.lbl_servicio_registro_civil = new Ixmezo.Winforms.Controles.Label();
            this.lbl_servicio_catastro_sri = new Ixmezo.Winforms.Controles.Label();
            this.lbl_servicio_respaldo = new Ixmezo.Winforms.Controles.Label();
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage1 = new Ixmezo.Winforms.Controles.TabPage();
            this.tabPage2 = new Ixmezo.Winforms.Controles.TabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtEjercicioActual = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtMetodoValoracionInventario = new Ixmezo.Winforms.Controles.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadosComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTercerosProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmpresasFantasmas)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(48, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Dashboard";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(48, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 35);
            this.label2.TabIndex = 14;
            this.label2.Text = "En esta ventana se muestra un resumen de los comprobantes electronicos.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // chkPuntoEmision
            // 
            this.chkPuntoEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPuntoEmision.AutoSize = true;
            this.chkPuntoEmision.Location = new System.Drawing.Point(872, 71);
            this.chkPuntoEmision.Name = "chkPuntoEmision";
            this.chkPuntoEmision.Size = new System.Drawing.Size(96, 17);
            this.chkPuntoEmision.TabIndex = 201;
            this.chkPuntoEmision.Text = "Punto Emisión:";
            this.chkPuntoEmision.UseVisualStyleBackColor = true;
            this.chkPuntoEmision.CheckedChanged += new System.EventHandler(this.chkPuntoEmision_CheckedChanged);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.Enabled = false;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(974, 67);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(149, 21);
            this.cboPuntosEmision.TabIndex = 200;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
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
            this.grdDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.Color.Gray;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcDocumentoNombre,
            this.grcCantidad,
            this.grcSinAutorizados});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.Location = new System.Drawing.Point(12, 20);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidth = 30;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(306, 181);
            this.grdDetalle.TabIndex = 14;
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // grcDocumentoNombre
            // 
            this.grcDocumentoNombre.DataPropertyName = "DocumentoNombre";
            this.grcDocumentoNombre.HeaderText = "Documento";
            this.grcDocumentoNombre.Name = "grcDocumentoNombre";
            this.grcDocumentoNombre.ReadOnly = true;
            this.grcDocumentoNombre.Width = 87;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.Width = 74;
            // 
            // grcSinAutorizados
            // 
            this.grcSinAutorizados.DataPropertyName = "SinAutorizar";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.grcSinAutorizados.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcSinAutorizados.HeaderText = "Sin Autorizar";
            this.grcSinAutorizados.Name = "grcSinAutorizados";
            this.grcSinAutorizados.ReadOnly = true;
            this.grcSinAutorizados.Width = 91;
            // 
            // timer
            // 
            this.timer.Interval = 60000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // cboEjerciciosContables
            // 
            this.cboEjerciciosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEjerciciosContables.AutoTab = false;
            this.cboEjerciciosContables.BackColor = System.Drawing.Color.White;
            this.cboEjerciciosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEjerciciosContables.ForeColor = System.Drawing.Color.Black;
            this.cboEjerciciosContables.FormattingEnabled = true;
            this.cboEjerciciosContables.Location = new System.Drawing.Point(974, 40);
            this.cboEjerciciosContables.Name = "cboEjerciciosContables";
            this.cboEjerciciosContables.Size = new System.Drawing.Size(149, 21);
            this.cboEjerciciosContables.TabIndex = 84;
            this.cboEjerciciosContables.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(918, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 85;
            this.label7.Text = "Ejercicio:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtTotalComprobantesEmitidosSinAutorizacion);
            this.groupBox1.Controls.Add(this.txtTotalComprobantesEmitidos);
            this.groupBox1.Controls.Add(this.btnActualizar);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.grdDetalle);
            this.groupBox1.Location = new System.Drawing.Point(10, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 260);
            this.groupBox1.TabIndex = 202;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Comprobantes Emitidos";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(68, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(154, 13);
            this.label12.TabIndex = 213;
            this.label12.Text = "Comprobantes sin autorización:";
            // 
            // txtTotalComprobantesEmitidosSinAutorizacion
            // 
            this.txtTotalComprobantesEmitidosSinAutorizacion.AllowNegative = true;
            this.txtTotalComprobantesEmitidosSinAutorizacion.AutoSelectText = true;
            this.txtTotalComprobantesEmitidosSinAutorizacion.AutoTab = true;
            this.txtTotalComprobantesEmitidosSinAutorizacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalComprobantesEmitidosSinAutorizacion.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalComprobantesEmitidosSinAutorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalComprobantesEmitidosSinAutorizacion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTotalComprobantesEmitidosSinAutorizacion.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalComprobantesEmitidosSinAutorizacion.Location = new System.Drawing.Point(226, 231);
            this.txtTotalComprobantesEmitidosSinAutorizacion.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalComprobantesEmitidosSinAutorizacion.Name = "txtTotalComprobantesEmitidosSinAutorizacion";
            this.txtTotalComprobantesEmitidosSinAutorizacion.NumericPrecision = 50;
            this.txtTotalComprobantesEmitidosSinAutorizacion.NumericScaleOnFocus = 0;
            this.txtTotalComprobantesEmitidosSinAutorizacion.NumericScaleOnLostFocus = 0;
            this.txtTotalComprobantesEmitidosSinAutorizacion.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalComprobantesEmitidosSinAutorizacion.Size = new System.Drawing.Size(92, 20);
            this.txtTotalComprobantesEmitidosSinAutorizacion.TabIndex = 214;
            this.txtTotalComprobantesEmitidosSinAutorizacion.TabStop = false;
            this.txtTotalComprobantesEmitidosSinAutorizacion.Text = "0";
            this.txtTotalComprobantesEmitidosSinAutorizacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalComprobantesEmitidosSinAutorizacion.ZeroIsValid = true;
            // 
            // txtTotalComprobantesEmitidos
            // 
            this.txtTotalComprobantesEmitidos.AllowNegative = true;
            this.txtTotalComprobantesEmitidos.AutoSelectText = true;
            this.txtTotalComprobantesEmitidos.AutoTab = true;
            this.txtTotalComprobantesEmitidos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalComprobantesEmitidos.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalComprobantesEmitidos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalComprobantesEmitidos.Location = new System.Drawing.Point(226, 207);
            this.txtTotalComprobantesEmitidos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalComprobantesEmitidos.Name = "txtTotalComprobantesEmitidos";
            this.txtTotalComprobantesEmitidos.NumericPrecision = 50;
            this.txtTotalComprobantesEmitidos.NumericScaleOnFocus = 0;
            this.txtTotalComprobantesEmitidos.NumericScaleOnLostFocus = 0;
            this.txtTotalComprobantesEmitidos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalComprobantesEmitidos.Size = new System.Drawing.Size(92, 20);
            this.txtTotalComprobantesEmitidos.TabIndex = 212;
            this.txtTotalComprobantesEmitidos.TabStop = false;
            this.txtTotalComprobantesEmitidos.Text = "0";
            this.txtTotalComprobantesEmitidos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalComprobantesEmitidos.ZeroIsValid = true;
            // 
            // btnActualizar
            // 
            this.btnActualizar.Image = global::Ixmezo.Winforms.Properties.Resources.Actualizar;
            this.btnActualizar.Location = new System.Drawing.Point(12, 204);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(25, 25);
            this.btnActualizar.TabIndex = 214;
            this.btnActualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnActualizar.UseVisualStyleBackColor = true;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(185, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 211;
            this.label13.Text = "Total:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtNoAutorizados);
            this.groupBox2.Controls.Add(this.txtTotalEstadosComprobantes);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.grdEstadosComprobantes);
            this.groupBox2.Location = new System.Drawing.Point(346, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(278, 260);
            this.groupBox2.TabIndex = 203;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Estados de Comprobantes Por Documento";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(154, 13);
            this.label9.TabIndex = 209;
            this.label9.Text = "Comprobantes sin autorización:";
            // 
            // txtNoAutorizados
            // 
            this.txtNoAutorizados.AllowNegative = true;
            this.txtNoAutorizados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoAutorizados.AutoSelectText = true;
            this.txtNoAutorizados.AutoTab = true;
            this.txtNoAutorizados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNoAutorizados.EnterFocusColor = System.Drawing.Color.White;
            this.txtNoAutorizados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoAutorizados.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNoAutorizados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNoAutorizados.Location = new System.Drawing.Point(179, 231);
            this.txtNoAutorizados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNoAutorizados.Name = "txtNoAutorizados";
            this.txtNoAutorizados.NumericPrecision = 50;
            this.txtNoAutorizados.NumericScaleOnFocus = 0;
            this.txtNoAutorizados.NumericScaleOnLostFocus = 0;
            this.txtNoAutorizados.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNoAutorizados.Size = new System.Drawing.Size(92, 20);
            this.txtNoAutorizados.TabIndex = 210;
            this.txtNoAutorizados.TabStop = false;
            this.txtNoAutorizados.Text = "0";
            this.txtNoAutorizados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoAutorizados.ZeroIsValid = true;
            // 
            // txtTotalEstadosComprobantes
            // 
            this.txtTotalEstadosComprobantes.AllowNegative = true;
            this.txtTotalEstadosComprobantes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalEstadosComprobantes.AutoSelectText = true;
            this.txtTotalEstadosComprobantes.AutoTab = true;
            this.txtTotalEstadosComprobantes.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalEstadosComprobantes.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalEstadosComprobantes.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalEstadosComprobantes.Location = new System.Drawing.Point(179, 207);
            this.txtTotalEstadosComprobantes.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalEstadosComprobantes.Name = "txtTotalEstadosComprobantes";
            this.txtTotalEstadosComprobantes.NumericPrecision = 50;
            this.txtTotalEstadosComprobantes.NumericScaleOnFocus = 0;
            this.txtTotalEstadosComprobantes.NumericScaleOnLostFocus = 0;
            this.txtTotalEstadosComprobantes.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalEstadosComprobantes.Size = new System.Drawing.Size(92, 20);
            this.txtTotalEstadosComprobantes.TabIndex = 206;
            this.txtTotalEstadosComprobantes.TabStop = false;
            this.txtTotalEstadosComprobantes.Text = "0";
            this.txtTotalEstadosComprobantes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalEstadosComprobantes.ZeroIsValid = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(138, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 205;
            this.label3.Text = "Total:";
            // 
            // grdEstadosComprobantes
            // 
            this.grdEstadosComprobantes.AllowUserToAddRows = false;
            this.grdEstadosComprobantes.AllowUserToDeleteRows = false;
            this.grdEstadosComprobantes.AllowUserToResizeColumns = false;
            this.grdEstadosComprobantes.AllowUserToResizeRows = false;
            this.grdEstadosComprobantes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEstadosComprobantes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdEstadosComprobantes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdEstadosComprobantes.BackgroundColor = System.Drawing.Color.Gray;
            this.grdEstadosComprobantes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdEstadosComprobantes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdEstadosComprobantes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdEstadosComprobantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.grdEstadosComprobantes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdEstadosComprobantes.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdEstadosComprobantes.Location = new System.Drawing.Point(10, 20);
            this.grdEstadosComprobantes.MultiSelect = false;
            this.grdEstadosComprobantes.Name = "grdEstadosComprobantes";
            this.grdEstadosComprobantes.ReadOnly = true;
            this.grdEstadosComprobantes.RowHeadersVisible = false;
            this.grdEstadosComprobantes.RowHeadersWidth = 30;
            this.grdEstadosComprobantes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdEstadosComprobantes.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdEstadosComprobantes.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdEstadosComprobantes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdEstadosComprobantes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdEstadosComprobantes.ShowCellToolTips = false;
            this.grdEstadosComprobantes.Size = new System.Drawing.Size(260, 181);
            this.grdEstadosComprobantes.TabIndex = 14;
            this.grdEstadosComprobantes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdEstadosComprobantes_CellDoubleClick);
            this.grdEstadosComprobantes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdEstadosComprobantes_CellFormatting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "EstadoDocumentoNombre";
            this.dataGridViewTextBoxColumn1.HeaderText = "Estado";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 65;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Cantidad";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 74;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(17, 625);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(294, 13);
            this.label4.TabIndex = 204;
            this.label4.Text = "* La información se actualiza con la frecuencia de un minuto.";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(17, 644);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(352, 13);
            this.label6.TabIndex = 205;
            this.label6.Text = "* Haga clic en un documento para ver el detalle de los estados del mismo";
            // 
            // lblDiasRestantesDeclaracion
            // 
            this.lblDiasRestantesDeclaracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDiasRestantesDeclaracion.AutoSize = true;
            this.lblDiasRestantesDeclaracion.Location = new System.Drawing.Point(952, 431);
            this.lblDiasRestantesDeclaracion.Name = "lblDiasRestantesDeclaracion";
            this.lblDiasRestantesDeclaracion.Size = new System.Drawing.Size(132, 13);
            this.lblDiasRestantesDeclaracion.TabIndex = 211;
            this.lblDiasRestantesDeclaracion.Text = "Días restante declaración:";
            this.lblDiasRestantesDeclaracion.Visible = false;
            // 
            // txtdiasRestanteDeclaracion
            // 
            this.txtdiasRestanteDeclaracion.AllowNegative = true;
            this.txtdiasRestanteDeclaracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdiasRestanteDeclaracion.AutoSelectText = true;
            this.txtdiasRestanteDeclaracion.AutoTab = true;
            this.txtdiasRestanteDeclaracion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtdiasRestanteDeclaracion.EnterFocusColor = System.Drawing.Color.Empty;
            this.txtdiasRestanteDeclaracion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdiasRestanteDeclaracion.ForeColor = System.Drawing.Color.Red;
            this.txtdiasRestanteDeclaracion.LeaveFocusColor = System.Drawing.Color.Empty;
            this.txtdiasRestanteDeclaracion.Location = new System.Drawing.Point(1088, 428);
            this.txtdiasRestanteDeclaracion.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtdiasRestanteDeclaracion.Name = "txtdiasRestanteDeclaracion";
            this.txtdiasRestanteDeclaracion.NumericPrecision = 50;
            this.txtdiasRestanteDeclaracion.NumericScaleOnFocus = 0;
            this.txtdiasRestanteDeclaracion.NumericScaleOnLostFocus = 0;
            this.txtdiasRestanteDeclaracion.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtdiasRestanteDeclaracion.Size = new System.Drawing.Size(35, 20);
            this.txtdiasRestanteDeclaracion.TabIndex = 212;
            this.txtdiasRestanteDeclaracion.TabStop = false;
            this.txtdiasRestanteDeclaracion.Text = "0";
            this.txtdiasRestanteDeclaracion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtdiasRestanteDeclaracion.Visible = false;
            this.txtdiasRestanteDeclaracion.ZeroIsValid = true;
            // 
            // txtFechaDeclaracion
            // 
            this.txtFechaDeclaracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaDeclaracion.AutoSelectText = true;
            this.txtFechaDeclaracion.AutoTab = true;
            this.txtFechaDeclaracion.BackColor = System.Drawing.Color.White;
            this.txtFechaDeclaracion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDeclaracion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDeclaracion.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDeclaracion.Location = new System.Drawing.Point(1047, 404);
            this.txtFechaDeclaracion.Mask = "00/00/0000";
            this.txtFechaDeclaracion.Name = "txtFechaDeclaracion";
            this.txtFechaDeclaracion.PromptChar = ' ';
            this.txtFechaDeclaracion.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDeclaracion.TabIndex = 0;
            this.txtFechaDeclaracion.TabStop = false;
            this.txtFechaDeclaracion.Text = "01012020";
            this.txtFechaDeclaracion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(851, 408);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(193, 13);
            this.label10.TabIndex = 213;
            this.label10.Text = "Fecha máxima de declaración mensual:";
            // 
            // txtMensajeComprobantesSinAutorizar
            // 
            this.txtMensajeComprobantesSinAutorizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMensajeComprobantesSinAutorizar.BackColor = System.Drawing.Color.Red;
            this.txtMensajeComprobantesSinAutorizar.Font = new System.Drawing.Font("Arial Narrow", 20.25F);
            this.txtMensajeComprobantesSinAutorizar.ForeColor = System.Drawing.Color.White;
            this.txtMensajeComprobantesSinAutorizar.Location = new System.Drawing.Point(397, 619);
            this.txtMensajeComprobantesSinAutorizar.Name = "txtMensajeComprobantesSinAutorizar";
            this.txtMensajeComprobantesSinAutorizar.Size = new System.Drawing.Size(728, 38);
            this.txtMensajeComprobantesSinAutorizar.TabIndex = 216;
            this.txtMensajeComprobantesSinAutorizar.Text = "Existen () Comprobantes Electrónicos SIN AUTORIZAR ";
            this.txtMensajeComprobantesSinAutorizar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMensajeComprobantesSinAutorizar.Visible = false;
            // 
            // txtRegimen
            // 
            this.txtRegimen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegimen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtRegimen.Font = new System.Drawing.Font("Arial Narrow", 20.25F);
            this.txtRegimen.ForeColor = System.Drawing.Color.White;
            this.txtRegimen.Location = new System.Drawing.Point(17, 663);
            this.txtRegimen.Name = "txtRegimen";
            this.txtRegimen.Size = new System.Drawing.Size(1108, 38);
            this.txtRegimen.TabIndex = 217;
            this.txtRegimen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbtNombe
            // 
            this.rbtNombe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbtNombe.AutoSize = true;
            this.rbtNombe.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbtNombe.Location = new System.Drawing.Point(172, 202);
            this.rbtNombe.Name = "rbtNombe";
            this.rbtNombe.Size = new System.Drawing.Size(62, 17);
            this.rbtNombe.TabIndex = 208;
            this.rbtNombe.Text = "Nombre";
            this.rbtNombe.UseVisualStyleBackColor = true;
            this.rbtNombe.CheckedChanged += new System.EventHandler(this.rbtNombe_CheckedChanged);
            // 
            // rbtIdentificacion
            // 
            this.rbtIdentificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbtIdentificacion.AutoSize = true;
            this.rbtIdentificacion.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbtIdentificacion.Checked = true;
            this.rbtIdentificacion.Location = new System.Drawing.Point(9, 202);
            this.rbtIdentificacion.Name = "rbtIdentificacion";
            this.rbtIdentificacion.Size = new System.Drawing.Size(147, 17);
            this.rbtIdentificacion.TabIndex = 207;
            this.rbtIdentificacion.TabStop = true;
            this.rbtIdentificacion.Text = "Ordenar por Identificación";
            this.rbtIdentificacion.UseVisualStyleBackColor = true;
            this.rbtIdentificacion.Click += new System.EventHandler(this.rbtIdentificacion_Click);
            // 
            // txtProveedoresMicroempresas
            // 
            this.txtProveedoresMicroempresas.AllowNegative = true;
            this.txtProveedoresMicroempresas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProveedoresMicroempresas.AutoSelectText = true;
            this.txtProveedoresMicroempresas.AutoTab = true;
            this.txtProveedoresMicroempresas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtProveedoresMicroempresas.EnterFocusColor = System.Drawing.Color.White;
            this.txtProveedoresMicroempresas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtProveedoresMicroempresas.Location = new System.Drawing.Point(390, 199);
            this.txtProveedoresMicroempresas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProveedoresMicroempresas.Name = "txtProveedoresMicroempresas";
            this.txtProveedoresMicroempresas.NumericPrecision = 50;
            this.txtProveedoresMicroempresas.NumericScaleOnFocus = 0;
            this.txtProveedoresMicroempresas.NumericScaleOnLostFocus = 0;
            this.txtProveedoresMicroempresas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProveedoresMicroempresas.Size = new System.Drawing.Size(92, 20);
            this.txtProveedoresMicroempresas.TabIndex = 206;
            this.txtProveedoresMicroempresas.TabStop = false;
            this.txtProveedoresMicroempresas.Text = "0";
            this.txtProveedoresMicroempresas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProveedoresMicroempresas.ZeroIsValid = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(350, 202);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 205;
            this.label11.Text = "Total:";
            // 
            // grdTercerosProveedores
            // 
            this.grdTercerosProveedores.AllowUserToAddRows = false;
            this.grdTercerosProveedores.AllowUserToDeleteRows = false;
            this.grdTercerosProveedores.AllowUserToResizeColumns = false;
            this.grdTercerosProveedores.AllowUserToResizeRows = false;
            this.grdTercerosProveedores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTercerosProveedores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdTercerosProveedores.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdTercerosProveedores.BackgroundColor = System.Drawing.Color.Gray;
            this.grdTercerosProveedores.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTercerosProveedores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdTercerosProveedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTercerosProveedores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcIdentificacion,
            this.grcNombre,
            this.grcNegocioPopular});
            this.grdTercerosProveedores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdTercerosProveedores.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdTercerosProveedores.Location = new System.Drawing.Point(6, 6);
            this.grdTercerosProveedores.MultiSelect = false;
            this.grdTercerosProveedores.Name = "grdTercerosProveedores";
            this.grdTercerosProveedores.ReadOnly = true;
            this.grdTercerosProveedores.RowHeadersVisible = false;
            this.grdTercerosProveedores.RowHeadersWidth = 30;
            this.grdTercerosProveedores.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdTercerosProveedores.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdTercerosProveedores.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdTercerosProveedores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdTercerosProveedores.ShowCellToolTips = false;
            this.grdTercerosProveedores.Size = new System.Drawing.Size(476, 187);
            this.grdTercerosProveedores.TabIndex = 14;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "Identificacion";
            this.grcIdentificacion.HeaderText = "Identificacion";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.ReadOnly = true;
            this.grcIdentificacion.Width = 95;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            this.grcNombre.Width = 69;
            // 
            // grcNegocioPopular
            // 
            this.grcNegocioPopular.DataPropertyName = "ClaseContribuyente";
            this.grcNegocioPopular.HeaderText = "Clase";
            this.grcNegocioPopular.Name = "grcNegocioPopular";
            this.grcNegocioPopular.ReadOnly = true;
            this.grcNegocioPopular.Width = 58;
            // 
            // btnImprimirEmpresasFantasmas
            // 
            this.btnImprimirEmpresasFantasmas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimirEmpresasFantasmas.Image = global::Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimirEmpresasFantasmas.ImagePadding = 2;
            this.btnImprimirEmpresasFantasmas.Location = new System.Drawing.Point(402, 200);
            this.btnImprimirEmpresasFantasmas.Name = "btnImprimirEmpresasFantasmas";
            this.btnImprimirEmpresasFantasmas.Size = new System.Drawing.Size(80, 25);
            this.btnImprimirEmpresasFantasmas.TabIndex = 16;
            this.btnImprimirEmpresasFantasmas.Text = "&Imprimir";
            this.btnImprimirEmpresasFantasmas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimirEmpresasFantasmas.UseVisualStyleBackColor = true;
            this.btnImprimirEmpresasFantasmas.Click += new System.EventHandler(this.btnImprimirEmpresasFantasmas_Click);
            // 
            // grdEmpresasFantasmas
            // 
            this.grdEmpresasFantasmas.AllowUserToAddRows = false;
            this.grdEmpresasFantasmas.AllowUserToDeleteRows = false;
            this.grdEmpresasFantasmas.AllowUserToResizeColumns = false;
            this.grdEmpresasFantasmas.AllowUserToResizeRows = false;
            this.grdEmpresasFantasmas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEmpresasFantasmas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdEmpresasFantasmas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdEmpresasFantasmas.BackgroundColor = System.Drawing.Color.Gray;
            this.grdEmpresasFantasmas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdEmpresasFantasmas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdEmpresasFantasmas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdEmpresasFantasmas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.grdEmpresasFantasmas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdEmpresasFantasmas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdEmpresasFantasmas.Location = new System.Drawing.Point(6, 6);
            this.grdEmpresasFantasmas.MultiSelect = false;
            this.grdEmpresasFantasmas.Name = "grdEmpresasFantasmas";
            this.grdEmpresasFantasmas.ReadOnly = true;
            this.grdEmpresasFantasmas.RowHeadersVisible = false;
            this.grdEmpresasFantasmas.RowHeadersWidth = 30;
            this.grdEmpresasFantasmas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdEmpresasFantasmas.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdEmpresasFantasmas.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdEmpresasFantasmas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdEmpresasFantasmas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdEmpresasFantasmas.ShowCellToolTips = false;
            this.grdEmpresasFantasmas.Size = new System.Drawing.Size(476, 188);
            this.grdEmpresasFantasmas.TabIndex = 15;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Identificacion";
            this.dataGridViewTextBoxColumn3.HeaderText = "Identificacion";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 95;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn4.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 69;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(733, 589);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 20);
            this.label1.TabIndex = 220;
            this.label1.Text = "Fecha caducidad de Firma Electrónica:";
            // 
            // txtFechaCaducidadFirmaElectronica
            // 
            this.txtFechaCaducidadFirmaElectronica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaCaducidadFirmaElectronica.AutoSelectText = true;
            this.txtFechaCaducidadFirmaElectronica.AutoTab = true;
            this.txtFechaCaducidadFirmaElectronica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFechaCaducidadFirmaElectronica.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaCaducidadFirmaElectronica.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaCaducidadFirmaElectronica.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFechaCaducidadFirmaElectronica.ForeColor = System.Drawing.Color.Transparent;
            this.txtFechaCaducidadFirmaElectronica.Location = new System.Drawing.Point(1023, 584);
            this.txtFechaCaducidadFirmaElectronica.Mask = "00/00/0000";
            this.txtFechaCaducidadFirmaElectronica.Name = "txtFechaCaducidadFirmaElectronica";
            this.txtFechaCaducidadFirmaElectronica.PromptChar = ' ';
            this.txtFechaCaducidadFirmaElectronica.Size = new System.Drawing.Size(100, 29);
            this.txtFechaCaducidadFirmaElectronica.TabIndex = 219;
            this.txtFechaCaducidadFirmaElectronica.TabStop = false;
            this.txtFechaCaducidadFirmaElectronica.Text = "01012020";
            this.txtFechaCaducidadFirmaElectronica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(346, 360);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(277, 13);
            this.label8.TabIndex = 223;
            this.label8.Text = "* Haga doble clic en el estado para ver los comprobantes";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblservicios_publicacion);
            this.groupBox3.Controls.Add(this.lbl_servicio_actualizaciones);
            this.groupBox3.Controls.Add(this.lbl_servicio_registro_civil);
            this.groupBox3.Controls.Add(this.lbl_servicio_catastro_sri);
            this.groupBox3.Controls.Add(this.lbl_servicio_respaldo);
            this.groupBox3.Location = new System.Drawing.Point(8, 478);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 131);
            this.groupBox3.TabIndex = 221;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Estado de Servicios Complementarios Contratados";
            this.groupBox3.Visible = false;
            // 
            // lblservicios_publicacion
            // 
            this.lblservicios_publicacion.AutoSize = true;
            this.lblservicios_publicacion.Location = new System.Drawing.Point(19, 103);
            this.lblservicios_publicacion.Name = "lblservicios_publicacion";
            this.lblservicios_publicacion.Size = new System.Drawing.Size(212, 13);
            this.lblservicios_publicacion.TabIndex = 214;
            this.lblservicios_publicacion.Text = "Publicación de Comprobantes Electrónicos:";
            // 
            // lbl_servicio_actualizaciones
            // 
            this.lbl_servicio_actualizaciones.AutoSize = true;
            this.lbl_servicio_actualizaciones.Location = new System.Drawing.Point(19, 83);
            this.lbl_servicio_actualizaciones.Name = "lbl_servicio_actualizaciones";
            this.lbl_servicio_actualizaciones.Size = new System.Drawing.Size(145, 13);
            this.lbl_servicio_actualizaciones.TabIndex = 213;
            this.lbl_servicio_actualizaciones.Text = "Actualizaciones Automáticas:";
            // 
            // lbl_servicio_registro_civil
            // 
            this.lbl_servicio_registro_civil.AutoSize = true;
            this.lbl_servicio_registro_civil.Location = new System.Drawing.Point(19, 63);
            this.lbl_servicio_registro_civil.Name = "lbl_servicio_registro_civil";
            this.lbl_servicio_registro_civil.Size = new System.Drawing.Size(141, 13);
            this.lbl_servicio_registro_civil.TabIndex = 212;
            this.lbl_servicio_registro_civil.Text = "Acceso Datos Registro Civil:";
            // 
            // lbl_servicio_catastro_sri
            // 
            this.lbl_servicio_catastro_sri.AutoSize = true;
            this.lbl_servicio_catastro_sri.Location = new System.Drawing.Point(19, 43);
            this.lbl_servicio_catastro_sri.Name = "lbl_servicio_catastro_sri";
            this.lbl_servicio_catastro_sri.Size = new System.Drawing.Size(135, 13);
            this.lbl_servicio_catastro_sri.TabIndex = 211;
            this.lbl_servicio_catastro_sri.Text = "Acceso Catastro RUC SRI:";
            // 
            // lbl_servicio_respaldo
            // 
            this.lbl_servicio_respaldo.AutoSize = true;
            this.lbl_servicio_respaldo.Location = new System.Drawing.Point(19, 23);
            this.lbl_servicio_respaldo.Name = "lbl_servicio_respaldo";
            this.lbl_servicio_respaldo.Size = new System.Drawing.Size(183, 13);
            this.lbl_servicio_respaldo.TabIndex = 210;
            this.lbl_servicio_respaldo.Text = "Respaldo Base de Datos en la Nube:";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(631, 94);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(496, 260);
            this.tabControl1.TabIndex = 224;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdTercerosProveedores);
            this.tabPage1.Controls.Add(this.rbtNombe);
            this.tabPage1.Controls.Add(this.txtProveedoresMicroempresas);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.rbtIdentificacion);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(488, 234);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "RIMPE";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdEmpresasFantasmas);
            this.tabPage2.Controls.Add(this.btnImprimirEmpresasFantasmas);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(488, 234);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Empresas Fantasmas";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(918, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(213, 27);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 225;
            this.pictureBox2.TabStop = false;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(987, 360);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 13);
            this.label14.TabIndex = 226;
            this.label14.Text = "Ejercicio Actual:";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(897, 383);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(149, 13);
            this.label15.TabIndex = 228;
            this.label15.Text = "Metodo Valoración Inventario:";
            // 
            // txtEjercicioActual
            // 
            this.txtEjercicioActual.AllowNegative = true;
            this.txtEjercicioActual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEjercicioActual.AutoSelectText = true;
            this.txtEjercicioActual.AutoTab = true;
            this.txtEjercicioActual.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtEjercicioActual.EnterFocusColor = System.Drawing.Color.Empty;
            this.txtEjercicioActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEjercicioActual.ForeColor = System.Drawing.Color.Black;
            this.txtEjercicioActual.LeaveFocusColor = System.Drawing.Color.Empty;
            this.txtEjercicioActual.Location = new System.Drawing.Point(1073, 356);
            this.txtEjercicioActual.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEjercicioActual.Name = "txtEjercicioActual";
            this.txtEjercicioActual.NumericPrecision = 50;
            this.txtEjercicioActual.NumericScaleOnFocus = 0;
            this.txtEjercicioActual.NumericScaleOnLostFocus = 0;
            this.txtEjercicioActual.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEjercicioActual.Size = new System.Drawing.Size(50, 20);
            this.txtEjercicioActual.TabIndex = 227;
            this.txtEjercicioActual.TabStop = false;
            this.txtEjercicioActual.Text = "0";
            this.txtEjercicioActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEjercicioActual.ZeroIsValid = true;
            // 
            // txtMetodoValoracionInventario
            // 
            this.txtMetodoValoracionInventario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMetodoValoracionInventario.AutoTab = true;
            this.txtMetodoValoracionInventario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMetodoValoracionInventario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMetodoValoracionInventario.Location = new System.Drawing.Point(1047, 380);
            this.txtMetodoValoracionInventario.Name = "txtMetodoValoracionInventario";
            this.txtMetodoValoracionInventario.Size = new System.Drawing.Size(76, 20);
            this.txtMetodoValoracionInventario.TabIndex = 229;
            this.txtMetodoValoracionInventario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 709);
            this.Controls.Add(this.txtMetodoValoracionInventario);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtEjercicioActual);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtMensajeComprobantesSinAutorizar);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.chkPuntoEmision);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cboEjerciciosContables);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFechaCaducidadFirmaElectronica);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtFechaDeclaracion);
            this.Controls.Add(this.lblDiasRestantesDeclaracion);
            this.Controls.Add(this.txtdiasRestanteDeclaracion);
            this.Controls.Add(this.txtRegimen);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmDashboard";
            this.TabText = "Dashboard (Beta)";
            this.Text = "Dashboard (Beta)";
            this.Load += new System.EventHandler(this.frmDashboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadosComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTercerosProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmpresasFantasmas)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
