using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms;
using Ixmezo.Mensajes;
using System.Threading;
using Ixmezo.Reportes;
using Ixmezo.Clases;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using System.Xml.Serialization;

using CuentaContable = Ixmezo.Entidades.CuentaContable;
using Modo = Ixmezo.Negocio.Sistema.Modo;
namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteDiario : Edicion
    {
        private int DocumentoId = 0;
        private int ComprobanteId = 0;
        private bool DocumentoEncontrado = false;
        
        private List<CuentaContable> _CuentasContables;
        private List<TipoComprobanteDiario> _TiposComprobanteDiario = new List<TipoComprobanteDiario>();
        private Ixmezo.Negocio.Contabilidad.ComprobanteDiario _ComprobanteDiario = new Ixmezo.Negocio.Contabilidad.ComprobanteDiario();
        private Parametro Parametros;
        private bool Editando = false;
        private Modo Modo = Modo.Agregar;

        public bool EsDoubleClick = false;
        public int RowsScrolling = 0;
        public int LibroDiarioId = 0;

        private bool GoDebe = true;

        private bool Cerrar = false;

        private BindingSource _BindingSource = new BindingSource();
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdCuentas;
        private Ixmezo.Winforms.Controles.Panel pnlCuentas;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.MenuStrip menuStrip;
        private Ixmezo.Winforms.Controles.TextBox txtDiferencia;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label lblstatusgrid;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem archivoToolStripMenuItem;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.TextBox txtTotalDebe;
        private Ixmezo.Winforms.Controles.TextBox txtTotalHaber;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Button btnfecha;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoComprobante;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label label9;
        public Ixmezo.Winforms.Controles.TextBox txtReferencia;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.Label lblSerie;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label label34;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroDocumento;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieDocumento;
        private Ixmezo.Winforms.Controles.Button btnVerDocumento;
        private Ixmezo.Winforms.Controles.ComboBox cboDocumentos;
        private Ixmezo.Winforms.Controles.GroupBox grpDocumentoRelacionado;
        private Ixmezo.Winforms.Controles.NumericBox txtEjercicioContable;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ComboBox cboProcesos;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.CheckBox chkProceso;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private System.Windows.Forms.Panel panel1;
        private Ixmezo.Winforms.Controles.ComboBox cboCentrosCostos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtcBalance_cta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcDebe;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcHaber;
        private Ixmezo.Winforms.Controles.CheckBox chkCentroCosto;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Opens the form for a new voucher or, in Modificar mode, for searching by number.
        /// LibroDiarioId is 0 here, so MostrarDatos starts from an empty entry.
        /// </summary>
        public frmEdicionComprobanteDiario(Modo modo)
            : base()
        {
            try
            {
                // The culture has to be set before InitializeComponent and before any date is
                // parsed, because ConsultarNumeracion converts txtFechaEmision with
                // Convert.ToDateTime under the current culture. The custom info forces dd/MM/yyyy
                // regardless of machine settings.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("es-PE", true);
                info.DateTimeFormat.DateSeparator = "/";
                info.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                info.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = info;
                Thread.CurrentThread.CurrentUICulture = info;
                
                this.Modo = modo;
                this.LibroDiarioId = 0;
                this.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                InitializeComponent();
                ConsultarTiposComprobanteDiario();
                ConsultarPuntosEmision();
                ConsultarDocumentos();
                ConfigurarCentrosCosto();

                // Runs before the mode-specific setup so the mode branches can adjust fields that
                // are already loaded.
                MostrarDatos(this.LibroDiarioId);

                if (this.Modo == Modo.Agregar)
                {
                    this.TabText = "Agregar C/Diario";
                    this.Text = "Agregar C/Diario";
                }

                if (this.Modo == Modo.Modificar)
                {
                    // Modificar mode opens the series, number and fiscal year for typing and puts
                    // focus on the number, so an existing voucher can be looked up.
                    ConfigurarCampos(0);
                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    this.txtEjercicioContable.Enabled = true;

                    this.TabText = "Modificar C/Diario";
                    this.Text = "Modificar C/Diario";
                    txtNumero.Focus();
                    
                }
                ConsultarProcesos();
                // Indexing [0] throws when process 18 returns no rows. The catch then shows the
                // message, and everything after this line, including the issue point and reference
                // column setup, is skipped.
                List<Proceso> coleccionLocal = Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(18);
                ((ListControl)this.cboProcesos).SelectedValue = 18;
                ((ListControl)this.cboTipoComprobante).SelectedValue = (object)coleccionLocal[0].TipoComprobanteDiarioId;
                ConfigurarCursorDetalle(3);
                grdDetalle.Focus();

                /* PANEL ESTABLECIMIENTO */
                ((ListControl)this.cboPuntosEmision).SelectedValue = (object)Variables.PuntoEmision.PuntoEmisionId;
                // The handler is called by hand after SelectedValue is set. SelectedIndex = 0 on
                // the next line then moves the selection to the first issue point in code order.
                cboPuntosEmision_SelectedValueChanged(this, null);
                ((ListControl)this.cboPuntosEmision).SelectedIndex = 0;

                // The reference column is hidden only when the parameter is "N", in any case. Any
                // other value shows it, and a null parameter throws before either branch runs.
                if (!Variables.Parametros.Gestionar_Referencia_Detalle_Libro_Diario.ToUpper().Equals("N"))
                {
                    grcReferencia.Visible = true;
                }
                else
                {
                    grcReferencia.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens an existing entry in Modificar mode. Setup order matters: the data is loaded and
        /// Buscar fills _ComprobanteDiario before the fiscal year box is derived from its emission
        /// date.
        /// </summary>
        public frmEdicionComprobanteDiario(int libroDiarioId)
            : base()
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("es-PE", true);
                info.DateTimeFormat.DateSeparator = "/";
                info.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                info.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = info;
                Thread.CurrentThread.CurrentUICulture = info;
                
                this.Modo = Modo.Modificar;
                this.LibroDiarioId = libroDiarioId;
                this.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                InitializeComponent();
                ConsultarTiposComprobanteDiario();
                ConsultarPuntosEmision();
                ConsultarDocumentos();
                ConfigurarCampos(0);
                MostrarDatos(libroDiarioId);
                ConsultarProcesos();
                ConfigurarCentrosCosto();
                List<Proceso> coleccionLocal = Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(18);
                ((ListControl)this.cboProcesos).SelectedValue = 18;
                ((ListControl)this.cboTipoComprobante).SelectedValue = (object)coleccionLocal[0].TipoComprobanteDiarioId;

                /* PANEL ESTABLECIMIENTO */
                ((ListControl)this.cboPuntosEmision).SelectedValue = (object)Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectedValueChanged(this, null);
                ((ListControl)this.cboPuntosEmision).SelectedIndex = 0;
                // MostrarDatos is run a second time here, after the combos are set, before Buscar
                // loads the entry.
                MostrarDatos(this.LibroDiarioId);
                this.Buscar(libroDiarioId);
                // The fiscal year is taken from the loaded voucher's date, not from today; a
                // voucher dated 31/12/2023 shows 2023.
                txtEjercicioContable.Text = this._ComprobanteDiario.FechaEmision.Year.ToString();
                ConfigurarCursorDetalle(3);
                grdDetalle.Focus();

                // This form is opened for a single entry, so the save button is shown and Cerrar
                // is set for the form to close after the work is done.
                this.panel1.Left = 370;
                btnGuardar.Visible = true;
                Cerrar = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Fills and shows the cost center controls when the parameter enables them, otherwise
        /// hides, disables and unchecks them so nothing from them is used.
        /// </summary>
        private void ConfigurarCentrosCosto()
        {
            try
            {
                // The comparison is exact and case-sensitive: only "S" turns cost centers on. Any
                // other value hides and unchecks both controls.
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    var centroCostoDefecto = new CentroCosto();
                    centroCostoDefecto.CentroCostoId = 0;
                    centroCostoDefecto.Nombre = String.Empty;
                    centroCostoDefecto.Tipo = String.Empty;
                    centroCostoDefecto.Estado = String.Empty;
                    centroCostoDefecto.Compras = String.Empty;
                    centroCostoDefecto.Ventas = String.Empty;

                    var centrosCostos = Ixmezo.Negocio.Sistema.CentrosCosto.Get().ConsultarOrdenCodigo();
                    // A blank default with id 0 is added at the end of the list. With no cost
                    // centers defined, it is the only item, so the combo always has something to
                    // bind to.
                    centrosCostos.Add(centroCostoDefecto);

                    this.cboCentrosCostos.DataSource = centrosCostos;
                    this.cboCentrosCostos.DisplayMember = "Nombre";
                    this.cboCentrosCostos.ValueMember = "CentroCostoId";
                    this.cboCentrosCostos.SelectedIndex = 0;

                    this.chkCentroCosto.Visible = true;
                    this.cboCentrosCostos.Visible = true;

                    this.chkCentroCosto.Enabled = true;
                    this.cboCentrosCostos.Enabled = true;
                    
                    this.chkCentroCosto.Checked = true;
                    // SelectedIndex = 0 first picks the first real cost center; selecting value 0
                    // then moves to the blank default, so the final selection is the empty one.
                    this.cboCentrosCostos.SelectedValue = 0;
                }
                else
                {
                    this.chkCentroCosto.Visible = false;
                    this.cboCentrosCostos.Visible = false;

                    this.chkCentroCosto.Enabled = false;
                    this.cboCentrosCostos.Enabled = false;

                    this.chkCentroCosto.Checked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Binds all processes by name. The constructors select process 18 afterwards, so this must
        /// run first.
        /// </summary>
        private void ConsultarProcesos()
        {

            try
            {
                List<Proceso> coleccionLocal = Ixmezo.Negocio.Sistema.Procesos.Get().ConsultarOrdenNombre();

                this.cboProcesos.DataSource = coleccionLocal;
                this.cboProcesos.DisplayMember = "Nombre";
                this.cboProcesos.ValueMember = "ProcesoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Loads the issue points of the current establishment only.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the data source is assigned and true afterwards, so code that
                // reads the Tag can tell events raised during binding from user changes.
                this.cboPuntosEmision.Tag = false;

                this.cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";

                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Writes the concept only to rows marked Seleccionado; unselected rows keep theirs.
        /// ResetBindings makes the grid show the new values, since the changes are made on the list
        /// items directly.
        /// </summary>
        public void AsignarConcepto(string concepto)
        {
            try
            {
                foreach (DetalleLibroDiarioEdicion detalle in this._ComprobanteDiario.Detalle)
                {
                    if (detalle.Seleccionado)
                    {
                        detalle.Concepto = concepto;
                    }
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                // The original exception is replaced by a NegocioException carrying only its
                // message, so the inner stack trace is not kept.
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Same rule as AsignarConcepto: only selected detail rows receive the document number,
        /// then the grid is refreshed.
        /// </summary>
        public void AsignarNumerodocumento(string numeroDocumento)
        {
            try
            {
                foreach (DetalleLibroDiarioEdicion detalle in _ComprobanteDiario.Detalle)
                {
                    if (detalle.Seleccionado)
                    {
                        detalle.NumeroDocumento = numeroDocumento;
                    }
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #region DocumentoRefrencia"
        /// <summary>
        /// Shows the series and number for the chosen voucher type and issue point in the fiscal
        /// year of the emission date.
        /// </summary>
        private void ConsultarNumeracion(int tipoComprobanteDiarioId, int puntoEmisionId)
        {
            try
            {
                // The text is parsed with the thread culture set in the constructors, so a date
                // shown as 15/03/2024 reads as 15 March and gives fiscal year 2024. Text that does
                // not parse throws, and the catch below only shows the message.
                DateTime fecha = Convert.ToDateTime(this.txtFechaEmision.Text);
                int ejercicioContable = fecha.Year;
                // In Agregar mode the next number is shown from ObtenerNumeracionSinActualizar. In
                // Modificar mode only the series is refreshed and the voucher keeps its stored
                // number.
                NumeracionTipoComprobanteDiario numeracion = NumeracionTiposComprobanteDiario.Get().ObtenerNumeracionSinActualizar(ejercicioContable, tipoComprobanteDiarioId, puntoEmisionId);

                this.txtSerie.Text = numeracion.Serie;
                
                if ( this.Modo.Equals( Modo.Agregar ) )
                {
                    this.txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    this.txtNumero.Text = this._ComprobanteDiario.NumeroTipoComprobante.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ConsultarDocumentos()
        {
            try
            {
                // Tag must already hold a bool. A null Tag makes the unboxing throw, and the
                // documents combo is left unbound after the catch.
                if ((bool)this.cboTipoComprobante.Tag)
                {
                    List<Documento> documentos = Ixmezo.Negocio.Sistema.Documentos.Get().ConsultarOrdenNombre();

                    this.cboDocumentos.DataSource = documentos;
                    this.cboDocumentos.DisplayMember = "Nombre";
                    this.cboDocumentos.ValueMember = "DocumentoId";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Searches for the document chosen in the combo using the series and number typed by the
        /// user. A missing selection stops with a warning and focuses the combo.
        /// </summary>
        private void BuscarDocumento()
        {
            // The id is reset first so a previous search cannot carry over when nothing is
            // selected.
            this.DocumentoId = 0;
            if (this.cboDocumentos.SelectedIndex >= 0)
            {
                this.DocumentoId = Convert.ToInt32(this.cboDocumentos.SelectedValue);
            }

            // Zero or a negative value counts as no document chosen.
            if ( ! (this.DocumentoId > 0) )
            {
                MessageBox.Show("Seleccione un documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cboDocumentos.Focus();
                return;
            }

            // The number box is converted without a check, so an empty or non-numeric value throws
            // FormatException out of this method.
            this.BuscarDocumento(this.DocumentoId, this.txtSerieDocumento.Text, Convert.ToInt32(this.txtNumeroDocumento.Text));
        }
        /// <summary>
        /// Finds the source document of a journal entry by querying every link table for the given
        /// libroDiarioId. Any failure is shown as a message and leaves the fields as far as they
        /// were filled.
        /// </summary>
        public void ConsultarDocumento(int libroDiarioId)
        {
            try
            {
                List<OtrosIngresos> otrosIngresos = new List<OtrosIngresos>();
                List<OtrosEgresos> otrosEgresos = new List<OtrosEgresos>();
                List<Compra> comprasDetalleLibroDiario = new List<Compra>();
                List<Compra> comprasLibroDiario = new List<Compra>();
                List<NotaCreditoCompra> notasCreditoCompra = new List<NotaCreditoCompra>();
                List<NotaDebitoCompra> notaDebitoCompra = new List<NotaDebitoCompra>();
                List<RetencionImpuesto> retenciones = new List<RetencionImpuesto>();
                List<Venta> ventas = new List<Venta>();
                List<NotaCreditoVenta> notasCreditoVenta = new List<NotaCreditoVenta>();
                List<NotaDebitoVenta> notaDebitoVenta = new List<NotaDebitoVenta>();
                List<LibroBanco> librosBanco = new List<LibroBanco>();
                List<LibroCaja> librosCajaIngreso = new List<LibroCaja>();
                List<LibroCaja> librosCajaEgreso = new List<LibroCaja>();

                otrosIngresos = Ixmezo.Negocio.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorLibroDiario(libroDiarioId);
                otrosEgresos = Ixmezo.Negocio.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorLibroDiario(libroDiarioId);
                comprasDetalleLibroDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
                comprasLibroDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
                notasCreditoCompra = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
                notaDebitoCompra = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
                retenciones = Ixmezo.Negocio.Contabilidad.LibroDiarioPorRetencionImpuesto.Get().ConsultarPorLibroDiario(libroDiarioId);

                ventas = Ixmezo.Negocio.Contabilidad.LibroDiarioPorVenta.Get().ConsultarPorLibroDiario(libroDiarioId);
                notasCreditoVenta = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorLibroDiario(libroDiarioId);
                notaDebitoVenta = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorLibroDiario(libroDiarioId);

                librosBanco = Ixmezo.Negocio.Contabilidad.LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario(libroDiarioId);

                librosCajaIngreso = Ixmezo.Negocio.Contabilidad.LibroDiarioPorLibroCaja.Get().ConsultarPorLibroDiario(libroDiarioId);
                librosCajaEgreso = Ixmezo.Negocio.Contabilidad.LibroDiarioPorLibroCaja.Get().ConsultarPorLibroDiario(libroDiarioId);

                // If every list is empty this stays false, while DocumentoId, ComprobanteId and
                // both text boxes keep whatever values they had before this call.
                this.DocumentoEncontrado = false;

                // Every block below overwrites the result of the ones before it. When several
                // sources are linked to the same entry, the last non-empty list wins, so cash
                // outflow beats cash inflow, which beats bank, and so on up to other income.
                // Reordering the blocks changes which document is shown.
                if (otrosIngresos.Count > 0)
                {
                    // Only the first element of each list is used; any further linked documents
                    // are ignored.
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 2; // otros ingresos
                    this.ComprobanteId = otrosIngresos[0].OtrosIngresosId;
                    this.txtSerieDocumento.Text = otrosIngresos[0].Serie;
                    this.txtNumeroDocumento.Text = otrosIngresos[0].Numero.ToString();
                }

                if (otrosEgresos.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 3; // otros egresos
                    this.ComprobanteId = otrosEgresos[0].OtrosEgresosId;
                    this.txtSerieDocumento.Text = otrosEgresos[0].Serie;
                    this.txtNumeroDocumento.Text = otrosEgresos[0].Numero.ToString();
                }

                if (comprasDetalleLibroDiario.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 1; // compra
                    this.ComprobanteId = comprasDetalleLibroDiario[0].CompraId;
                    this.txtSerieDocumento.Text = comprasDetalleLibroDiario[0].Serie;
                    this.txtNumeroDocumento.Text = comprasDetalleLibroDiario[0].Numero.ToString();
                }

                if (comprasLibroDiario.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 1; // compra
                    this.ComprobanteId = comprasLibroDiario[0].CompraId;
                    this.txtSerieDocumento.Text = comprasLibroDiario[0].Serie;
                    this.txtNumeroDocumento.Text = comprasLibroDiario[0].Numero.ToString();
                }

                if (notasCreditoCompra.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 4; // nota de credito compra
                    this.ComprobanteId = notasCreditoCompra[0].NotaCreditoCompraId;
                    this.txtSerieDocumento.Text = notasCreditoCompra[0].Serie;
                    this.txtNumeroDocumento.Text = notasCreditoCompra[0].Numero.ToString();
                }

                if (notaDebitoCompra.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 65; // nota de debito compra
                    this.ComprobanteId = notaDebitoCompra[0].NotaDebitoCompraId;
                    this.txtSerieDocumento.Text = notaDebitoCompra[0].Serie;
                    this.txtNumeroDocumento.Text = notaDebitoCompra[0].Numero.ToString();
                }

                if (retenciones.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 48; // retencion
                    this.ComprobanteId = retenciones[0].RetencionImpuestoId;
                    this.txtSerieDocumento.Text = retenciones[0].Serie;
                    this.txtNumeroDocumento.Text = retenciones[0].Numero.ToString();
                }

                if (ventas.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 6; // venta
                    this.ComprobanteId = ventas[0].VentaId;
                    this.txtSerieDocumento.Text = ventas[0].Serie;
                    this.txtNumeroDocumento.Text = ventas[0].Numero.ToString();
                }

                if (notasCreditoVenta.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 7; // notacredito;
                    this.ComprobanteId = notasCreditoVenta[0].NotaCreditoVentaId;
                    this.txtSerieDocumento.Text = notasCreditoVenta[0].Serie;
                    this.txtNumeroDocumento.Text = notasCreditoVenta[0].Numero.ToString();
                }

                if (notaDebitoVenta.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = 55; // notadebito;
                    this.ComprobanteId = notaDebitoVenta[0].NotaDebitoVentaId;
                    this.txtSerieDocumento.Text = notaDebitoVenta[0].Serie;
                    this.txtNumeroDocumento.Text = notaDebitoVenta[0].Numero.ToString();
                }

                // Bank and cash entries carry their own document type, so DocumentoId comes from
                // the row instead of a fixed value.
                if (librosBanco.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = librosBanco[0].DocumentoId;
                    this.ComprobanteId = librosBanco[0].LibroBancoId;
                    this.txtSerieDocumento.Text = librosBanco[0].Serie;
                    this.txtNumeroDocumento.Text = librosBanco[0].Numero.ToString();
                }

                if (librosCajaIngreso.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = librosCajaIngreso[0].DocumentoId;
                    this.ComprobanteId = librosCajaIngreso[0].LibroCajaId;
                    this.txtSerieDocumento.Text = librosCajaIngreso[0].Serie;
                    this.txtNumeroDocumento.Text = librosCajaIngreso[0].Numero.ToString();
                }

                if (librosCajaEgreso.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = librosCajaEgreso[0].DocumentoId;
                    this.ComprobanteId = librosCajaEgreso[0].LibroCajaId;
                    this.txtSerieDocumento.Text = librosCajaEgreso[0].Serie;
                    this.txtNumeroDocumento.Text = librosCajaEgreso[0].Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
    }
}
