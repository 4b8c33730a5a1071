/*
 * Builds and runs a form for entering or editing a journal voucher. The header holds emission
 * point, voucher type, fiscal year, series and number, date, process, cost centre, concept and
 * reference, above a grid of debit and credit lines with totals. Each constructor sets the thread
 * culture to es-PE with day/month/year dates, loads parameters and the lookup combos, then either
 * starts an empty voucher or loads an existing journal entry by id. Detail lines live in
 * _ComprobanteDiario.Detalle and are refreshed through _BindingSource after in-place edits.
 * ConsultarDocumento works out which source document a journal entry came from and fills the
 * related-document fields.
 */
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
using Ixmezo.Winforms.Ventas;

using CuentaContable = Ixmezo.Entidades.CuentaContable;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using DateTime = System.DateTime;
using NumeracionTipoComprobanteDiario = Ixmezo.Entidades.NumeracionTipoComprobanteDiario;
namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteDiario : Edicion
    {
        /// <summary>
        /// Type of the related source document; 0 means none chosen. ConsultarDocumento and
        /// BuscarDocumento both overwrite it.
        /// </summary>
        private int DocumentoId = 0;
        /// <summary>
        /// Id of the related source record, set by ConsultarDocumento from whichever list matched
        /// last.
        /// </summary>
        private int ComprobanteId = 0;
        /// <summary>
        /// True once ConsultarDocumento finds at least one source record linked to the journal
        /// entry; it is reset to false on every call before the lookups are checked.
        /// </summary>
        private bool DocumentoEncontrado = false;
        
        private List<CuentaContable> _CuentasContables;
        private List<TipoComprobanteDiario> _TiposComprobanteDiario = new List<TipoComprobanteDiario>();
        /// <summary>
        /// The voucher being edited. Its Detail collection holds DetalleLibroDiarioEdicion rows
        /// that AsignarConcepto and AsignarNumerodocumento change in place.
        /// </summary>
        private Ixmezo.Negocio.Contabilidad.ComprobanteDiario _ComprobanteDiario = new Ixmezo.Negocio.Contabilidad.ComprobanteDiario();
        /// <summary>
        /// Parameters read once in each constructor, before InitializeComponent runs.
        /// </summary>
        private Parametro Parametros;
        private bool Editando = false;
        /// <summary>
        /// Defaults to Agregar. The int constructor always sets Modificar, and ConsultarNumeracion
        /// uses this value to decide where the number comes from.
        /// </summary>
        private Modo Modo = Modo.Agregar;

        public bool EsDoubleClick = false;
        public int RowsScrolling = 0;
        /// <summary>
        /// Id of the journal entry shown. It is 0 for a new voucher and the given id when the form
        /// opens on an existing entry.
        /// </summary>
        public int LibroDiarioId = 0;

        private bool GoDebe = true;

        private bool Cerrar = false;

        /// <summary>
        /// Detail edits call ResetBindings(false) on this source so bound controls reread the
        /// changed values without rebuilding their columns.
        /// </summary>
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
        /// <summary>
        /// Its text is parsed by Convert.ToDateTime under the thread culture set in the
        /// constructors, so it must read as day/month/year.
        /// </summary>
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
        /// <summary>
        /// Disabled by the designer and enabled only in Modificar mode. In Agregar mode
        /// ConsultarNumeracion fills it with the next number.
        /// </summary>
        private Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        /// <summary>
        /// Six-digit mask, the same mask used for the related document's series.
        /// </summary>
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
        /// <summary>
        /// Holds the fiscal year. The edit constructor fills it from the loaded voucher's emission
        /// date year.
        /// </summary>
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
        /// <summary>
        /// Shown, enabled and checked only when cost centres are managed; see
        /// ConfigurarCentrosCosto.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkCentroCosto;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Opens the form in the given mode without loading an existing entry. LibroDiarioId stays
        /// 0, so MostrarDatos receives 0. Any exception during setup is shown in a message box and
        /// the form stays open, partly initialised.
        /// </summary>
        public frmEdicionComprobanteDiario(Modo modo)
            : base()
        {
            try
            {
                // The first culture assignment is replaced a few lines below. The custom culture
                // forces "/" separators and dd/MM/yyyy, so date parsing in ConsultarNumeracion
                // reads the day first.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("es-PE", true);
                info.DateTimeFormat.DateSeparator = "/";
                info.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                info.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = info;
                Thread.CurrentThread.CurrentUICulture = info;
                
                this.Modo = modo;
                this.LibroDiarioId = 0;
                // Parameters must be loaded before InitializeComponent and the lookups that follow
                // run.
                this.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                InitializeComponent();
                ConsultarTiposComprobanteDiario();
                ConsultarPuntosEmision();
                // Runs before cboTipoComprobante is bound in this constructor, so whether it loads
                // depends on the combo's Tag at this point.
                ConsultarDocumentos();
                ConfigurarCentrosCosto();

                MostrarDatos(this.LibroDiarioId);

                if (this.Modo == Modo.Agregar)
                {
                    this.TabText = "Agregar C/Diario";
                    this.Text = "Agregar C/Diario";
                }

                if (this.Modo == Modo.Modificar)
                {
                    // Only Modificar mode unlocks series, number and fiscal year, which the
                    // designer creates disabled, so an existing number can be corrected.
                    ConfigurarCampos(0);
                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    this.txtEjercicioContable.Enabled = true;

                    this.TabText = "Modificar C/Diario";
                    this.Text = "Modificar C/Diario";
                    txtNumero.Focus();
                    
                }
                ConsultarProcesos();
                // Process id 18 is selected, and the voucher type is set to the
                // TipoComprobanteDiarioId of the first process that query returns. An empty result
                // fails at index 0 and ends in the catch below.
                List<Proceso> coleccionLocal = Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(18);
                ((ListControl)this.cboProcesos).SelectedValue = 18;
                ((ListControl)this.cboTipoComprobante).SelectedValue = (object)coleccionLocal[0].TipoComprobanteDiarioId;
                ConfigurarCursorDetalle(3);
                grdDetalle.Focus();

                /* PANEL ESTABLECIMIENTO */
                ((ListControl)this.cboPuntosEmision).SelectedValue = (object)Variables.PuntoEmision.PuntoEmisionId;
                // The handler is called directly with a null EventArgs to apply the current
                // emission point at once, without waiting for a change event.
                cboPuntosEmision_SelectedValueChanged(this, null);
                ((ListControl)this.cboPuntosEmision).SelectedIndex = 0;

                // The reference column is hidden only when the parameter equals "N", compared
                // without regard to case. Any other value, such as "S" or "x", shows it.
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
        /// Opens the form on an existing journal entry, always in Modificar mode. The entry's data
        /// is loaded through MostrarDatos and Buscar after the lookups are bound.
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
                MostrarDatos(libroDiarioId);
                // ConfigurarCampos(0) runs right after the first MostrarDatos and before processes
                // and cost centres are loaded. The other constructor calls it before MostrarDatos.
                ConfigurarCampos(0);
                ConsultarProcesos();
                ConfigurarCentrosCosto();
                List<Proceso> coleccionLocal = Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(18);
                ((ListControl)this.cboProcesos).SelectedValue = 18;
                ((ListControl)this.cboTipoComprobante).SelectedValue = (object)coleccionLocal[0].TipoComprobanteDiarioId;

                /* PANEL ESTABLECIMIENTO */
                ((ListControl)this.cboPuntosEmision).SelectedValue = (object)Variables.PuntoEmision.PuntoEmisionId;
                // The point the user works at is applied through the handler first. SelectedIndex
                // is then set to 0, so the first listed point ends up selected.
                cboPuntosEmision_SelectedValueChanged(this, null);
                ((ListControl)this.cboPuntosEmision).SelectedIndex = 0;
                MostrarDatos(this.LibroDiarioId);
                this.Buscar(libroDiarioId);
                // The fiscal year comes from the loaded voucher's emission date, not from the
                // current date.
                txtEjercicioContable.Text = this._ComprobanteDiario.FechaEmision.Year.ToString();
                ConfigurarCursorDetalle(3);
                grdDetalle.Focus();

                // Moves the totals panel to x=370, the value the designer already sets. The save
                // button inside it is shown only when the form opens on an existing entry.
                this.panel1.Left = 370;
                btnGuardar.Visible = true;
                // Only this constructor sets Cerrar; the mode-based constructor leaves it false.
                Cerrar = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Shows the cost-centre controls only when Gestionar_Centros_Costos is exactly "S", a
        /// case-sensitive match unlike the reference check. Otherwise it hides, disables and
        /// unchecks them.
        /// </summary>
        private void ConfigurarCentrosCosto()
        {
            try
            {
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    // Blank entry with id 0, added so a line can carry no cost centre.
                    var centroCostoDefecto = new CentroCosto();
                    centroCostoDefecto.CentroCostoId = 0;
                    centroCostoDefecto.Nombre = String.Empty;
                    centroCostoDefecto.Tipo = String.Empty;
                    centroCostoDefecto.Estado = String.Empty;
                    centroCostoDefecto.Compras = String.Empty;
                    centroCostoDefecto.Ventas = String.Empty;

                    var centrosCostos = Ixmezo.Negocio.Sistema.CentrosCosto.Get().ConsultarOrdenCodigo();
                    // The blank item is appended at the end of the returned list, after the
                    // centres in code order.
                    centrosCostos.Add(centroCostoDefecto);

                    this.cboCentrosCostos.DataSource = centrosCostos;
                    this.cboCentrosCostos.DisplayMember = "Nombre";
                    this.cboCentrosCostos.ValueMember = "CentroCostoId";
                    // Index 0 briefly selects the first real centre. The SelectedValue = 0 below
                    // then switches to the blank item, so the form starts with no centre chosen.
                    this.cboCentrosCostos.SelectedIndex = 0;

                    this.chkCentroCosto.Visible = true;
                    this.cboCentrosCostos.Visible = true;

                    this.chkCentroCosto.Enabled = true;
                    this.cboCentrosCostos.Enabled = true;
                    
                    this.chkCentroCosto.Checked = true;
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
        /// Binds every process, ordered by name, to cboProcesos. The constructors then select one
        /// by value, so ProcesoId must be the ValueMember.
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
        /// Loads the emission points of the current establishment ordered by code. The combo's Tag
        /// is false only while the data source is being bound and true afterwards, so handlers can
        /// tell binding-time selection changes from later ones.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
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
        /// Copies one concept to every detail line marked Seleccionado; unmarked lines keep their
        /// text. Any error is rethrown as a NegocioException that keeps only the message.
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
                // Lines changed in place raise no list change, so the bindings are reset to make
                // the grid show the new concepts.
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Same pattern as AsignarConcepto, for the document number column of the selected lines.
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
        /// Works out the fiscal year as the year of the date typed in txtFechaEmision, then asks
        /// for the numbering of that year, voucher type and emission point. The series is always
        /// taken from the numbering. The number comes from it only in Agregar mode; in edit mode
        /// the voucher keeps its own number. A date that does not parse ends in the message box.
        /// </summary>
        private void ConsultarNumeracion(int tipoComprobanteDiarioId, int puntoEmisionId)
        {
            try
            {
                DateTime fecha = Convert.ToDateTime(this.txtFechaEmision.Text);
                int ejercicioContable = fecha.Year;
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
        /// <summary>
        /// Fills the document list only when cboTipoComprobante's Tag holds true. The cast requires
        /// the Tag to be a bool.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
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
        /// Takes the chosen document type and searches with the typed series and number. With
        /// nothing selected, or a value of 0 or less, it warns, puts focus back on the combo and
        /// stops. The number text goes through Convert.ToInt32, so it must hold an integer, and
        /// this method has no handler of its own.
        /// </summary>
        private void BuscarDocumento()
        {
            this.DocumentoId = 0;
            if (this.cboDocumentos.SelectedIndex >= 0)
            {
                this.DocumentoId = Convert.ToInt32(this.cboDocumentos.SelectedValue);
            }

            if ( ! (this.DocumentoId > 0) )
            {
                MessageBox.Show("Seleccione un documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cboDocumentos.Focus();
                return;
            }

            this.BuscarDocumento(this.DocumentoId, this.txtSerieDocumento.Text, Convert.ToInt32(this.txtNumeroDocumento.Text));
        }
        /// <summary>
        /// Queries every kind of source record linked to the journal entry and records the related
        /// document. The checks run in a fixed order and each match overwrites the one before. When
        /// several lists have rows, the last one wins, down to cash book entries, and only the
        /// first row of that list is used. With no matches the fields keep their previous values
        /// and DocumentoEncontrado is false.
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

                // Reset before the checks, so a stale true from an earlier entry cannot survive a
                // lookup that finds nothing.
                this.DocumentoEncontrado = false;

                if (otrosIngresos.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS; // otros ingresos
                    this.ComprobanteId = otrosIngresos[0].OtrosIngresosId;
                    this.txtSerieDocumento.Text = otrosIngresos[0].Serie;
                    this.txtNumeroDocumento.Text = otrosIngresos[0].Numero.ToString();
                }

                if (otrosEgresos.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS; // otros egresos
                    this.ComprobanteId = otrosEgresos[0].OtrosEgresosId;
                    this.txtSerieDocumento.Text = otrosEgresos[0].Serie;
                    this.txtNumeroDocumento.Text = otrosEgresos[0].Numero.ToString();
                }

                if (comprasDetalleLibroDiario.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA; // compra
                    this.ComprobanteId = comprasDetalleLibroDiario[0].CompraId;
                    this.txtSerieDocumento.Text = comprasDetalleLibroDiario[0].Serie;
                    this.txtNumeroDocumento.Text = comprasDetalleLibroDiario[0].Numero.ToString();
                }

                if (comprasLibroDiario.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA; // compra
                    this.ComprobanteId = comprasLibroDiario[0].CompraId;
                    this.txtSerieDocumento.Text = comprasLibroDiario[0].Serie;
                    this.txtNumeroDocumento.Text = comprasLibroDiario[0].Numero.ToString();
                }

                if (notasCreditoCompra.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO; // nota de credito compra
                    this.ComprobanteId = notasCreditoCompra[0].NotaCreditoCompraId;
                    this.txtSerieDocumento.Text = notasCreditoCompra[0].Serie;
                    this.txtNumeroDocumento.Text = notasCreditoCompra[0].Numero.ToString();
                }

                if (notaDebitoCompra.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO; // nota de debito compra
                    this.ComprobanteId = notaDebitoCompra[0].NotaDebitoCompraId;
                    this.txtSerieDocumento.Text = notaDebitoCompra[0].Serie;
                    this.txtNumeroDocumento.Text = notaDebitoCompra[0].Numero.ToString();
                }

                if (retenciones.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION; // retencion
                    this.ComprobanteId = retenciones[0].RetencionImpuestoId;
                    this.txtSerieDocumento.Text = retenciones[0].Serie;
                    this.txtNumeroDocumento.Text = retenciones[0].Numero.ToString();
                }

                if (ventas.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_FACTURA; // venta
                    this.ComprobanteId = ventas[0].VentaId;
                    this.txtSerieDocumento.Text = ventas[0].Serie;
                    this.txtNumeroDocumento.Text = ventas[0].Numero.ToString();
                }

                if (notasCreditoVenta.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO; // notacredito;
                    this.ComprobanteId = notasCreditoVenta[0].NotaCreditoVentaId;
                    this.txtSerieDocumento.Text = notasCreditoVenta[0].Serie;
                    this.txtNumeroDocumento.Text = notasCreditoVenta[0].Numero.ToString();
                }

                if (notaDebitoVenta.Count > 0)
                {
                    this.DocumentoEncontrado = true;
                    this.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO; // notadebito;
                    this.ComprobanteId = notaDebitoVenta[0].NotaDebitoVentaId;
                    this.txtSerieDocumento.Text = notaDebitoVenta[0].Serie;
                    this.txtNumeroDocumento.Text = notaDebitoVenta[0].Numero.ToString();
                }

                // Bank and cash records carry their own document type. Here DocumentoId is copied
                // from the record instead of a fixed constant.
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

        /// <summary>
        /// Creates and lays out the controls between BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout. The detail grid columns bind by DataPropertyName to the detail
        /// line properties, and Auxiliar is read-only. The account lookup grid sits in pnlCuentas,
        /// which starts hidden. F12 triggers save from the menu. Series, number, fiscal year and
        /// process start disabled. The totals boxes are read-only and skipped by Tab, and the save
        /// button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.archivoToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.cboTipoComprobante = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtEjercicioContable = new Ixmezo.Winforms.Controles.NumericBox();
            this.lblSerie = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox();
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfecha = new Ixmezo.Winforms.Controles.Button();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.cboProcesos = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkProceso = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCentroCosto = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboCentrosCostos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.grpDocumentoRelacionado = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtSerieDocumento = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtNumeroDocumento = new Ixmezo.Winforms.Controles.NumericBox();
            this.btnVerDocumento = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDebe = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcHaber = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.pnlCuentas = new Ixmezo.Winforms.Controles.Panel();
            this.grdCuentas = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dtcBalance_cta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalDebe = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalHaber = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtDiferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.lblstatusgrid = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentas)).BeginInit();
            this.grpDocumentoRelacionado.SuspendLayout();
            this.pnlCuentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Size = new System.Drawing.Size(900, 24);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.archivoToolStripMenuItem});
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.Text = "&Archivo";
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuGuardar});
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 33);
            this.label34.Text = "Punto de emisión:";
            this.label34.Name = "label34";
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.Location = new System.Drawing.Point(110, 30);
            this.cboPuntosEmision.Size = new System.Drawing.Size(160, 21);
            this.cboPuntosEmision.TabIndex = 0;
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            this.cboPuntosEmision.SelectedValueChanged += new System.EventHandler(this.cboPuntosEmision_SelectedValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(280, 33);
            this.label11.Text = "Tipo:";
            this.label11.Name = "label11";
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.Location = new System.Drawing.Point(318, 30);
            this.cboTipoComprobante.Size = new System.Drawing.Size(170, 21);
            this.cboTipoComprobante.TabIndex = 1;
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.SelectedIndexChanged += new System.EventHandler(this.cboTipoComprobante_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(498, 33);
            this.label5.Text = "Ejercicio:";
            this.label5.Name = "label5";
            // 
            // txtEjercicioContable
            // 
            this.txtEjercicioContable.Enabled = false;
            this.txtEjercicioContable.NumericScaleOnFocus = 0;
            this.txtEjercicioContable.NumericScaleOnLostFocus = 0;
            this.txtEjercicioContable.Location = new System.Drawing.Point(556, 30);
            this.txtEjercicioContable.Size = new System.Drawing.Size(50, 20);
            this.txtEjercicioContable.TabIndex = 2;
            this.txtEjercicioContable.Name = "txtEjercicioContable";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(614, 33);
            this.lblSerie.Text = "Serie:";
            this.lblSerie.Name = "lblSerie";
            // 
            // txtSerie
            // 
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(652, 30);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Size = new System.Drawing.Size(60, 20);
            this.txtSerie.TabIndex = 3;
            this.txtSerie.Name = "txtSerie";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(718, 33);
            this.lblNumero.Text = "Número:";
            this.lblNumero.Name = "lblNumero";
            // 
            // txtNumero
            // 
            this.txtNumero.Enabled = false;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.Location = new System.Drawing.Point(770, 30);
            this.txtNumero.Size = new System.Drawing.Size(70, 20);
            this.txtNumero.TabIndex = 4;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(846, 32);
            this.chkNumeracionManual.Text = "Manual";
            this.chkNumeracionManual.TabIndex = 5;
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 60);
            this.label1.Text = "Fecha:";
            this.label1.Name = "label1";
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.Location = new System.Drawing.Point(110, 57);
            this.txtFechaEmision.Size = new System.Drawing.Size(80, 20);
            this.txtFechaEmision.TabIndex = 6;
            this.txtFechaEmision.Name = "txtFechaEmision";
            // 
            // btnfecha
            // 
            this.btnfecha.Location = new System.Drawing.Point(192, 56);
            this.btnfecha.Size = new System.Drawing.Size(24, 22);
            this.btnfecha.Text = "...";
            this.btnfecha.TabIndex = 7;
            this.btnfecha.Name = "btnfecha";
            this.btnfecha.Click += new System.EventHandler(this.btnFecha_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(280, 60);
            this.label10.Text = "Proceso:";
            this.label10.Name = "label10";
            // 
            // cboProcesos
            // 
            this.cboProcesos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProcesos.Enabled = false;
            this.cboProcesos.Location = new System.Drawing.Point(340, 57);
            this.cboProcesos.Size = new System.Drawing.Size(220, 21);
            this.cboProcesos.TabIndex = 8;
            this.cboProcesos.Name = "cboProcesos";
            // 
            // chkProceso
            // 
            this.chkProceso.AutoSize = true;
            this.chkProceso.Location = new System.Drawing.Point(566, 59);
            this.chkProceso.Text = "Cambiar";
            this.chkProceso.TabIndex = 9;
            this.chkProceso.Name = "chkProceso";
            this.chkProceso.CheckedChanged += new System.EventHandler(this.chkProceso_CheckedChanged);
            // 
            // chkCentroCosto
            // 
            this.chkCentroCosto.AutoSize = true;
            this.chkCentroCosto.Location = new System.Drawing.Point(640, 59);
            this.chkCentroCosto.Text = "Centro de costo";
            this.chkCentroCosto.TabIndex = 10;
            this.chkCentroCosto.Name = "chkCentroCosto";
            this.chkCentroCosto.CheckedChanged += new System.EventHandler(this.chkCentroCosto_CheckedChanged);
            // 
            // cboCentrosCostos
            // 
            this.cboCentrosCostos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentrosCostos.Location = new System.Drawing.Point(750, 57);
            this.cboCentrosCostos.Size = new System.Drawing.Size(140, 21);
            this.cboCentrosCostos.TabIndex = 11;
            this.cboCentrosCostos.Name = "cboCentrosCostos";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 87);
            this.label3.Text = "Concepto:";
            this.label3.Name = "label3";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Location = new System.Drawing.Point(110, 84);
            this.txtConcepto.Size = new System.Drawing.Size(450, 20);
            this.txtConcepto.TabIndex = 12;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.TextChanged += new System.EventHandler(this.txtConcepto_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(570, 87);
            this.label4.Text = "Referencia:";
            this.label4.Name = "label4";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(640, 84);
            this.txtReferencia.Size = new System.Drawing.Size(250, 20);
            this.txtReferencia.TabIndex = 13;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReferencia_KeyDown);
            this.txtReferencia.TextChanged += new System.EventHandler(this.txtReferencia_TextChanged);
            // 
            // grpDocumentoRelacionado
            // 
            this.grpDocumentoRelacionado.Location = new System.Drawing.Point(8, 108);
            this.grpDocumentoRelacionado.Size = new System.Drawing.Size(882, 46);
            this.grpDocumentoRelacionado.Text = "Documento relacionado";
            this.grpDocumentoRelacionado.Name = "grpDocumentoRelacionado";
            this.grpDocumentoRelacionado.Controls.Add(this.cboDocumentos);
            this.grpDocumentoRelacionado.Controls.Add(this.txtSerieDocumento);
            this.grpDocumentoRelacionado.Controls.Add(this.txtNumeroDocumento);
            this.grpDocumentoRelacionado.Controls.Add(this.btnVerDocumento);
            // 
            // cboDocumentos
            // 
            this.cboDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumentos.Location = new System.Drawing.Point(8, 17);
            this.cboDocumentos.Size = new System.Drawing.Size(300, 21);
            this.cboDocumentos.TabIndex = 14;
            this.cboDocumentos.Name = "cboDocumentos";
            // 
            // txtSerieDocumento
            // 
            this.txtSerieDocumento.Location = new System.Drawing.Point(316, 17);
            this.txtSerieDocumento.Mask = "000000";
            this.txtSerieDocumento.Size = new System.Drawing.Size(60, 20);
            this.txtSerieDocumento.TabIndex = 15;
            this.txtSerieDocumento.Name = "txtSerieDocumento";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.NumericScaleOnFocus = 0;
            this.txtNumeroDocumento.NumericScaleOnLostFocus = 0;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(382, 17);
            this.txtNumeroDocumento.Size = new System.Drawing.Size(80, 20);
            this.txtNumeroDocumento.TabIndex = 16;
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroDocumento_KeyDown);
            // 
            // btnVerDocumento
            // 
            this.btnVerDocumento.Location = new System.Drawing.Point(468, 15);
            this.btnVerDocumento.Size = new System.Drawing.Size(80, 24);
            this.btnVerDocumento.Text = "&Ver";
            this.btnVerDocumento.TabIndex = 17;
            this.btnVerDocumento.Name = "btnVerDocumento";
            this.btnVerDocumento.Click += new System.EventHandler(this.btnVerDocumento_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.Location = new System.Drawing.Point(8, 160);
            this.grdDetalle.ReadOnly = false;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.Size = new System.Drawing.Size(882, 300);
            this.grdDetalle.TabIndex = 18;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.grcCodigo, this.grcNombre, this.grcConcepto, this.grcNumeroDocumento, this.grcAuxiliar, this.grcReferencia, this.grcDebe, this.grcHaber});
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            this.grdDetalle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdDetalleMouseClick);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "CodigoCuentaContable";
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreCuentaContable";
            this.grcNombre.HeaderText = "Cuenta";
            this.grcNombre.Name = "grcNombre";
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            // 
            // grcNumeroDocumento
            // 
            this.grcNumeroDocumento.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumento.HeaderText = "Documento";
            this.grcNumeroDocumento.Name = "grcNumeroDocumento";
            // 
            // grcAuxiliar
            // 
            this.grcAuxiliar.DataPropertyName = "Auxiliar";
            this.grcAuxiliar.HeaderText = "Auxiliar";
            this.grcAuxiliar.ReadOnly = true;
            this.grcAuxiliar.Name = "grcAuxiliar";
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "Referencia";
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.Name = "grcReferencia";
            // 
            // grcDebe
            // 
            this.grcDebe.DataPropertyName = "Debe";
            this.grcDebe.HeaderText = "Debe";
            this.grcDebe.DefaultCellStyle.Format = "N2";
            this.grcDebe.Name = "grcDebe";
            // 
            // grcHaber
            // 
            this.grcHaber.DataPropertyName = "Haber";
            this.grcHaber.HeaderText = "Haber";
            this.grcHaber.DefaultCellStyle.Format = "N2";
            this.grcHaber.Name = "grcHaber";
            // 
            // pnlCuentas
            // 
            this.pnlCuentas.Location = new System.Drawing.Point(110, 200);
            this.pnlCuentas.Size = new System.Drawing.Size(520, 180);
            this.pnlCuentas.Visible = false;
            this.pnlCuentas.Name = "pnlCuentas";
            this.pnlCuentas.Controls.Add(this.grdCuentas);
            // 
            // grdCuentas
            // 
            this.grdCuentas.AllowUserToAddRows = false;
            this.grdCuentas.AutoGenerateColumns = false;
            this.grdCuentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCuentas.ReadOnly = true;
            this.grdCuentas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCuentas.TabIndex = 19;
            this.grdCuentas.Name = "grdCuentas";
            this.grdCuentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn3, this.dtcBalance_cta});
            this.grdCuentas.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdCuentas_MouseDoubleClick);
            this.grdCuentas.Leave += new System.EventHandler(this.grdCuentas_Leave);
            this.grdCuentas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCuentas_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "CodigoCuentaContable";
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn3.HeaderText = "Cuenta";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dtcBalance_cta
            // 
            this.dtcBalance_cta.DataPropertyName = "Balance";
            this.dtcBalance_cta.DefaultCellStyle.Format = "N2";
            this.dtcBalance_cta.HeaderText = "Saldo";
            this.dtcBalance_cta.Name = "dtcBalance_cta";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 470);
            this.label6.Text = "Notas:";
            this.label6.Name = "label6";
            // 
            // txtNotas
            // 
            this.txtNotas.Location = new System.Drawing.Point(60, 467);
            this.txtNotas.Multiline = true;
            this.txtNotas.Size = new System.Drawing.Size(300, 46);
            this.txtNotas.TabIndex = 20;
            this.txtNotas.Name = "txtNotas";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(370, 464);
            this.panel1.Size = new System.Drawing.Size(520, 54);
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtTotalDebe);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtTotalHaber);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtDiferencia);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.Controls.Add(this.label9);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 6);
            this.label2.Text = "Total debe:";
            this.label2.Name = "label2";
            // 
            // txtTotalDebe
            // 
            this.txtTotalDebe.Location = new System.Drawing.Point(70, 3);
            this.txtTotalDebe.ReadOnly = true;
            this.txtTotalDebe.Size = new System.Drawing.Size(90, 20);
            this.txtTotalDebe.TabStop = false;
            this.txtTotalDebe.Name = "txtTotalDebe";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(166, 6);
            this.label7.Text = "Total haber:";
            this.label7.Name = "label7";
            // 
            // txtTotalHaber
            // 
            this.txtTotalHaber.Location = new System.Drawing.Point(240, 3);
            this.txtTotalHaber.ReadOnly = true;
            this.txtTotalHaber.Size = new System.Drawing.Size(90, 20);
            this.txtTotalHaber.TabStop = false;
            this.txtTotalHaber.Name = "txtTotalHaber";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(336, 6);
            this.label8.Text = "Diferencia:";
            this.label8.Name = "label8";
            // 
            // txtDiferencia
            // 
            this.txtDiferencia.Location = new System.Drawing.Point(404, 3);
            this.txtDiferencia.ReadOnly = true;
            this.txtDiferencia.Size = new System.Drawing.Size(90, 20);
            this.txtDiferencia.TabStop = false;
            this.txtDiferencia.Name = "txtDiferencia";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(414, 28);
            this.btnGuardar.Size = new System.Drawing.Size(80, 24);
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.Visible = false;
            this.btnGuardar.TabIndex = 21;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 32);
            this.label9.Text = "";
            this.label9.Name = "label9";
            // 
            // lblstatusgrid
            // 
            this.lblstatusgrid.AutoSize = true;
            this.lblstatusgrid.Location = new System.Drawing.Point(8, 520);
            this.lblstatusgrid.Name = "lblstatusgrid";
            // 
            // frmEdicionComprobanteDiario
            // 
            this.ClientSize = new System.Drawing.Size(900, 540);
            this.MainMenuStrip = this.menuStrip;
            this.Text = "Comprobante de diario";
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cboTipoComprobante);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEjercicioContable);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.chkNumeracionManual);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.btnfecha);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboProcesos);
            this.Controls.Add(this.chkProceso);
            this.Controls.Add(this.chkCentroCosto);
            this.Controls.Add(this.cboCentrosCostos);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.grpDocumentoRelacionado);
            this.Controls.Add(this.pnlCuentas);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblstatusgrid);
            this.Name = "frmEdicionComprobanteDiario";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentas)).EndInit();
            this.grpDocumentoRelacionado.ResumeLayout(false);
            this.grpDocumentoRelacionado.PerformLayout();
            this.pnlCuentas.ResumeLayout(false);
            this.pnlCuentas.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
