/*
 * Drives a modal form for capturing a rice weighing record from a truck scale and editing its
 * details. The constructor loads the first registered scale, builds a PesoBasculaArroz business
 * object in the given mode, fills the combos and lays out the controls for insert or modify. It
 * then subscribes to the shared Bascula utility's status and data events and opens the scale.
 * Incoming serial text is cut into frames, reduced to digits and sliced by the scale's configured
 * positions onto the seven-segment display. CapturarDato copies the displayed value into gross
 * weight or tare and passes it to the business object. The tercero lookups fill the supplier,
 * chain a transport lookup and can apply tolerance values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Utilitarios;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Sistema;
using Label = Ixmezo.Winforms.Controles.Label;
using NumericBox = Ixmezo.Winforms.Controles.NumericBox;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using Button = Ixmezo.Winforms.Controles.Button;
using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
using MenuStrip = Ixmezo.Winforms.Controles.MenuStrip;
using Panel = Ixmezo.Winforms.Controles.Panel;
using DateBox = Ixmezo.Winforms.Controles.DateBox;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionPesoBascula_Arroz : Ixmezo.Winforms.Formularios.Modal
    {
        #region Globals
        /// <summary>
        /// Business object for the record being edited, created in the constructor with the first
        /// scale and the mode. CapturarDato and the tercero lookups write weights, tercero and
        /// tolerance into it.
        /// </summary>
        private PesoBasculaArroz _PesoBascula;
        /// <summary>
        /// Digits from a trailing fragment that had no terminator yet. They are carried into the
        /// next DataReceived call so a frame split across two serial reads is joined. The field is
        /// reset to null after each complete frame is processed.
        /// </summary>
        private string partialLine = null;
        private string lastLine = null;

        private IContainer components = null;
        private Label lblNumero;

        public NumericBox txtNumero;
        private Label label7;

        public TextBox txtNotas;
        public TextBox txtPlaca;
        private Label label1;
        private Label label4;
        public TextBox txtIdentificacionTercero;
        private Button btnBuscaTercero;
        public TextBox txtNombreTercero;
        private ComboBox cboPuntosEmision;
        private Button btnGuardar;
        private Label label2;
        private NumericBox txtTara;
        private NumericBox txtPesoBruto;
        private Label label10;
        private Label label11;
        private Button btnBuscarProducto;
        public TextBox txtCodigoProducto;
        private Label label12;
        public TextBox txtNombreProducto;

        private Label label13;
        public bool BotonAceptar = false;
        private Button btnCancelar;
        private MaskedTextBox txtSerie;
        private Label label14;
        private Label label6;
        private NumericBox txtPesoNeto;
        private NumericBox txtPesoLibras;
        private Label label15;
        private CheckBox chkActivaPesoBruto;
        private CheckBox chkActivaTara;
        private Label label3;
        public TextBox txtIdentificacionTransportista;
        private Button btnBuscarTransportista;
        public TextBox txtNombreTransportista;
        private System.Windows.Forms.Button btnLeerTara;
        private System.Windows.Forms.Button btnLeerPesoBruto;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Label label5;
        private Button btnImprimir;
        private MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivo;
        private System.Windows.Forms.ToolStripMenuItem mnuCapturarPeso;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTransportista;
        private Panel panel1;
        private SevenSegmentArray display;
        public TextBox txtHoraEntrada;
        public TextBox txtHoraSalida;
        private Button btnAceptar;
        private System.Windows.Forms.ToolStripMenuItem mnuGuardar;
        public TextBox txtStatus;
        public DateBox txtFechaEntrada;
        public DateBox txtFechaSalida;
        /// <summary>
        /// Filled by ConsultarEmpresas from the XML file. EmpresaId is the row index, and that
        /// index is bound as the ValueMember of cboEmpresas.
        /// </summary>
        private System.Collections.Generic.List<Ixmezo.Entidades.Empresa> _Empresas = new System.Collections.Generic.List<Ixmezo.Entidades.Empresa>();
        private ComboBox cboTipoMovimiento;
        private ComboBox cboTipoPeso;
        private Label label9;
        private Label label17;
        private System.Windows.Forms.ToolStripMenuItem mnuPesoBruto;
        private System.Windows.Forms.ToolStripMenuItem mnuTara;
        private Button btnPesosBasculaEntrada;
        private Label label16;
        private Label label18;
        private NumericBox txtPorcentajeImpurezas;
        private Label label20;
        private NumericBox txtPrecioUnitario;
        private Label label21;
        private NumericBox txtTotalBultos;
        private Label label22;
        private NumericBox txtTotal;
        private Label label23;
        private Panel panel2;
        private Label label24;
        private NumericBox txtPorcentajeHumedad;
        private Label label25;
        /// <summary>
        /// Replaced in the constructor by the first scale from ConsultarOrdenCodigo. Its
        /// PosicionInicialPeso and PosicionFinalPeso pick the weight digits out of each frame in
        /// _OnDataReceived.
        /// </summary>
        private Entidades.Bascula _Bascula = new Entidades.Bascula();

        private Label label26;
        private ComboBox cboProcesos;
        private ComboBox cboFactor;
        private Label label27;
        private ComboBox cboEmpresas;
        private bool Guardado = false;
        private Button btnBuscarSujetoPorIdentificacion;
        private Button btnBuscarTransportistaPorIdentificacion;
        private Label label28;
        private NumericBox txtPorcentajeGranosRojos;
        private Label label29;
        private NumericBox txtPorcentajeGranosVerdes;
        private Label label31;
        private NumericBox txtPorcentajeDeterioroCalor;
        private Label label30;
        private NumericBox txtPorcentajeHongos;
        private CheckBox chkFactor;
        private NumericBox txtPesoQuintales;
        private Label label8;
        private NumericBox txtTotalQuintales;
        private Label label19;
        private Button btnValoresTolerancia;
        private Label label32;
        public TextBox txtNumeroLote;
        private System.Windows.Forms.ToolStripMenuItem seleccionarValoresDeTolaranciaToolStripMenuItem;
        private NumericBox _txtPorcentajeDeterioroCalor;
        private NumericBox _txtPorcentajeHongos;
        private NumericBox _txtPorcentajeGranosRojos;
        private NumericBox _txtPorcentajeGranosVerdes;
        private NumericBox _txtPorcentajeHumedad;
        private NumericBox _txtPorcentajeImpurezas;
        private NumericBox txtTotalMerma;
        private Label label33;
        private NumericBox _txtPorcentajeGranosYesosos;
        private Label label35;
        private NumericBox txtPorcentajeGranosYesosos;
        private NumericBox _txtPorcentajeGranosQuebrados;
        private Label label34;
        private NumericBox txtPorcentajeGranosQuebrados;
        private Label label36;
        public TextBox txtValorTolerancia;

        #endregion
        #region Metodos Constructor
        /// <summary>
        /// The mode decides the layout: Insertar starts a new weighing by reading gross weight
        /// first, and any other mode reads the tare of an existing one.
        /// </summary>
        public frmEdicionPesoBascula_Arroz(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // Indexing the first entry throws when no scale is registered. That ends the
                // constructor through the catch below, which shows the exception's message.
                _Bascula = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo()[0];
                _PesoBascula = new PesoBasculaArroz(_Bascula, modo);
                _PesoBascula.Modo = modo;
                // Controls exist only after InitializeComponent, so every combo fill and control
                // setting below has to come after it.
                InitializeComponent();
                ConsultarPuntosEmision();
                ConsultarPuntosEmision();
                ConsultarProcesos();
                cboProcesos.SelectedIndex = 0;
                // The handler is called directly so its setup runs even when the index was already
                // 0 after binding and setting it raises no change event.
                cboProcesos_SelectedIndexChanged(this, null);

                cboFactor.SelectedIndex = 5;
                // ConfigurarFactor receives the ProcesoId bound as the ValueMember of the
                // currently selected process.
                ConfigurarFactor(Convert.ToInt32(cboProcesos.SelectedValue));

                cboTipoMovimiento.SelectedIndex = 0;
                ConsultarEmpresas();
                
                // In insert mode the series and number are locked, only the gross-weight reader is
                // shown, the display is lime, and the parameter defaults prefill tercero,
                // transport and product. Modify mode shows the tare reader, print and
                // entry-weights buttons, a red display, and locks the process and weight type.
                if (_PesoBascula.Modo.Equals(Modo.Insertar))
                {
                    this.TabText = "Agregar Peso";
                    txtSerie.Enabled = false;
                    txtNumero.Enabled = false;
                    cboTipoMovimiento.SelectedIndex = 0;
                    cboTipoPeso.SelectedIndex = 0;
                    btnLeerPesoBruto.Visible = true;
                    btnLeerTara.Visible = false;
                    display.ColorLight = System.Drawing.Color.Lime;
                    ConfigurarParametros();
                    txtPlaca.Focus();
                }
                else
                {
                    this.TabText = "Modificar Peso";
                    txtNumero.Focus();
                    cboTipoMovimiento.SelectedIndex = 1;
                    cboTipoPeso.SelectedIndex = 1;
                    cboTipoPeso.Enabled = false;
                    btnLeerPesoBruto.Visible = false;
                    btnLeerTara.Visible = true;
                    btnImprimir.Visible = true;
                    btnPesosBasculaEntrada.Visible = true;
                    display.ColorLight = System.Drawing.Color.Red;
                    txtNumero.Focus();
                    cboProcesos.Enabled = false;
                    cboFactor.Enabled = true;
                }
                // Shows the entry and exit date and time held by the business object, which are
                // empty or current depending on what it has recorded.
                this.ConfigurarFechaHora(_PesoBascula);
                List<Ixmezo.Entidades.Bascula> basculas = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo();
                if (basculas.Count > 0)
                {
                    // The scale connection is a shared singleton. Its events can be raised off the
                    // UI thread, which is why OnStatusChanged and _OnDataReceived marshal
                    // themselves with Invoke.
                    Ixmezo.Utilitarios.Bascula bascula = Ixmezo.Utilitarios.Bascula.Instance;
                    bascula.StatusChanged += new Ixmezo.Utilitarios.Bascula.EventHandler(OnStatusChanged);
                    bascula.DataReceived += new Ixmezo.Utilitarios.Bascula.EventHandler(_OnDataReceived);
                    // Handlers are attached before Open so status and data raised while opening
                    // are already received.
                    bascula.Open(basculas[0]);
                }
                else
                {
                    MessageBox.Show("No existen básculas registradas en el sistema...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }
                // Each checkbox is visible only when the current profile holds the matching
                // permission code in the current establishment.
                chkActivaPesoBruto.Visible = Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.INVENTARIO_PESO_BRUTO_PESO_BASCULA_MODIFICAR);
                chkActivaTara.Visible = Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.INVENTARIO_TARA_PESO_BASCULA_MODIFICAR);
                this.MostrarValoresTolerancia();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads EmpresasPesoBascula.xml from the application path into a DataSet and turns each
        /// row of its "Empresa" table into an Empresa. The Nombre column fills both RazonSocial and
        /// NombreComercial, and Basedatos goes into BaseDatos. A missing file, table or column
        /// throws, is caught, and leaves the combo unbound.
        /// </summary>
        private void ConsultarEmpresas()
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(Path.Combine(Variables.PathAplicacion, "EmpresasPesoBascula.xml"));
                for (int cont = 0; cont < ds.Tables["Empresa"].Rows.Count; cont++)
                {
                    Ixmezo.Entidades.Empresa empresa = new Ixmezo.Entidades.Empresa();
                    empresa.EmpresaId = cont;
                    empresa.Identificacion = ds.Tables["Empresa"].Rows[cont]["Identificacion"].ToString();
                    empresa.RazonSocial = ds.Tables["Empresa"].Rows[cont]["Nombre"].ToString();
                    empresa.NombreComercial = ds.Tables["Empresa"].Rows[cont]["Nombre"].ToString();
                    empresa.BaseDatos = ds.Tables["Empresa"].Rows[cont]["Basedatos"].ToString();
                    this._Empresas.Add(empresa);
                }
                // Tag is false while DataSource, DisplayMember and ValueMember are set and true
                // afterwards, the same bracket used for every combo filled in this form.
                cboEmpresas.Tag = false;
                cboEmpresas.DataSource = this._Empresas;
                cboEmpresas.DisplayMember = "NombreComercial";
                cboEmpresas.ValueMember = "EmpresaId";
                cboEmpresas.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public so the caller that opens this form can expose the accept button.
        /// </summary>
        public void ActivarBotonAceptar()
        {
            btnAceptar.Visible = true;
        }

        /// <summary>
        /// Each of the three system parameters is used only when greater than zero, and is looked
        /// up by id (orden 0). For example, Tercero_Peso_Bascula = 15 runs BuscarTercero("15", 0),
        /// which also chains the transport lookup for that tercero.
        /// </summary>
        private void ConfigurarParametros ()
        {
            if (Variables.Parametros.Tercero_Peso_Bascula > 0)
            {
                this.BuscarTercero(Variables.Parametros.Tercero_Peso_Bascula.ToString(), 0);
            }
            if (Variables.Parametros.Transportista_Peso_Bascula > 0)
            {
                this.BuscarTransportista(Variables.Parametros.Transportista_Peso_Bascula.ToString(), 0);
            }
            if (Variables.Parametros.Producto_Peso_Bascula > 0)
            {
                this.BuscarProducto(Variables.Parametros.Producto_Peso_Bascula.ToString(), 0);
            }
        }

        #endregion
        #region Metodos Privados

        /// <summary>
        /// Called after every weight assignment so the timestamps recorded by the business object
        /// become visible at once.
        /// </summary>
        private void ConfigurarFechaHora(Ixmezo.Negocio.Inventario.PesoBasculaArroz pesoBascula)
        {
            txtFechaEntrada.Text = pesoBascula.ObtenerFechaEntrada();
            txtHoraEntrada.Text = pesoBascula.ObtenerHoraEntrada();
            txtFechaSalida.Text = pesoBascula.ObtenerFechaSalida();
            txtHoraSalida.Text = pesoBascula.ObtenerHoraSalida();
        }

        /// <summary>
        /// When called from the scale's thread, it re-enters itself on the UI thread through a
        /// synchronous Invoke and returns. Only the UI-thread call writes the text.
        /// </summary>
        public void OnStatusChanged(string status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(this.OnStatusChanged), new object[] { status });
                return;
            }
            txtStatus.Text = status;
        }

        /// <summary>
        /// Example with PosicionInicialPeso 0 and PosicionFinalPeso 6. The input "+001250kg\r+0012"
        /// is cut at CR into "+001250kg", whose digits "001250" show as 1250. The rest, "+0012",
        /// has no terminator and is kept as "0012". A following "50kg\r" completes "001250" again.
        /// </summary>
        public void _OnDataReceived(string dataIn)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(this._OnDataReceived), new object[] { dataIn });
                return;
            }
            Log.Escribir("DataIn: " + dataIn);
            while (dataIn.Length > 0)
            {
                // CR is searched across the whole buffer before LF or '=' is tried, so the frame
                // ends at the first CR even if an LF appears earlier. Such an LF is only a
                // non-digit, and PrepareData drops it.
                var pos = dataIn.IndexOf("\r");   // '\r' indica final de trama del registro enviado por el equipo (CR (carriage return) 0x0D) 13
                if (pos == -1)
                {
                    pos = dataIn.IndexOf("\n"); // '\n' indica final de trama del registro enviado por el equipo (LF - line feed 0x0A) 10.
                }
                if (pos == -1)
                {
                    pos = dataIn.IndexOf("="); // '=' indica final de trama del registro enviado por el equipo.
                }
                if (pos == -1)
                {
                    break;
                }
                var StringIn = dataIn.Substring(0, pos);
                // The terminator itself is removed along with the frame. After CRLF the leftover
                // LF becomes an empty frame on the next pass, which yields no digits and is
                // dropped by the length check.
                dataIn = dataIn.Remove(0, pos + 1);
                Log.Escribir("StringIn: " + StringIn);
                if (partialLine == null) partialLine = "";
                if (partialLine != null)
                {
                    partialLine += PrepareData(StringIn);
                    // Frames with fewer digits than PosicionInicialPeso plus PosicionFinalPeso are
                    // dropped without updating the display, so short or noisy frames do not change
                    // the shown weight.
                    if (partialLine.Length >= _Bascula.PosicionInicialPeso + _Bascula.PosicionFinalPeso)
                    {
                        Ixmezo.Utilitarios.Log.Escribir("Value: " + partialLine);
                        // The second Substring argument is a length, so PosicionFinalPeso works as
                        // the number of digits taken. Convert.ToInt32 strips leading zeros, so
                        // "001250" shows as "1250".
                        display.Value = Convert.ToInt32(partialLine.Substring(_Bascula.PosicionInicialPeso, _Bascula.PosicionFinalPeso)).ToString();
                    }
                    partialLine = null;
                }
            }

            // Whatever is left has no terminator. It is saved in partialLine so the next call can
            // prepend it to the start of its first frame.
            if (dataIn.Length > 0)
            {
                partialLine = this.AddData(dataIn);
            }
        }

        /// <summary>
        /// Strips the fragment to digits and appends it to any saved fragment. If the loop found no
        /// terminator at all, earlier fragments keep accumulating: "00", then "12", then "50\r"
        /// builds "001250".
        /// </summary>
        private string AddData(string StringIn)
        {
            string srt = PrepareData(StringIn);
            if (partialLine != null)
            {
                partialLine += srt;
                return partialLine;
            }
            else
            {
                return srt;
            }
        }
        /// <summary>
        /// Keeps only the characters '0' through '9' (codes 48 to 57). Signs, spaces, units,
        /// control characters and any decimal point are dropped, so "+12.50 kg" becomes "1250".
        /// </summary>
        private string PrepareData(string StringIn)
        {
            string[] ComChr = { "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "TAB", "LF", "VT", "FF", "CR", "SO", "SI", "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US", "Space" };
            var valor = "";
            string Stringvalor = StringIn;
            for (int i = 0; i < Stringvalor.Length; i++)
            {
                char letra = Stringvalor[i];
                if (letra >= 48 && letra <= 57)
                {
                    valor += letra;
                }
            }
            return valor;
        }
        /// <summary>
        /// Closes the shared scale connection when the form closes. Any exception from closing is
        /// swallowed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            try
            {
                Ixmezo.Utilitarios.Bascula bascula = Ixmezo.Utilitarios.Bascula.Instance;
                bascula.Close();
                bascula = null;
                base.OnClosed(e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With aplicarcadenainicio set, the passed inicio is ignored and replaced by the position
        /// just after the first occurrence of cadenainicio. For example, linea "PESO:001250",
        /// cadenainicio "PESO:" and longitud 6 give 0 + 5 = 5 and return "001250". Any failure,
        /// such as a missing marker or a range past the end, surfaces as the same generic
        /// exception.
        /// </summary>
        public static string ObtenerDatos(string linea, Boolean aplicarcadenainicio, string cadenainicio, int inicio, int longitud)
        {
            string datos = "";
            try
            {
                if (aplicarcadenainicio)
                {
                    inicio = linea.IndexOf(cadenainicio);
                    if (inicio < 0)
                    {
                        throw new Exception("Error de lectura de datos.");
                    }
                    inicio += cadenainicio.Length;
                    datos = linea.Substring(inicio, longitud);
                }
                else
                {
                    datos = linea.Substring(inicio, longitud);
                }
            }
            catch
            {
                throw new Exception("Error de lectura de datos.");
            }
            return datos;
        }

        /// <summary>
        /// Takes the value currently on the display. A weight type of "BRUTO" in any letter case
        /// fills gross weight, and anything else fills tare. An existing value above zero is
        /// replaced only after the user answers Yes. Non-numeric text makes Convert.ToDecimal
        /// throw, and the catch shows the message.
        /// </summary>
        private void CapturarDato()
        {
            try
            {
                string Peso = display.Value;
                string respuesta = null;
                if (cboTipoPeso.Text.ToUpper().Equals("BRUTO"))
                {
                    if (Convert.ToDecimal(txtPesoBruto.Text) > 0)
                    {
                        respuesta = MessageBox.Show("¿Desea reemplazar el PESO BRUTO existente?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        if (respuesta == "Yes")
                        {
                            if (Convert.ToDecimal(txtPesoBruto.Text) == 0)
                            {
                                respuesta = MessageBox.Show("No existe PESO BRUTO. ¿Desea continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                                if (respuesta == "No")
                                {
                                    return;
                                }
                                else
                                {
                                    // Order per capture: clear the weights, write the box, pass
                                    // the value to the business object, then refresh the dates it
                                    // may have stamped.
                                    this.BorrarPesos();
                                    txtPesoBruto.Text = Peso;                                    
                                    // Only the gross-weight path also sets Peso on the business
                                    // object. The tare path sets only the tare.
                                    _PesoBascula.Peso = Convert.ToDecimal(Peso);
                                    _PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));
                                    this.ConfigurarFechaHora(_PesoBascula);
                                }
                            }
                            else
                            {
                                this.BorrarPesos();
                                txtPesoBruto.Text = Peso;

                                _PesoBascula.Peso = Convert.ToDecimal(Peso);
                                _PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));                                
                                this.ConfigurarFechaHora(_PesoBascula);
                            }
                        }
                    }
                    else
                    {
                        // Example: txtPesoBruto holds "0" and the display shows "1250". Both boxes
                        // are zeroed in insert mode, txtPesoBruto becomes "1250", and
                        // AsignarPesoBruto receives 1250.
                        this.BorrarPesos();
                        txtPesoBruto.Text = Peso;

                        _PesoBascula.Peso = Convert.ToDecimal(Peso);
                        _PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));
                        this.ConfigurarFechaHora(_PesoBascula);
                    }
                    
                }
                else
                {
                    if (Convert.ToDecimal(txtTara.Text) > 0)
                    {
                        respuesta = MessageBox.Show("¿Desea reemplazar la TARA existente?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        if (respuesta == "Yes")
                        {
                            if (Convert.ToDecimal(txtTara.Text) == 0)
                            {
                                respuesta = MessageBox.Show("No existe TARA. ¿Desea continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                                if (respuesta == "No")
                                {
                                    return;
                                }
                                else
                                {                                    
                                    this.BorrarPesos();
                                    txtTara.Text = Peso;
                                    _PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));                                    
                                    this.ConfigurarFechaHora(_PesoBascula);
                                }
                            }
                            else
                            {
                                this.BorrarPesos();
                                txtTara.Text = Peso;
                                _PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));                                
                                this.ConfigurarFechaHora(_PesoBascula);
                            }
                        }
                    }
                    else
                    {
                        this.BorrarPesos();
                        txtTara.Text = Peso;
                        _PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));
                        this.ConfigurarFechaHora(_PesoBascula);
                    }
                    
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zeroes both boxes only in insert mode, so capturing one weight there clears the other.
        /// In modify mode the stored gross weight stays while the tare is captured.
        /// </summary>
        private void BorrarPesos()
        {
            if (_PesoBascula.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Insertar))
            {
                txtPesoBruto.Text = "0";
                txtTara.Text = "0";
            }
        }
        #endregion
        #region Consultas
        /// <summary>
        /// Lists only the emission points of the current establishment, bound by PuntoEmisionId.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads four processes by fixed ids, in the order listed here, taking the first result of
        /// each. The constructor's index 0 therefore selects the first id. An empty result throws
        /// and is shown by the catch.
        /// </summary>
        private void ConsultarProcesos()
        {
            try
            {
                List<Proceso> procesos = new List<Proceso>();
                procesos.Add(Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(59)[0]);
                procesos.Add(Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(1)[0]);
                procesos.Add(Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(23)[0]);
                procesos.Add(Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(24)[0]);
                cboProcesos.Tag = false;
                cboProcesos.DataSource = procesos;
                cboProcesos.DisplayMember = "Nombre";
                cboProcesos.ValueMember = "ProcesoId";
                cboProcesos.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the next number for the INVENTARIO_OTROS_INGRESOS document without advancing the
        /// counter. The series always comes from that numbering. The number comes from the counter
        /// in insert mode and from the stored record otherwise.
        /// </summary>
        private void ConsultarNumeracion(Int32 puntoEmisionId)
        {
            try
            {
                NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS, puntoEmisionId);
                txtSerie.Text = numeracion.Serie;
                if (_PesoBascula.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Insertar))
                {
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _PesoBascula.Numero.ToString();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        /// <summary>
        /// orden selects the search: 0 by id (cadbus must parse as an integer or the catch shows
        /// the error), 1 by code, 2 by identification, 3 by name. A null result leaves the form
        /// unchanged.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0: tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus)); break;
                    case 1: tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus); break;
                    case 2: tercero = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus); break;
                    case 3: tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus); break;
                }
                if (tercero != null)
                {
                    _PesoBascula.AsignarTercero(tercero.TerceroId);
                    txtIdentificacionTercero.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;
                    txtIdentificacionTransportista.Focus();
                    // The transport lookup reuses the tercero's own id, so a tercero registered as
                    // a transporter also fills the transport fields.
                    this.BuscarTransportista(tercero.TerceroId.ToString(), 0);

                    var valores = Ixmezo.Negocio.Sistema.ValorToleranciaArrozPorTercero.Get().ConsultarPorTercero(tercero.TerceroId);
                    // The tolerance dialog opens only when this tercero has stored tolerance
                    // values. A selection is applied, and the total refreshed, only when the
                    // dialog returns OkReturn.
                    if (valores.Count > 0)
                    {
                        Ixmezo.Winforms.Sistema.frmConsultaValoresToleranciaArrozPorTercero frm = new Ixmezo.Winforms.Sistema.frmConsultaValoresToleranciaArrozPorTercero(tercero.TerceroId);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            _PesoBascula.AsignarValorToleranciaArroz((Int32)frm.ValReturn);
                            this.MostrarTotal();
                        }
                    }                    
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches by identification in the given database instead of the default one. Unlike the
        /// other overload, it has no orden choice and no tolerance dialog.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden, string baseDatos)
        {
            try
            {
                Ixmezo.Entidades.Tercero tercero = new Tercero();                
                tercero = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus, baseDatos);
                
                if (tercero != null)
                {
                    _PesoBascula.AsignarTercero(tercero.TerceroId);
                    txtIdentificacionTercero.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;
                    txtIdentificacionTransportista.Focus();
                    this.BuscarTransportista(tercero.TerceroId.ToString(), 0);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
