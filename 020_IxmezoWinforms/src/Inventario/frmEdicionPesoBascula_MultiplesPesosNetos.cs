/*
 * Records one weighing document made of several gross weights taken from a scale, and saves and
 * prints it. Text from the scale connection arrives in _OnDataReceived, is cut into pieces,
 * stripped to digits, sliced with the first scale's positions and shown on the seven-segment
 * display. A capture (button or F5) passes the display value, or a typed weight when the manual
 * box is checked, to the shared _PesoBascula object, then rebinds the grid and copies its totals
 * to the read-only boxes. Guardar checks the fields, stores the document, prints it and closes
 * with OkReturn and ValReturn set. The constructor opens the scale connection and OnClosed closes
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Sistema;
using Documentos = Ixmezo.Negocio.Sistema.Documentos;
using Ixmezo.Clases;
using System.Net.Sockets;
using Ixmezo.Negocio.Winforms;
using System.Windows.Forms;
using Label = Ixmezo.Winforms.Controles.Label;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using Button = Ixmezo.Winforms.Controles.Button;
using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
using MenuStrip = Ixmezo.Winforms.Controles.MenuStrip;
using Panel = Ixmezo.Winforms.Controles.Panel;
using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Inventario
{
    public class frmEdicionPesoBascula_MultiplesPesosNetos : Modal
    {
        /// <summary>
        /// Holds the document being edited. Every capture, deletion, price, party and product
        /// assignment goes through it, and ConsultarDetalle and MostrarTotal read the detail list
        /// and the totals back from it.
        /// </summary>
        private Ixmezo.Negocio.Inventario.PesoBascula _PesoBascula;
        /// <summary>
        /// Sits between the grid and _PesoBascula.DetallePesoBascula. ConsultarDetalle points it at
        /// that list again and resets it after each change.
        /// </summary>
        private BindingSource _BindingSourcePeso = new BindingSource();
        public bool BotonAceptar = false;
        private Label lblNumero;
        public NumericBox txtNumero;
        private Label label4;
        public TextBox txtIdentificacionTercero;
        private Button btnBuscaTercero;
        public TextBox txtNombreTercero;
        private ComboBox cboPuntosEmision;
        private Button btnGuardar;
        private NumericBox txtPesoBruto;
        private Label label10;
        private Label label11;
        private Button btnBuscarProducto;
        public TextBox txtCodigoProducto;
        private Label label12;
        public TextBox txtNombreProducto;
        private Button btnCancelar;
        private MaskedTextBox txtSerie;
        private Label label14;
        private Label label6;
        /// <summary>
        /// When checked, a capture takes the weight typed into txtPesoBruto instead of the display
        /// value. The constructor shows it only for the "root" login.
        /// </summary>
        private CheckBox chkActivaPesoCargado;
        private System.Windows.Forms.Button btnLeerPesoBruto;
        private Button btnImprimir;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuArchivo;
        private ToolStripMenuItem mnuCapturarPeso;
        private ToolStripMenuItem mnuAgregarTercero;
        private ToolStripMenuItem mnuAgregarTransportista;
        public TextBox txtHoraEntrada;
        public TextBox txtHoraSalida;
        private Button btnAceptar;
        private ToolStripMenuItem mnuAceptar;
        private ToolStripMenuItem mnuGuardar;
        public TextBox txtStatus;
        public DateBox txtFechaEntrada;
        public DateBox txtFechaSalida;
        public DataGridViewEdicion grdDetallePeso;
        private Label label16;
        private Label Exentos;
        /// <summary>
        /// Shows the last weight parsed from the scale, and CapturarDato reads its Value string as
        /// the weight to add. Its light is lime in add mode and red in edit mode.
        /// </summary>
        private SevenSegmentArray display;
        private Panel panel1;
        private Label label9;
        private ComboBox cboTipoMovimiento;
        private Button btnEliminarPeso;
        private Label label5;
        private Label label8;
        private Label label17;
        private Label label19;
        private Label label1;
        public TextBox txtPlaca;
        private Label label3;
        public TextBox txtIdentificacionTransportista;
        public TextBox txtNombreTransportista;
        private Button btnBuscarTransportista;
        public NumericBox txtTotalRegistros;
        public NumericBox txtPesoMaximo;
        public NumericBox txtPesoPromedio;
        public NumericBox txtPesoMinimo;
        public NumericBox txtTotalQuintales;
        public NumericBox txtTotalPesoNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIndice;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPesoBruto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcQuintales;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcLibras;
        public NumericBox txtTotalPrecio;
        public NumericBox txtTotalLibras;
        private Label label2;
        private Label label7;
        private NumericBox txtPrecioUnitario;
        private Label label13;
        /// <summary>
        /// Carries digits left over from a chunk whose tail had no separator, so they are joined to
        /// the first piece of the next chunk. Null means nothing is pending.
        /// </summary>
        string partialLine = null;
        string lastLine = null;

        /// <summary>
        /// Scale settings used by parsing: Decimales, PosicionInicialPeso and PosicionFinalPeso. A
        /// default instance stays here when no scale is registered.
        /// </summary>
        private Ixmezo.Entidades.Bascula _Bascula = new Ixmezo.Entidades.Bascula();
        /// <summary>
        /// Container that owns the NumericBox controls built in InitializeComponent. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The first scale by code order drives the decimals, the parse positions and the port. If
        /// no scale exists, a message is shown and the form closes.
        /// </summary>
        public frmEdicionPesoBascula_MultiplesPesosNetos(Modo modo)
        {
            try
            {
                // Scales come back ordered by code, and only the first one is used for decimals
                // and parse positions.
                List<Ixmezo.Entidades.Bascula> basculasRegistradas = Basculas.Get().ConsultarOrdenCodigo();
                if (basculasRegistradas.Count > 0)
                    _Bascula = basculasRegistradas[0];
            
                // The business object is built before InitializeComponent, so it exists before any
                // handler can fire during control setup.
                _PesoBascula = new Ixmezo.Negocio.Inventario.PesoBascula(_Bascula, modo);
                _PesoBascula.Modo = modo;
                // Must run before any control is touched below, because every control field is
                // null until it has run.
                InitializeComponent();

                ConsultarPuntosEmision();
                ConsultarPuntosEmision();
                // The combo's own event was suppressed while it was being bound, so the handler is
                // called here once the binding is complete. This loads the document number for the
                // point selected by default.
                cboPuntosEmision_SelectedIndexChanged(this, null);
                // Index 0 is the "ENTRADA" item from the designer list.
                cboTipoMovimiento.SelectedIndex = 0;
                // The weight box shows as many decimals as the scale reports. For example,
                // Decimales = 2 shows 1500 as 1500.00.
                txtPesoBruto.NumericScaleOnFocus = _Bascula.Decimales;
                txtPesoBruto.NumericScaleOnLostFocus = _Bascula.Decimales;

                // Add mode: serie and number are locked because the number comes from numbering,
                // live capture is shown, and the display is lime.
                if (_PesoBascula.Modo.Equals(Modo.Agregar))
                {
                    TabText = "Agregar Peso";

                    txtSerie.Enabled = false;
                    txtNumero.Enabled = false;
                    cboTipoMovimiento.SelectedIndex = 0;

                    btnLeerPesoBruto.Visible = true;
                    display.ColorLight = Color.Lime;

                    // Looks up the default party, carrier and product from the global parameters.
                    // It is called again further down for both modes.
                    ConfigurarParametros();

                    txtPlaca.Focus();
                }
                else
                {
                    // Edit mode: serie and number become editable so the user can type an existing
                    // document and press Enter to load it. Capture and the weight box are hidden,
                    // and printing is offered.
                    TabText = "Modificar Peso";

                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();

                    cboTipoMovimiento.SelectedIndex = 1;
                    
                    btnLeerPesoBruto.Visible = false;
                    txtPesoBruto.Visible = false;
                    btnImprimir.Visible = true;

                    display.ColorLight = Color.Red;
                    txtNumero.Focus();
                }

                // Fills the entry and exit date and time boxes from _PesoBascula's formatted
                // strings.
                ConfigurarFechaHora(_PesoBascula);

                List<Ixmezo.Entidades.Bascula> ListadoBasculas = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo();
                if (ListadoBasculas.Count > 0)
                {
                    // Handlers are attached before Open, so any status or data events raised while
                    // opening already reach this form.
                    Ixmezo.Utilitarios.Bascula PortBascula = Ixmezo.Utilitarios.Bascula.Instance;
                    PortBascula.StatusChanged += OnStatusChanged;
                    PortBascula.DataReceived += _OnDataReceived;
                    // Opens the connection with the first scale's record, the same one whose
                    // settings drive parsing in _OnDataReceived.
                    PortBascula.Open(ListadoBasculas[0]);
                }
                else
                {
                    // 2016.DIC.29 - MENSAJE DE USUARIO
                    System.Windows.Forms.MessageBox.Show("No existen básculas registradas en el sistema...", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    this.Close();
                }

                ConfigurarParametros();

                // Login is lowercased before comparison, so "ROOT" also matches. A null login
                // throws and is reported by the catch below.
                if (Ixmezo.Entorno.Variables.Login.ToLower().Equals("root"))
                {
                    chkActivaPesoCargado.Visible = true;
                }
                else
                {
                    
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Lets a caller reveal the Aceptar button, which returns the current document id without
        /// saving.
        /// </summary>
        public void ActivarBotonAceptar()
        {
            btnAceptar.Visible = true;
        }

        // 2016.DIC.29 - CONFIGURAR PARAMETROS
        private void ConfigurarParametros()
        {
            // 2016.DIC.29 - PARAMETRO DE TERCERO
            if (Ixmezo.Entorno.Variables.Parametros.Tercero_Peso_Bascula > 0)
            {
                // The parameter holds a party id. It is turned into text because BuscarTercero
                // parses it back with order 0, which looks up by id. A value of zero or less means
                // no default.
                BuscarTercero("" + Ixmezo.Entorno.Variables.Parametros.Tercero_Peso_Bascula, 0);
            }

            // 2016.DIC.29 - PARAMETRO DE TRANSPORTISTA
            if (Ixmezo.Entorno.Variables.Parametros.Transportista_Peso_Bascula > 0)
            {
                // Same pattern for the carrier. A match also fills the plate from that carrier's
                // first registered vehicle.
                BuscarTransportista("" + Ixmezo.Entorno.Variables.Parametros.Transportista_Peso_Bascula, 0);
            }

            // 2016.DIC.29 - PARAMETRO DE PRODUCTO
            if (Ixmezo.Entorno.Variables.Parametros.Producto_Peso_Bascula > 0)
            {
                // Order 0 takes the first product returned for that id. An empty result throws
                // inside BuscarProducto and is shown as a message.
                BuscarProducto("" + Ixmezo.Entorno.Variables.Parametros.Producto_Peso_Bascula, 0);
            }
        }

        /// <summary>
        /// Copies the four formatted strings from the business object. The exit boxes are hidden in
        /// the layout but are still filled.
        /// </summary>
        private void ConfigurarFechaHora(Ixmezo.Negocio.Inventario.PesoBascula pesoBascula)
        {
            txtFechaEntrada.Text = pesoBascula.ObtenerFechaEntrada();
            txtHoraEntrada.Text = pesoBascula.ObtenerHoraEntrada();

            txtFechaSalida.Text = pesoBascula.ObtenerFechaSalida();
            txtHoraSalida.Text = pesoBascula.ObtenerHoraSalida();
        }

        /// <summary>
        /// The scale can raise status from a thread other than the UI thread. Invoke re-enters this
        /// same method on the UI thread through StringDelegate, and only then is the status box
        /// written.
        /// </summary>
        public void OnStatusChanged(string status)
        {
            if (this.InvokeRequired)
                this.Invoke(
                    new StringDelegate(OnStatusChanged),
                    new object[] {status});
            else
                txtStatus.Text = status;
        }

        /// <summary>
        /// Splits the chunk at separators and joins each piece to any leftover digits. A piece long
        /// enough is sliced at the scale's positions, rounded and shown. For example, with start 2,
        /// count 6 and Decimales 2, the piece "+001234.56kg" filters to "001234.56". Its length 9
        /// exceeds 8, so the slice "1234.5" is displayed. Digits after the last separator are kept
        /// for the next call.
        /// </summary>
        public void _OnDataReceived(string dataIn)
        {
            if (this.InvokeRequired)
                this.Invoke(
                    new StringDelegate(_OnDataReceived),
                    new object[] {dataIn});
            else
            {
                // Logs the raw chunk before any splitting, next to the per-piece log below, to
                // help trace scale output.
                Log.Escribir("DataIn: " + dataIn);

                // Each pass consumes one piece and its separator. The loop ends when the text is
                // used up or has no separator left.
                while (dataIn.Length > 0)
                {
                    // With none of the three separators present, the rest is an incomplete
                    // reading. It is left in dataIn for the partial capture after the loop.
                    if ((dataIn.IndexOf("\r") == -1) && (dataIn.IndexOf("\n") == -1) && (dataIn.IndexOf("=") == -1))
                        break;

                    // A carriage return is preferred, then a line feed, then '='. So in "12=34\r"
                    // the cut falls at the carriage return, and the piece is "12=34", whose '=' is
                    // later dropped by PrepareData.
                    int splitat = dataIn.IndexOf("\r");

                    if (splitat == -1)
                    {
                        splitat = dataIn.IndexOf("\n");
                    }

                    if (splitat == -1)
                    {
                        splitat = dataIn.IndexOf("=");
                    }

                    // The piece excludes the separator itself. A separator at index 0 yields an
                    // empty piece.
                    string StringIn = dataIn.Substring(0, splitat);

                    // Removes the piece plus exactly one separator character. With "\r\n", the
                    // "\n" stays and produces an empty piece next pass, which only clears
                    // partialLine.
                    dataIn = dataIn.Remove(0, splitat + 1);

                    Log.Escribir("StringIn: " + StringIn);

                    // After this, partialLine is a string, so the leftover from the previous
                    // chunk, or nothing, is prepended.
                    if (partialLine == null)
                        partialLine = "";

                    // Concatenamos
                    if (partialLine != null)
                    {
                        // Joins leftover and piece. For example, a prior chunk that ended in
                        // "0012" followed by the piece "34.56" gives "001234.56".
                        partialLine += PrepareData(StringIn);

                        // Only lines long enough to hold the weight after its start position are
                        // shown on the display. Shorter fragments are dropped by the reset below.
                        if (partialLine.Length > _Bascula.PosicionInicialPeso + _Bascula.PosicionFinalPeso)
                        {
                            Log.Escribir("Value: " + partialLine);

                            // Takes PosicionFinalPeso characters starting at PosicionInicialPeso
                            // and rounds half away from zero to the scale's decimals. With
                            // Decimales 1, "1234.56" becomes 1234.6. A slice that does not parse
                            // throws out of this method, since nothing here catches it.
                            display.Value = Decimal.Round(Convert.ToDecimal(partialLine.Substring(_Bascula.PosicionInicialPeso, _Bascula.PosicionFinalPeso)), _Bascula.Decimales, 
                                MidpointRounding.AwayFromZero).ToString();
                        }
                        // Eliminamos el dato capturado
                        partialLine = null;
                    }
                }

                // CAPTURA PARCIAL
                if (dataIn.Length > 0)
                {
                    // The unterminated tail is filtered and stored. For example, chunks "00", then
                    // "12", then "34.5\r" build "00", then "0012", and then the full piece
                    // "001234.5".
                    partialLine = AddData(dataIn);
                }
            }
        }

        /// <summary>
        /// Filters the text and appends it to any pending partialLine. The caller stores the result
        /// back into partialLine.
        /// </summary>
        private string AddData(string StringIn)
        {
            string NewData = PrepareData(StringIn);

            if (partialLine != null)
            {
                partialLine += NewData;
                return partialLine;
            }
            else
                return NewData;
        }

        /// <summary>
        /// Keeps only the characters 0 to 9, plus '.' when the scale has decimals. Signs, letters,
        /// units, spaces and control codes are all dropped. For example, "+001234.5kg" gives
        /// "001234.5" with decimals, and "0012345" when Decimales is 0.
        /// </summary>
        private string PrepareData(string StringIn)
        {
            string[] CodigosEspeciales =
                {
                    "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "TAB", "LF", "VT", "FF", "CR", "SO",
                    "SI", "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS",
                    "RS", "US", "Space"
                };
            
            string NewData = "";

            // Builds the result one character at a time. The branch below decides whether the
            // decimal point survives.
            string strIn = StringIn;
            for (int i = 0; i < strIn.Length; i++)
            {
                char c = strIn[i];

                // With zero decimals the dot is removed too, so "1234.5" becomes "12345" and the
                // slice positions count only digits.
                if (_Bascula.Decimales == 0)
                {
                    if (c >= '0' && c <= '9')
                    {
                        NewData += c.ToString();
                    }
                }
                else
                {
                    if ((c >= '0' && c <= '9') || (c == '.'))
                    {
                        NewData += c.ToString();
                    }
                }
            }
            return NewData;
        }

        /// <summary>
        /// Closes the scale connection opened in the constructor, then lets the base class finish
        /// closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            Ixmezo.Utilitarios.Bascula PortBascula = Ixmezo.Utilitarios.Bascula.Instance;
            PortBascula.Close();
            base.OnClosed(e);
        }

        /// <summary>
        /// When aplicarcadenainicio is true, the read starts right after the first occurrence of
        /// cadenainicio. Otherwise it starts at inicio. A missing marker, or any out-of-range slice,
        /// is rethrown as a generic read error.
        /// </summary>
        public static string ObtenerDatos(string linea, bool aplicarcadenainicio, string cadenainicio, int inicio, int longitud)
        {
            string datosSalida = "";

            try
            {
                if (aplicarcadenainicio)
                {
                    // The inicio argument is replaced by the position just after the marker. For
                    // example, linea "ST,+001234.5kg" with cadenainicio "+" and longitud 8 finds
                    // index 3, starts at 4, and returns "001234.5".
                    inicio = linea.IndexOf(cadenainicio);
                    if (inicio < 0) throw new ArgumentException();
                    inicio += cadenainicio.Length;
                    datosSalida = linea.Substring(inicio, longitud);
                }
                else
                {
                    datosSalida = linea.Substring(inicio, longitud);
                }
            }
            catch
            {
                throw new Exception("Error de lectura de datos.");
            }
            return datosSalida;
        }


        // 2016.DIC.29 - CAPTURAR DATO - INICIO
        private void LeerDatoBascula()
        {
            try
            {
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                Mensaje.EnviarAdvertencia(ex.Message);
            }
        }

        /// <summary>
        /// Adds the weight shown on the display as a new detail entry, then refreshes the grid and
        /// totals. The display starts at "0", so capturing before any reading only asks for a
        /// weight.
        /// </summary>
        private void CapturarDato()
        {
            try
            {
                string pesoBruto = display.Value;
                string tara = null;
                // A display value that does not convert throws, and the catch shows the message.
                // Zero or negative values stop here without touching the document.
                if (Convert.ToDecimal(pesoBruto) <= decimal.Zero)
                {
                    // 2016.DIC.29 - MENSAJE DE USUARIO
                    System.Windows.Forms.MessageBox.Show("Ingrese el peso.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                // The second argument is always zero here, so only the gross weight is supplied.
                _PesoBascula.AgregarPeso(Convert.ToDecimal(pesoBruto), decimal.Zero);

                txtPesoBruto.Text = "0";
                // The grid is rebound before the totals are copied, so both reflect the entry just
                // added.
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        // 2016.DIC.29 - CAPTURAR DATO - FIN

        private void ConsultarPuntosEmision()
        {
            try
            {
                // The index-changed event can fire while DataSource, DisplayMember and ValueMember
                // are set one after another, before ValueMember is in place. The false Tag makes
                // the handler skip numbering until all three are set. It also makes Tag a bool
                // before the handler first casts it.
                cboPuntosEmision.Tag = false;
                // Lists the emission points of the current establishment, ordered by code.
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                // If the query throws, Tag stays false and later selections do not load numbering.
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Queries the numbering of the other-inventory-income document type for the given point.
        /// In add mode that number is shown. Otherwise the loaded document's own number is shown
        /// and the query result is ignored.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento numeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS, puntoEmisionId);

                if (_PesoBascula.Modo.Equals(Modo.Agregar))
                {
                    // Only the box is set here. Guardar later copies the box into
                    // _PesoBascula.Numero.
                    txtNumero.Text = numeracionDocumento.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _PesoBascula.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Order 0 looks up by id, 1 by code, 2 by identification and 3 by name. No match (null)
        /// changes nothing. Any other order keeps the freshly built Tercero, which passes the null
        /// check.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();

                switch (orden)
                {
                    // A non-numeric string throws, and the catch shows the message.
                    case 0: tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus)); break;
                    case 1: tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus); break;
                    case 2: tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus); break;
                    case 3: tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus); break;
                }

                if (tercero != null)
                {
                    // The id goes into the document before the boxes are filled, so a failure
                    // while filling still leaves the party assigned.
                    _PesoBascula.AsignarTercero(tercero.TerceroId);
                    txtIdentificacionTercero.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;

                    txtIdentificacionTransportista.Focus();
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Uses the same four lookup orders as BuscarTercero. A match also fills the plate and
        /// moves focus to it.
        /// </summary>
        private void BuscarTransportista(string cadbus, int orden)
        {
            try
            {
                Tercero transportista = new Tercero();

                switch (orden)
                {
                    case 0: transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus)); break;
                    case 1: transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus); break;
                    case 2: transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus); break;
                    case 3: transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus); break;
                }

                if (transportista != null)
                {
                    _PesoBascula.AsignarTransportista(transportista.TerceroId);
                    txtIdentificacionTransportista.Text = transportista.Identificacion;
                    txtNombreTransportista.Text = transportista.Nombre;

                    // 2016.DIC.29 - ASIGNAR PLACA - INICIO
                    List<Ixmezo.Entidades.TerceroTransportista> listado = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(transportista.TerceroId);
                    // Only the first registered vehicle's plate is used. With none registered, the
                    // plate box keeps its current text.
                    if (listado.Count > 0)
                    {
                        txtPlaca.Text = listado[0].Placa;
                    }
                    // 2016.DIC.29 - ASIGNAR PLACA - FIN

                    txtPlaca.Focus();
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Order 0 takes the first product of the id query, 1 searches by code and 2 by name. A
        /// null or missing product throws when its id is read, and the catch shows the message, so
        /// nothing is assigned.
        /// </summary>
        public void BuscarProducto(string cadbus, int orden)
        {
            try
            {
                string serie = "0";
                Producto producto = new Producto();

                switch (orden)
                {
                    case 0: producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0]; break;
                    case 1: producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus); break;
                    case 2: producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus); break;
                }

                // The product id is stored in the document first, then the code and name boxes are
                // filled.
                _PesoBascula.AsignarProducto(producto.ProductoId);
                txtCodigoProducto.Text = producto.Codigo;
                txtNombreProducto.Text = producto.Nombre;
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only copies values already computed by _PesoBascula. The record count is the number of
        /// detail entries.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                txtTotalPesoNeto.Text = _PesoBascula.PesoNeto.ToString();
                txtTotalQuintales.Text = _PesoBascula.Quintales.ToString();
                txtTotalRegistros.Text = _PesoBascula.DetallePesoBascula.Count.ToString();
                txtPesoMaximo.Text = _PesoBascula.PesoMaximo.ToString();
                txtPesoMinimo.Text = _PesoBascula.PesoMinimo.ToString();
                txtPesoPromedio.Text = _PesoBascula.PesoPromedio.ToString();
                txtTotalLibras.Text = _PesoBascula.Libras.ToString();
                txtTotalPrecio.Text = _PesoBascula.Total.ToString();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Order 0 clears the document and the boxes. Order 1 loads every box from a found
        /// document. Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Clears the document first, so the MostrarTotal call right after shows the
                    // emptied totals.
                    _PesoBascula.Limpiar();
                    MostrarTotal();

                    txtNumero.Text = "0";
                    txtIdentificacionTercero.Text = null;
                    txtNombreTercero.Text = null;
                    txtIdentificacionTransportista.Text = null;
                    txtNombreTransportista.Text = null;
                    txtPlaca.Text = null;
                    txtCodigoProducto.Text = null;
                    txtNombreProducto.Text = null;
                    txtPesoBruto.Text = "0";
                }

                if (orden.Equals(1))
                {
                    // Uppercased so it matches the "ENTRADA" and "SALIDA" items of the drop-down
                    // list.
                    cboTipoMovimiento.Text = _PesoBascula.TipoMovimiento.ToUpper();
                    // Changing the selected point raises the index-changed handler, which rewrites
                    // txtNumero. The next lines set serie and number again afterwards.
                    cboPuntosEmision.SelectedValue = _PesoBascula.PuntoEmisionId;
                    txtSerie.Text = _PesoBascula.Serie;
                    txtNumero.Text = _PesoBascula.Numero.ToString();
                    txtIdentificacionTercero.Text = _PesoBascula.Tercero.Identificacion;
                    txtNombreTercero.Text = _PesoBascula.Tercero.Nombre;
                    txtIdentificacionTransportista.Text = _PesoBascula.Transportista.Identificacion;
                    txtNombreTransportista.Text = _PesoBascula.Transportista.Nombre;
                    txtPlaca.Text = _PesoBascula.Placa;
                    txtCodigoProducto.Text = _PesoBascula.Producto.Codigo;
                    txtNombreProducto.Text = _PesoBascula.Producto.Nombre;
                    txtPesoBruto.Text = _PesoBascula.PesoBruto.ToString();
                    // Recomputes the net weight before the grid and totals are refreshed, so they
                    // match the loaded detail.
                    _PesoBascula.CalcularPesoNeto();
                    // Guardar parses txtHoraEntrada with Convert.ToDateTime, so this text must
                    // stay a parseable date.
                    txtHoraEntrada.Text = _PesoBascula.FechaEntrada.ToLongDateString();
                    txtHoraSalida.Text = _PesoBascula.FechaSalida.ToLongDateString();

                    ConsultarDetalle();
                    MostrarTotal();
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        #region Guardar

        /// <summary>
        /// Checks fields in this order: a loaded document in edit mode, the entry date, then the
        /// plate. It then copies the boxes into _PesoBascula, saves, prints, clears the form and
        /// closes, returning the new id. Any exception is shown and the form stays open.
        /// </summary>
        private void Guardar()
        {
            try
            {
                string cadena = null;
                int puntoEmisionId = 0;

                // With no point selected, 0 is passed as the emission point.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }

                if (_PesoBascula.Modo == Modo.Modificar)
                {
                    // In edit mode a document must first have been loaded with Enter on the
                    // number. Otherwise its id is not positive and nothing is saved.
                    if (_PesoBascula.PesoBasculaId <= 0)
                    {
                        // 2016.DIC.29 - MENSAJE DE USUARIO
                        System.Windows.Forms.MessageBox.Show("Seleccione un documento. ", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }
                }

                if (string.IsNullOrEmpty(txtHoraEntrada.Text))
                {
                    // 2016.DIC.29 - MENSAJE DE USUARIO
                    System.Windows.Forms.MessageBox.Show("Ingrese la fecha...", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    txtHoraEntrada.Focus();
                    return;
                }

                // txtPlaca is hidden in the layout and starts as "00000000", so this check stops a
                // save only when the plate text has been emptied.
                if (string.IsNullOrEmpty(txtPlaca.Text))
                {
                    // 2016.DIC.29 - MENSAJE DE USUARIO
                    System.Windows.Forms.MessageBox.Show("Ingrese la placa..", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    txtPlaca.Focus();
                    return;
                }

                _PesoBascula.AsignarPuntoEmision(puntoEmisionId);
                // Both date texts are parsed with the current culture. Text that does not parse
                // throws before the save call, so nothing is stored.
                _PesoBascula.FechaEntrada = Convert.ToDateTime(txtHoraEntrada.Text);
                _PesoBascula.FechaSalida = Convert.ToDateTime(txtHoraSalida.Text);
                _PesoBascula.Numero = Convert.ToInt32(txtNumero.Text);
                _PesoBascula.Placa = txtPlaca.Text;
                _PesoBascula.Notas = "";
                // The id returned by the store replaces the document's id. Printing and ValReturn
                // then use it.
                _PesoBascula.PesoBasculaId = PesosBascula.Get().Guardar(_PesoBascula);

                // Printing is a modal dialog that runs after the save. Its errors are handled
                // inside Imprimir and do not undo the save.
                Imprimir(_PesoBascula.PesoBasculaId);
                ConfigurarCampos(0);
                // The opener reads OkReturn and ValReturn after the dialog closes, the same way
                // this form reads them from the search dialogs.
                OkReturn = true;
                ValReturn = _PesoBascula.PesoBasculaId;
                Close();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region Aceptar
        private void Aceptar()
        {
            try
            {
                // Returns the current document id as the result without saving anything.
                OkReturn = true;
                ValReturn = _PesoBascula.PesoBasculaId;
                Close();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        #endregion

        /// <summary>
        /// Enter searches parties by identification (order 2). Other keys are ignored.
        /// </summary>
        private void txtIdentificacionTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacionTercero.Text, 2);
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void txtIdentificacionTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTransportista(txtIdentificacionTransportista.Text, 2);
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter searches parties by name (order 3).
        /// </summary>
        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreTercero.Text, 3);
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void txtNombreTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTransportista(txtNombreTransportista.Text, 3);
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        // 2016.DIC.29 - CALENDARIO - INICIO
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the current entry text. The chosen short date replaces
                // that text, which Guardar then parses.
                txtHoraEntrada.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtHoraEntrada.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        // 2016.DIC.29 - CALENDARIO - FIN

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter loads the document with that serie and number. Non-numeric number text
                // throws, and the catch shows the message.
                if (e.KeyData == Keys.Return)
                {
                    BuscarPesoBascula(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void BuscarPesoBascula(string serie, int numero)
        {
            try
            {
                // Buscar returns whether the document was found. The boxes are filled only in edit
                // mode, and a miss leaves the form unchanged.
                if (_PesoBascula.Buscar(serie, numero))
                {
                    if (_PesoBascula.Modo.Equals(Modo.Modificar))
                    {
                        ConfigurarCampos(1);
                    }
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The search dialog returns the chosen party id in ValReturn. That id is looked up
                // with order 0, and the dialog is disposed either way.
                frmConsultaTercero frm = new frmConsultaTercero(0, null);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    BuscarTercero(frm.ValReturn.ToString(), 0);
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void txtIdentificacionTercero_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo == Modo.Agregar)
            {
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips numbering while the combo is being bound. Tag holds a bool from the first
            // ConsultarPuntosEmision call onward.
            if ((bool) cboPuntosEmision.Tag)
            {
                // SelectedValue is the PuntoEmisionId, because ValueMember names that field.
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Enter searches products by code (order 1).
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarProducto(txtCodigoProducto.Text, 1);
            }
        }

        /// <summary>
        /// Enter searches products by name (order 2).
        /// </summary>
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarProducto(txtNombreProducto.Text, 2);
            }
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            // The product dialog returns the chosen product id, which is looked up with order 0.
            frmConsultaProducto frm = new frmConsultaProducto(0, null);
            frm.ShowDialog();

            if (frm.OkReturn)
            {
                BuscarProducto(frm.ValReturn.ToString(), 0);
            }
            frm.Dispose();
        }

        private void chkActivaPesoCargado_CheckedChanged(object sender, EventArgs e)
        {
            // Checking enables the manual weight box and focuses it. Unchecking disables it, so
            // captures go back to the display value.
            txtPesoBruto.Enabled = chkActivaPesoCargado.Checked;
            txtPesoBruto.Focus();
        }

        private void chkActivaTipoMovimiento_Click(object sender, EventArgs e)
        {
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void Imprimir(int pesoBasculaId)
        {
            try
            {
                frmImpresionComprobante frm = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, pesoBasculaId);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir(_PesoBascula.PesoBasculaId);
        }

        private void frmEdicionPesoBascula_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            LeerDatoBascula();
        }

        private void btnLeerPesoBruto_Click(object sender, EventArgs e)
        {
            // Unchecked takes the scale display reading. Checked takes the typed weight through
            // the same path as the add-weight button.
            if (!chkActivaPesoCargado.Checked)
            {
                CapturarDato();
            }
            else
            {
                btnAgregarPeso_Click(this, null);
            }
        }

        private void btnLeerTara_Click(object sender, EventArgs e)
        {
            CapturarDato();
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            frmEdicionTercero frm = new frmEdicionTercero(Modo.Agregar, 0, TipoTercero.Ninguno);
            // The new party form is shown only when it reports Valid. A saved party is then looked
            // up by its id, and the form is disposed in both cases.
            if (frm.Valid)
            {
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarTercero(frm.ValReturn.ToString(), 0);
                }
            }
            frm.Dispose();
        }

        private void mnuAgregarTransportista_Click(object sender, EventArgs e)
        {
            // Same flow as adding a party, but the form is opened for the Transportista type and
            // the result fills the carrier fields.
            frmEdicionTercero frm = new frmEdicionTercero(Modo.Agregar, 0, TipoTercero.Transportista);
            if (frm.Valid)
            {
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarTransportista(frm.ValReturn.ToString(), 0);
                }
            }
            frm.Dispose();
        }

        // Código de callback
        public void OnReceive(IAsyncResult ar)
        {
            string content = string.Empty;
            // The state object carries the socket, the receive buffer and a StringBuilder between
            // callbacks.
            StateObject stateObject = (StateObject)ar.AsyncState;
            Socket handler = stateObject.workSocket;
            if (handler.Connected)
            {
                try
                {
                    // Completes the pending receive. Zero bytes read skips the re-arm below, so
                    // receiving stops.
                    int bytesRead = handler.EndReceive(ar);
                    if (bytesRead > 0)
                    {
                        // The builder is emptied first, so content holds only the bytes from this
                        // read.
                        stateObject.sb.Remove(0, stateObject.sb.Length);
                        // Decodes exactly bytesRead bytes as ASCII. Trailing buffer bytes from
                        // earlier reads are not included.
                        stateObject.sb.Append(Encoding.ASCII.GetString(stateObject.buffer, 0, bytesRead));
                        content = stateObject.sb.ToString();
                        System.Console.WriteLine(content);

                        // Re-arms the receive for up to 1024 bytes with this same callback, which
                        // keeps the read loop going.
                        handler.BeginReceive(stateObject.buffer, 0, 1024, SocketFlags.None,
                            new AsyncCallback(OnReceive), stateObject);
                    }
                }
                catch (SocketException se)
                {
                    // Only codes 10004 and 10053 leave the socket as it is. Every other socket
                    // error, including 10054, closes it.
                    switch (se.ErrorCode)
                    {
                        case 10054: // Conexión restablecida por el equipo remoto
                            handler.Close();
                            break;
                        case 10004: // Llamada bloqueada
                            break;
                        case 10053: // Se ha cerrado conexión
                            break;
                        default:
                            handler.Close();
                            break;
                    }
                }
                catch (Exception)
                {
                    // No hacemos nada (llamada bloqueada)
                }
            }
        }

        private void cboTipoMovimiento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "ENTRADA" in any letter case lights the display lime. Any other text lights it red.
            if (cboTipoMovimiento.Text.ToUpper().Equals("ENTRADA"))
            {
                display.ColorLight = Color.Lime;
            }
            else
            {
                display.ColorLight = Color.Red;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void mnuGuardar_Click_1(object sender, EventArgs e)
        {
            Guardar();
        }

        private void mnuAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void mnuCapturarPeso_Click(object sender, EventArgs e)
        {
            CapturarDato();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
        }

        private void btnBuscarTransportista_Click(object sender, EventArgs e)
        {
            frmConsultaTercero frm = new frmConsultaTercero(0, null);
            frm.ShowDialog();

            if (frm.OkReturn)
            {
                BuscarTercero(frm.ValReturn.ToString(), 0);
            }
            frm.Dispose();
        }

        private void btnAgregarPeso_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from AgregarPeso are already handled inside it. This catch only covers
                // anything thrown outside that handling.
                AgregarPeso();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        // 2016.DIC.29 - AGREGAR PESO - INICIO
        private void AgregarPeso()
        {
            try
            {
                // The default text "0" is stopped with a prompt. Empty or non-numeric text throws,
                // and the catch shows the message.
                if (Convert.ToDecimal(txtPesoBruto.Text) <= decimal.Zero)
                {
                    // 2016.DIC.29 - MENSAJE DE USUARIO
                    System.Windows.Forms.MessageBox.Show("Ingrese el peso.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                // The typed weight is added with a zero second argument, just like a display
                // capture.
                _PesoBascula.AgregarPeso(Convert.ToDecimal(txtPesoBruto.Text), decimal.Zero);

                txtPesoBruto.Text = "0";
                ConsultarDetalle();
                MostrarTotal();

                // In manual mode focus goes back to the weight box, ready for the next entry.
                if (chkActivaPesoCargado.Checked)
                    txtPesoBruto.Focus();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        // 2016.DIC.29 - AGREGAR PESO - FIN

        private void AgregarPrecioUnitario()
        {
            try
            {
                // This runs on each text change of the price box, so each edit that parses to a
                // positive value reassigns the price. Zero shows a prompt, and empty or
                // non-numeric text shows an error message.
                if (Convert.ToDecimal(txtPrecioUnitario.Text) <= decimal.Zero)
                {
                    // 2016.DIC.29 - MENSAJE DE USUARIO
                    System.Windows.Forms.MessageBox.Show("Ingrese el precio unitario.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                // The price is stored in the document, then the totals are copied so the total
                // amount reflects it.
                _PesoBascula.AsignarPrecioUnitario(Convert.ToDecimal(txtPrecioUnitario.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        // 2016.DIC.29 - ELIMINAR PESO - INICIO
        private void EliminarPeso()
        {
            try
            {
                // With no entries nothing is deleted, but the totals are still refreshed below.
                if (_PesoBascula.DetallePesoBascula.Count > 0)
                {
                    // The grid row index is used as the list position, because the grid is bound
                    // directly to DetallePesoBascula. A missing current row throws, and the catch
                    // shows the message.
                    string diag = System.Windows.Forms.MessageBox.Show("¿Desea eliminar el perso " + _PesoBascula.DetallePesoBascula[grdDetallePeso.CurrentRow.Index].PesoNeto.ToString() + "?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString();
                    // The dialog result is compared as text, so only "No" cancels.
                    if (diag == "No") return;

                    // The entry is removed through the business object, then the grid is rebound.
                    // The totals are copied after the if block.
                    _PesoBascula.EliminarPeso(grdDetallePeso.CurrentRow.Index);
                    ConsultarDetalle();
                }

                MostrarTotal();
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        // 2016.DIC.29 - ELIMINAR PESO - FIN

        // 2016.DIC.29 - CONSULTAR DETALLE - INICIO
        private void ConsultarDetalle()
        {
            try
            {
                // Assigning the same list again and resetting makes the grid reread every item,
                // which picks up additions and removals made through _PesoBascula.
                _BindingSourcePeso.DataSource = _PesoBascula.DetallePesoBascula;
                grdDetallePeso.DataSource = _BindingSourcePeso;
                _BindingSourcePeso.ResetBindings(false);

                // The delete button is enabled only while there is at least one entry, so
                // EliminarPeso is not offered on an empty grid.
                btnEliminarPeso.Enabled = false;

                if (_PesoBascula.DetallePesoBascula.Count > 0)
                {
                    btnEliminarPeso.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // 2016.DIC.29 - MENSAJE DE USUARIO
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        // 2016.DIC.29 - CONSULTAR DETALLE - FIN

        private void frmEdicionPesoBascula_MultiplesPesos_Load(object sender, EventArgs e)
        {
        }

        private void grdDetallePeso_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnEliminarPeso_Click(object sender, EventArgs e)
        {
            EliminarPeso();
        }

        private void txtPrecioUnitario_TextChanged(object sender, EventArgs e)
        {
            // Reacts to every text change. See AgregarPrecioUnitario for how non-positive or
            // unparsable text is handled.
            AgregarPrecioUnitario();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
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
        /// Creates every control and its layout, and wires the only event handlers these controls
        /// use. Some controls start hidden: the plate, carrier, movement type and exit date/time.
        /// Defaults include serie "001001" and plate "00000000". The NumericBoxes are added to
        /// components, which Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPesoBascula_MultiplesPesosNetos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaTercero = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.txtPesoBruto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarProducto = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.btnLeerPesoBruto = new System.Windows.Forms.Button();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.menuStrip1 = new Ixmezo.Winforms.Controles.MenuStrip();
            this.mnuArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCapturarPeso = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarTransportista = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAceptar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.chkActivaPesoCargado = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtHoraEntrada = new Ixmezo.Winforms.Controles.TextBox();
            this.txtHoraSalida = new Ixmezo.Winforms.Controles.TextBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.txtStatus = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEntrada = new Ixmezo.Winforms.Controles.DateBox();
            this.txtFechaSalida = new Ixmezo.Winforms.Controles.DateBox();
            this.grdDetallePeso = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcIndice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPesoBruto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcQuintales = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcLibras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.Exentos = new Ixmezo.Winforms.Controles.Label();
            this.display = new Ixmezo.Clases.SevenSegmentArray();
            this.panel1 = new Ixmezo.Winforms.Controles.Panel();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.cboTipoMovimiento = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnEliminarPeso = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtPlaca = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombreTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarTransportista = new Ixmezo.Winforms.Controles.Button();
            this.txtTotalRegistros = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtPesoMaximo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtPesoPromedio = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtPesoMinimo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotalQuintales = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotalPesoNeto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotalPrecio = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotalLibras = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtPrecioUnitario = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePeso)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(740, 113);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // lblNumero
            // 
            this.lblNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(688, 116);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(47, 13);
            this.lblNumero.TabIndex = 193;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 200;
            this.label4.Text = "Tercero:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacionTercero
            // 
            this.txtIdentificacionTercero.AcceptsReturn = true;
            this.txtIdentificacionTercero.AutoTab = true;
            this.txtIdentificacionTercero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacionTercero.Location = new System.Drawing.Point(58, 139);
            this.txtIdentificacionTercero.Name = "txtIdentificacionTercero";
            this.txtIdentificacionTercero.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacionTercero.TabIndex = 6;
            this.txtIdentificacionTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacionTercero_KeyDown);
            // 
            // btnBuscaTercero
            // 
            this.btnBuscaTercero.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaTercero.Location = new System.Drawing.Point(386, 137);
            this.btnBuscaTercero.Name = "btnBuscaTercero";
            this.btnBuscaTercero.Size = new System.Drawing.Size(24, 24);
            this.btnBuscaTercero.TabIndex = 198;
            this.btnBuscaTercero.TabStop = false;
            this.btnBuscaTercero.UseVisualStyleBackColor = true;
            this.btnBuscaTercero.Click += new System.EventHandler(this.btnBuscaTercero_Click);
            // 
            // txtNombreTercero
            // 
            this.txtNombreTercero.AcceptsReturn = true;
            this.txtNombreTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTercero.AutoTab = true;
            this.txtNombreTercero.BackColor = System.Drawing.Color.White;
            this.txtNombreTercero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreTercero.Location = new System.Drawing.Point(162, 139);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Size = new System.Drawing.Size(220, 20);
            this.txtNombreTercero.TabIndex = 7;
            this.txtNombreTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTercero_KeyDown);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(495, 112);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(96, 21);
            this.cboPuntosEmision.TabIndex = 324;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(634, 507);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 23);
            this.btnGuardar.TabIndex = 13;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // txtPesoBruto
            // 
            this.txtPesoBruto.AllowNegative = true;
            this.txtPesoBruto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesoBruto.AutoSelectText = true;
            this.txtPesoBruto.AutoTab = true;
            this.txtPesoBruto.BackColor = System.Drawing.Color.White;
            this.txtPesoBruto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPesoBruto.Enabled = false;
            this.txtPesoBruto.EnterFocusColor = System.Drawing.Color.White;
            this.txtPesoBruto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoBruto.ForeColor = System.Drawing.Color.Black;
            this.txtPesoBruto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPesoBruto.Location = new System.Drawing.Point(565, 168);
            this.txtPesoBruto.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.NumericPrecision = 50;
            this.txtPesoBruto.NumericScaleOnFocus = 0;
            this.txtPesoBruto.NumericScaleOnLostFocus = 0;
            this.txtPesoBruto.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPesoBruto.Size = new System.Drawing.Size(91, 26);
            this.txtPesoBruto.TabIndex = 27;
            this.txtPesoBruto.Text = "0";
            this.txtPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoBruto.ZeroIsValid = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(235, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 332;
            this.label10.Text = "Entrada:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(547, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 334;
            this.label11.Text = "Salida:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarProducto.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProducto.Location = new System.Drawing.Point(776, 138);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarProducto.TabIndex = 339;
            this.btnBuscarProducto.TabStop = false;
            this.btnBuscarProducto.UseVisualStyleBackColor = true;
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.AcceptsReturn = true;
            this.txtCodigoProducto.AutoTab = false;
            this.txtCodigoProducto.BackColor = System.Drawing.Color.White;
            this.txtCodigoProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoProducto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoProducto.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoProducto.Location = new System.Drawing.Point(470, 140);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(89, 20);
            this.txtCodigoProducto.TabIndex = 11;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(416, 144);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 338;
            this.label12.Text = "Producto:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProducto
            // 
            this.txtNombreProducto.AcceptsReturn = true;
            this.txtNombreProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProducto.AutoTab = false;
            this.txtNombreProducto.BackColor = System.Drawing.Color.White;
            this.txtNombreProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProducto.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProducto.Location = new System.Drawing.Point(565, 140);
            this.txtNombreProducto.Name = "txtNombreProducto";
            this.txtNombreProducto.Size = new System.Drawing.Size(205, 20);
            this.txtNombreProducto.TabIndex = 12;
            this.txtNombreProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(720, 507);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 23);
            this.btnCancelar.TabIndex = 14;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(636, 113);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 0;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(598, 116);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 341;
            this.label14.Text = "Serie:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(414, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 343;
            this.label6.Text = "Punto Emisión:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLeerPesoBruto
            // 
            this.btnLeerPesoBruto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLeerPesoBruto.Image = ((System.Drawing.Image)(resources.GetObject("btnLeerPesoBruto.Image")));
            this.btnLeerPesoBruto.Location = new System.Drawing.Point(662, 166);
            this.btnLeerPesoBruto.Name = "btnLeerPesoBruto";
            this.btnLeerPesoBruto.Size = new System.Drawing.Size(138, 31);
            this.btnLeerPesoBruto.TabIndex = 326;
            this.btnLeerPesoBruto.Text = "Capturar Peso (F5)";
            this.btnLeerPesoBruto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLeerPesoBruto.UseVisualStyleBackColor = true;
            this.btnLeerPesoBruto.Click += new System.EventHandler(this.btnLeerPesoBruto_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Image = Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimir.Location = new System.Drawing.Point(12, 505);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 26);
            this.btnImprimir.TabIndex = 361;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArchivo});
            this.menuStrip1.Location = new System.Drawing.Point(5, 5);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(798, 24);
            this.menuStrip1.TabIndex = 366;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuArchivo
            // 
            this.mnuArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCapturarPeso,
            this.mnuAgregarTercero,
            this.mnuAgregarTransportista,
            this.mnuAceptar,
            this.mnuGuardar});
            this.mnuArchivo.Name = "mnuArchivo";
            this.mnuArchivo.Size = new System.Drawing.Size(60, 20);
            this.mnuArchivo.Text = "&Archivo";
            // 
            // mnuCapturarPeso
            // 
            this.mnuCapturarPeso.Name = "mnuCapturarPeso";
            this.mnuCapturarPeso.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuCapturarPeso.Size = new System.Drawing.Size(226, 22);
            this.mnuCapturarPeso.Text = "&Capturar Peso";
            this.mnuCapturarPeso.Click += new System.EventHandler(this.mnuCapturarPeso_Click);
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(226, 22);
            this.mnuAgregarTercero.Text = "&Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // mnuAgregarTransportista
            // 
            this.mnuAgregarTransportista.Name = "mnuAgregarTransportista";
            this.mnuAgregarTransportista.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuAgregarTransportista.Size = new System.Drawing.Size(226, 22);
            this.mnuAgregarTransportista.Text = "Agregar &Transportista";
            this.mnuAgregarTransportista.Click += new System.EventHandler(this.mnuAgregarTransportista_Click);
            // 
            // mnuAceptar
            // 
            this.mnuAceptar.Name = "mnuAceptar";
            this.mnuAceptar.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuAceptar.Size = new System.Drawing.Size(226, 22);
            this.mnuAceptar.Text = "Aceptar";
            this.mnuAceptar.Click += new System.EventHandler(this.mnuAceptar_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnuGuardar.Size = new System.Drawing.Size(226, 22);
            this.mnuGuardar.Text = "Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click_1);
            // 
            // chkActivaPesoCargado
            // 
            this.chkActivaPesoCargado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivaPesoCargado.AutoSize = true;
            this.chkActivaPesoCargado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chkActivaPesoCargado.Location = new System.Drawing.Point(491, 170);
            this.chkActivaPesoCargado.Name = "chkActivaPesoCargado";
            this.chkActivaPesoCargado.Size = new System.Drawing.Size(68, 24);
            this.chkActivaPesoCargado.TabIndex = 352;
            this.chkActivaPesoCargado.Tag = "";
            this.chkActivaPesoCargado.Text = "Peso:";
            this.chkActivaPesoCargado.UseVisualStyleBackColor = true;
            this.chkActivaPesoCargado.CheckedChanged += new System.EventHandler(this.chkActivaPesoCargado_CheckedChanged);
            // 
            // txtHoraEntrada
            // 
            this.txtHoraEntrada.AcceptsReturn = true;
            this.txtHoraEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHoraEntrada.AutoTab = false;
            this.txtHoraEntrada.BackColor = System.Drawing.Color.White;
            this.txtHoraEntrada.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtHoraEntrada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoraEntrada.ForeColor = System.Drawing.Color.Black;
            this.txtHoraEntrada.Location = new System.Drawing.Point(374, 112);
            this.txtHoraEntrada.Name = "txtHoraEntrada";
            this.txtHoraEntrada.ReadOnly = true;
            this.txtHoraEntrada.Size = new System.Drawing.Size(34, 20);
            this.txtHoraEntrada.TabIndex = 369;
            this.txtHoraEntrada.Text = "00:00";
            // 
            // txtHoraSalida
            // 
            this.txtHoraSalida.AcceptsReturn = true;
            this.txtHoraSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHoraSalida.AutoTab = false;
            this.txtHoraSalida.BackColor = System.Drawing.Color.White;
            this.txtHoraSalida.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtHoraSalida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoraSalida.ForeColor = System.Drawing.Color.Black;
            this.txtHoraSalida.Location = new System.Drawing.Point(673, 10);
            this.txtHoraSalida.Name = "txtHoraSalida";
            this.txtHoraSalida.ReadOnly = true;
            this.txtHoraSalida.Size = new System.Drawing.Size(36, 20);
            this.txtHoraSalida.TabIndex = 370;
            this.txtHoraSalida.Text = "00:00";
            this.txtHoraSalida.Visible = false;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAceptar.Location = new System.Drawing.Point(548, 507);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 23);
            this.btnAceptar.TabIndex = 371;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Visible = false;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.AcceptsReturn = true;
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.AutoTab = false;
            this.txtStatus.BackColor = System.Drawing.SystemColors.Info;
            this.txtStatus.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtStatus.ForeColor = System.Drawing.Color.Black;
            this.txtStatus.Location = new System.Drawing.Point(12, 482);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(788, 20);
            this.txtStatus.TabIndex = 372;
            // 
            // txtFechaEntrada
            // 
            this.txtFechaEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaEntrada.AutoSelectText = true;
            this.txtFechaEntrada.AutoTab = true;
            this.txtFechaEntrada.BackColor = System.Drawing.Color.White;
            this.txtFechaEntrada.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEntrada.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEntrada.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEntrada.Location = new System.Drawing.Point(292, 112);
            this.txtFechaEntrada.Mask = "00/00/0000";
            this.txtFechaEntrada.Name = "txtFechaEntrada";
            this.txtFechaEntrada.PromptChar = ' ';
            this.txtFechaEntrada.ReadOnly = true;
            this.txtFechaEntrada.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEntrada.TabIndex = 373;
            this.txtFechaEntrada.TabStop = false;
            this.txtFechaEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFechaSalida
            // 
            this.txtFechaSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaSalida.AutoSelectText = true;
            this.txtFechaSalida.AutoTab = true;
            this.txtFechaSalida.BackColor = System.Drawing.Color.White;
            this.txtFechaSalida.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaSalida.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaSalida.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaSalida.Location = new System.Drawing.Point(592, 10);
            this.txtFechaSalida.Mask = "00/00/0000";
            this.txtFechaSalida.Name = "txtFechaSalida";
            this.txtFechaSalida.PromptChar = ' ';
            this.txtFechaSalida.ReadOnly = true;
            this.txtFechaSalida.Size = new System.Drawing.Size(76, 21);
            this.txtFechaSalida.TabIndex = 374;
            this.txtFechaSalida.TabStop = false;
            this.txtFechaSalida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFechaSalida.Visible = false;
            // 
            // grdDetallePeso
            // 
            this.grdDetallePeso.AllowUserToAddRows = false;
            this.grdDetallePeso.AllowUserToDeleteRows = false;
            this.grdDetallePeso.AllowUserToResizeColumns = false;
            this.grdDetallePeso.AllowUserToResizeRows = false;
            this.grdDetallePeso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetallePeso.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetallePeso.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetallePeso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetallePeso.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetallePeso.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetallePeso.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcIndice,
            this.grcPesoBruto,
            this.grcQuintales,
            this.grcLibras});
            this.grdDetallePeso.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetallePeso.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetallePeso.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetallePeso.Location = new System.Drawing.Point(12, 203);
            this.grdDetallePeso.MultiSelect = false;
            this.grdDetallePeso.Name = "grdDetallePeso";
            this.grdDetallePeso.ReadOnly = true;
            this.grdDetallePeso.RowHeadersVisible = false;
            this.grdDetallePeso.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetallePeso.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetallePeso.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetallePeso.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetallePeso.ShowCellToolTips = false;
            this.grdDetallePeso.Size = new System.Drawing.Size(788, 223);
            this.grdDetallePeso.TabIndex = 375;
            this.grdDetallePeso.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetallePeso_CellContentClick);
            // 
            // grcIndice
            // 
            this.grcIndice.DataPropertyName = "Indice";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.grcIndice.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcIndice.HeaderText = "";
            this.grcIndice.Name = "grcIndice";
            this.grcIndice.ReadOnly = true;
            this.grcIndice.Width = 19;
            // 
            // grcPesoBruto
            // 
            this.grcPesoBruto.DataPropertyName = "PesoBruto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.grcPesoBruto.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcPesoBruto.FillWeight = 70F;
            this.grcPesoBruto.HeaderText = "Peso Bruto";
            this.grcPesoBruto.Name = "grcPesoBruto";
            this.grcPesoBruto.ReadOnly = true;
            this.grcPesoBruto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPesoBruto.Width = 65;
            // 
            // grcQuintales
            // 
            this.grcQuintales.DataPropertyName = "Quintales";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N2";
            this.grcQuintales.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcQuintales.FillWeight = 70F;
            this.grcQuintales.HeaderText = "Quintales";
            this.grcQuintales.Name = "grcQuintales";
            this.grcQuintales.ReadOnly = true;
            this.grcQuintales.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcQuintales.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcQuintales.Width = 57;
            // 
            // grcLibras
            // 
            this.grcLibras.DataPropertyName = "Libras";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            dataGridViewCellStyle5.Format = "N2";
            this.grcLibras.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcLibras.HeaderText = "Libras";
            this.grcLibras.Name = "grcLibras";
            this.grcLibras.ReadOnly = true;
            this.grcLibras.Width = 60;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(490, 460);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 13);
            this.label16.TabIndex = 397;
            this.label16.Text = "Quintales:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Exentos
            // 
            this.Exentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exentos.AutoSize = true;
            this.Exentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exentos.Location = new System.Drawing.Point(483, 436);
            this.Exentos.Name = "Exentos";
            this.Exentos.Size = new System.Drawing.Size(61, 13);
            this.Exentos.TabIndex = 395;
            this.Exentos.Text = "Total Peso:";
            this.Exentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // display
            // 
            this.display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.display.ArrayCount = 10;
            this.display.ColorBackground = System.Drawing.Color.Black;
            this.display.ColorDark = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(9)))));
            this.display.ColorLight = System.Drawing.Color.Lime;
            this.display.DecimalShow = true;
            this.display.ElementPadding = new System.Windows.Forms.Padding(6, 4, 4, 4);
            this.display.ElementWidth = 10;
            this.display.ItalicFactor = -0.1F;
            this.display.Location = new System.Drawing.Point(347, 4);
            this.display.Name = "display";
            this.display.Size = new System.Drawing.Size(436, 66);
            this.display.TabIndex = 10;
            this.display.TabStop = false;
            this.display.Value = "0";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.display);
            this.panel1.Location = new System.Drawing.Point(11, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(789, 73);
            this.panel1.TabIndex = 400;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(325, 516);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 402;
            this.label9.Text = "Movimiento:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.Visible = false;
            // 
            // cboTipoMovimiento
            // 
            this.cboTipoMovimiento.AutoTab = false;
            this.cboTipoMovimiento.BackColor = System.Drawing.Color.White;
            this.cboTipoMovimiento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoMovimiento.Enabled = false;
            this.cboTipoMovimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoMovimiento.FormattingEnabled = true;
            this.cboTipoMovimiento.Items.AddRange(new object[] {
            "ENTRADA",
            "SALIDA"});
            this.cboTipoMovimiento.Location = new System.Drawing.Point(394, 508);
            this.cboTipoMovimiento.Name = "cboTipoMovimiento";
            this.cboTipoMovimiento.Size = new System.Drawing.Size(134, 28);
            this.cboTipoMovimiento.TabIndex = 401;
            this.cboTipoMovimiento.TabStop = false;
            this.cboTipoMovimiento.Visible = false;
            // 
            // btnEliminarPeso
            // 
            this.btnEliminarPeso.Location = new System.Drawing.Point(12, 432);
            this.btnEliminarPeso.Name = "btnEliminarPeso";
            this.btnEliminarPeso.Size = new System.Drawing.Size(96, 23);
            this.btnEliminarPeso.TabIndex = 403;
            this.btnEliminarPeso.Text = "&Eliminar Peso";
            this.btnEliminarPeso.UseVisualStyleBackColor = true;
            this.btnEliminarPeso.Click += new System.EventHandler(this.btnEliminarPeso_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(118, 435);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 404;
            this.label5.Text = "Total Registros:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(126, 458);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 406;
            this.label8.Text = "Peso Máximo:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(311, 436);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 408;
            this.label17.Text = "Peso Mínimo:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(302, 459);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 13);
            this.label19.TabIndex = 410;
            this.label19.Text = "Peso Promedio:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(159, 512);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Placa:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // txtPlaca
            // 
            this.txtPlaca.AcceptsReturn = true;
            this.txtPlaca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlaca.AutoTab = true;
            this.txtPlaca.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaca.Location = new System.Drawing.Point(186, 510);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(79, 20);
            this.txtPlaca.TabIndex = 10;
            this.txtPlaca.Text = "00000000";
            this.txtPlaca.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(98, 512);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 357;
            this.label3.Text = "Transportista:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // txtIdentificacionTransportista
            // 
            this.txtIdentificacionTransportista.AcceptsReturn = true;
            this.txtIdentificacionTransportista.AutoTab = true;
            this.txtIdentificacionTransportista.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacionTransportista.Location = new System.Drawing.Point(98, 509);
            this.txtIdentificacionTransportista.Name = "txtIdentificacionTransportista";
            this.txtIdentificacionTransportista.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacionTransportista.TabIndex = 8;
            this.txtIdentificacionTransportista.Visible = false;
            this.txtIdentificacionTransportista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacionTransportista_KeyDown);
            // 
            // txtNombreTransportista
            // 
            this.txtNombreTransportista.AcceptsReturn = true;
            this.txtNombreTransportista.AutoTab = true;
            this.txtNombreTransportista.BackColor = System.Drawing.Color.White;
            this.txtNombreTransportista.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreTransportista.Location = new System.Drawing.Point(98, 510);
            this.txtNombreTransportista.Name = "txtNombreTransportista";
            this.txtNombreTransportista.Size = new System.Drawing.Size(119, 20);
            this.txtNombreTransportista.TabIndex = 9;
            this.txtNombreTransportista.Visible = false;
            this.txtNombreTransportista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTransportista_KeyDown);
            // 
            // btnBuscarTransportista
            // 
            this.btnBuscarTransportista.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarTransportista.Location = new System.Drawing.Point(101, 509);
            this.btnBuscarTransportista.Name = "btnBuscarTransportista";
            this.btnBuscarTransportista.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarTransportista.TabIndex = 356;
            this.btnBuscarTransportista.TabStop = false;
            this.btnBuscarTransportista.UseVisualStyleBackColor = true;
            this.btnBuscarTransportista.Visible = false;
            this.btnBuscarTransportista.Click += new System.EventHandler(this.btnBuscarTransportista_Click);
            // 
            // txtTotalRegistros
            // 
            this.txtTotalRegistros.AcceptsReturn = true;
            this.txtTotalRegistros.AllowNegative = true;
            this.txtTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalRegistros.AutoSelectText = true;
            this.txtTotalRegistros.AutoTab = false;
            this.txtTotalRegistros.BackColor = System.Drawing.Color.White;
            this.txtTotalRegistros.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalRegistros.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalRegistros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalRegistros.ForeColor = System.Drawing.Color.Black;
            this.txtTotalRegistros.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalRegistros.Location = new System.Drawing.Point(203, 432);
            this.txtTotalRegistros.MaxLength = 9;
            this.txtTotalRegistros.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtTotalRegistros.Name = "txtTotalRegistros";
            this.txtTotalRegistros.NumericPrecision = 50;
            this.txtTotalRegistros.NumericScaleOnFocus = 2;
            this.txtTotalRegistros.NumericScaleOnLostFocus = 2;
            this.txtTotalRegistros.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTotalRegistros.ReadOnly = true;
            this.txtTotalRegistros.Size = new System.Drawing.Size(90, 20);
            this.txtTotalRegistros.TabIndex = 411;
            this.txtTotalRegistros.Text = "0.00";
            this.txtTotalRegistros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalRegistros.ZeroIsValid = true;
            // 
            // txtPesoMaximo
            // 
            this.txtPesoMaximo.AcceptsReturn = true;
            this.txtPesoMaximo.AllowNegative = true;
            this.txtPesoMaximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesoMaximo.AutoSelectText = true;
            this.txtPesoMaximo.AutoTab = false;
            this.txtPesoMaximo.BackColor = System.Drawing.Color.White;
            this.txtPesoMaximo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPesoMaximo.EnterFocusColor = System.Drawing.Color.White;
            this.txtPesoMaximo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoMaximo.ForeColor = System.Drawing.Color.Black;
            this.txtPesoMaximo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPesoMaximo.Location = new System.Drawing.Point(203, 456);
            this.txtPesoMaximo.MaxLength = 9;
            this.txtPesoMaximo.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPesoMaximo.Name = "txtPesoMaximo";
            this.txtPesoMaximo.NumericPrecision = 50;
            this.txtPesoMaximo.NumericScaleOnFocus = 2;
            this.txtPesoMaximo.NumericScaleOnLostFocus = 2;
            this.txtPesoMaximo.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPesoMaximo.ReadOnly = true;
            this.txtPesoMaximo.Size = new System.Drawing.Size(90, 20);
            this.txtPesoMaximo.TabIndex = 412;
            this.txtPesoMaximo.Text = "0.00";
            this.txtPesoMaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoMaximo.ZeroIsValid = true;
            // 
            // txtPesoPromedio
            // 
            this.txtPesoPromedio.AcceptsReturn = true;
            this.txtPesoPromedio.AllowNegative = true;
            this.txtPesoPromedio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesoPromedio.AutoSelectText = true;
            this.txtPesoPromedio.AutoTab = false;
            this.txtPesoPromedio.BackColor = System.Drawing.Color.White;
            this.txtPesoPromedio.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPesoPromedio.EnterFocusColor = System.Drawing.Color.White;
            this.txtPesoPromedio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoPromedio.ForeColor = System.Drawing.Color.Black;
            this.txtPesoPromedio.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPesoPromedio.Location = new System.Drawing.Point(387, 456);
            this.txtPesoPromedio.MaxLength = 9;
            this.txtPesoPromedio.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPesoPromedio.Name = "txtPesoPromedio";
            this.txtPesoPromedio.NumericPrecision = 50;
            this.txtPesoPromedio.NumericScaleOnFocus = 2;
            this.txtPesoPromedio.NumericScaleOnLostFocus = 2;
            this.txtPesoPromedio.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPesoPromedio.ReadOnly = true;
            this.txtPesoPromedio.Size = new System.Drawing.Size(90, 20);
            this.txtPesoPromedio.TabIndex = 414;
            this.txtPesoPromedio.Text = "0.00";
            this.txtPesoPromedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoPromedio.ZeroIsValid = true;
            // 
            // txtPesoMinimo
            // 
            this.txtPesoMinimo.AcceptsReturn = true;
            this.txtPesoMinimo.AllowNegative = true;
            this.txtPesoMinimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesoMinimo.AutoSelectText = true;
            this.txtPesoMinimo.AutoTab = false;
            this.txtPesoMinimo.BackColor = System.Drawing.Color.White;
            this.txtPesoMinimo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPesoMinimo.EnterFocusColor = System.Drawing.Color.White;
            this.txtPesoMinimo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoMinimo.ForeColor = System.Drawing.Color.Black;
            this.txtPesoMinimo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPesoMinimo.Location = new System.Drawing.Point(387, 433);
            this.txtPesoMinimo.MaxLength = 9;
            this.txtPesoMinimo.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPesoMinimo.Name = "txtPesoMinimo";
            this.txtPesoMinimo.NumericPrecision = 50;
            this.txtPesoMinimo.NumericScaleOnFocus = 2;
            this.txtPesoMinimo.NumericScaleOnLostFocus = 2;
            this.txtPesoMinimo.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPesoMinimo.ReadOnly = true;
            this.txtPesoMinimo.Size = new System.Drawing.Size(90, 20);
            this.txtPesoMinimo.TabIndex = 413;
            this.txtPesoMinimo.Text = "0.00";
            this.txtPesoMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoMinimo.ZeroIsValid = true;
            // 
            // txtTotalQuintales
            // 
            this.txtTotalQuintales.AcceptsReturn = true;
            this.txtTotalQuintales.AllowNegative = true;
            this.txtTotalQuintales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalQuintales.AutoSelectText = true;
            this.txtTotalQuintales.AutoTab = false;
            this.txtTotalQuintales.BackColor = System.Drawing.Color.White;
            this.txtTotalQuintales.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalQuintales.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalQuintales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalQuintales.ForeColor = System.Drawing.Color.Black;
            this.txtTotalQuintales.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalQuintales.Location = new System.Drawing.Point(547, 456);
            this.txtTotalQuintales.MaxLength = 9;
            this.txtTotalQuintales.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtTotalQuintales.Name = "txtTotalQuintales";
            this.txtTotalQuintales.NumericPrecision = 50;
            this.txtTotalQuintales.NumericScaleOnFocus = 2;
            this.txtTotalQuintales.NumericScaleOnLostFocus = 2;
            this.txtTotalQuintales.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTotalQuintales.ReadOnly = true;
            this.txtTotalQuintales.Size = new System.Drawing.Size(90, 20);
            this.txtTotalQuintales.TabIndex = 416;
            this.txtTotalQuintales.Text = "0.00";
            this.txtTotalQuintales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQuintales.ZeroIsValid = true;
            // 
            // txtTotalPesoNeto
            // 
            this.txtTotalPesoNeto.AcceptsReturn = true;
            this.txtTotalPesoNeto.AllowNegative = true;
            this.txtTotalPesoNeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPesoNeto.AutoSelectText = true;
            this.txtTotalPesoNeto.AutoTab = false;
            this.txtTotalPesoNeto.BackColor = System.Drawing.Color.White;
            this.txtTotalPesoNeto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalPesoNeto.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalPesoNeto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPesoNeto.ForeColor = System.Drawing.Color.Black;
            this.txtTotalPesoNeto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalPesoNeto.Location = new System.Drawing.Point(547, 433);
            this.txtTotalPesoNeto.MaxLength = 9;
            this.txtTotalPesoNeto.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtTotalPesoNeto.Name = "txtTotalPesoNeto";
            this.txtTotalPesoNeto.NumericPrecision = 50;
            this.txtTotalPesoNeto.NumericScaleOnFocus = 2;
            this.txtTotalPesoNeto.NumericScaleOnLostFocus = 2;
            this.txtTotalPesoNeto.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTotalPesoNeto.ReadOnly = true;
            this.txtTotalPesoNeto.Size = new System.Drawing.Size(90, 20);
            this.txtTotalPesoNeto.TabIndex = 415;
            this.txtTotalPesoNeto.Text = "0.00";
            this.txtTotalPesoNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPesoNeto.ZeroIsValid = true;
            // 
            // txtTotalPrecio
            // 
            this.txtTotalPrecio.AcceptsReturn = true;
            this.txtTotalPrecio.AllowNegative = true;
            this.txtTotalPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPrecio.AutoSelectText = true;
            this.txtTotalPrecio.AutoTab = false;
            this.txtTotalPrecio.BackColor = System.Drawing.Color.White;
            this.txtTotalPrecio.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalPrecio.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalPrecio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPrecio.ForeColor = System.Drawing.Color.Black;
            this.txtTotalPrecio.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalPrecio.Location = new System.Drawing.Point(710, 455);
            this.txtTotalPrecio.MaxLength = 9;
            this.txtTotalPrecio.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtTotalPrecio.Name = "txtTotalPrecio";
            this.txtTotalPrecio.NumericPrecision = 50;
            this.txtTotalPrecio.NumericScaleOnFocus = 2;
            this.txtTotalPrecio.NumericScaleOnLostFocus = 2;
            this.txtTotalPrecio.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTotalPrecio.ReadOnly = true;
            this.txtTotalPrecio.Size = new System.Drawing.Size(90, 20);
            this.txtTotalPrecio.TabIndex = 420;
            this.txtTotalPrecio.Text = "0.00";
            this.txtTotalPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPrecio.ZeroIsValid = true;
            // 
            // txtTotalLibras
            // 
            this.txtTotalLibras.AcceptsReturn = true;
            this.txtTotalLibras.AllowNegative = true;
            this.txtTotalLibras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalLibras.AutoSelectText = true;
            this.txtTotalLibras.AutoTab = false;
            this.txtTotalLibras.BackColor = System.Drawing.Color.White;
            this.txtTotalLibras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalLibras.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotalLibras.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalLibras.ForeColor = System.Drawing.Color.Black;
            this.txtTotalLibras.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalLibras.Location = new System.Drawing.Point(710, 432);
            this.txtTotalLibras.MaxLength = 9;
            this.txtTotalLibras.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtTotalLibras.Name = "txtTotalLibras";
            this.txtTotalLibras.NumericPrecision = 50;
            this.txtTotalLibras.NumericScaleOnFocus = 2;
            this.txtTotalLibras.NumericScaleOnLostFocus = 2;
            this.txtTotalLibras.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTotalLibras.ReadOnly = true;
            this.txtTotalLibras.Size = new System.Drawing.Size(90, 20);
            this.txtTotalLibras.TabIndex = 419;
            this.txtTotalLibras.Text = "0.00";
            this.txtTotalLibras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalLibras.ZeroIsValid = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(663, 459);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 418;
            this.label2.Text = "Total $:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(641, 435);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 417;
            this.label7.Text = "Total Libras:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrecioUnitario
            // 
            this.txtPrecioUnitario.AllowNegative = true;
            this.txtPrecioUnitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecioUnitario.AutoSelectText = true;
            this.txtPrecioUnitario.AutoTab = true;
            this.txtPrecioUnitario.BackColor = System.Drawing.Color.White;
            this.txtPrecioUnitario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPrecioUnitario.EnterFocusColor = System.Drawing.Color.White;
            this.txtPrecioUnitario.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecioUnitario.ForeColor = System.Drawing.Color.Black;
            this.txtPrecioUnitario.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPrecioUnitario.Location = new System.Drawing.Point(386, 168);
            this.txtPrecioUnitario.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtPrecioUnitario.Name = "txtPrecioUnitario";
            this.txtPrecioUnitario.NumericPrecision = 50;
            this.txtPrecioUnitario.NumericScaleOnFocus = 2;
            this.txtPrecioUnitario.NumericScaleOnLostFocus = 2;
            this.txtPrecioUnitario.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPrecioUnitario.Size = new System.Drawing.Size(95, 26);
            this.txtPrecioUnitario.TabIndex = 421;
            this.txtPrecioUnitario.Text = "0.00";
            this.txtPrecioUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecioUnitario.ZeroIsValid = true;
            this.txtPrecioUnitario.TextChanged += new System.EventHandler(this.txtPrecioUnitario_TextChanged);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(232, 171);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(149, 20);
            this.label13.TabIndex = 422;
            this.label13.Text = "Precio Unitario (Kg):";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmEdicionPesoBascula_MultiplesPesosNetos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(808, 535);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtPrecioUnitario);
            this.Controls.Add(this.txtTotalPrecio);
            this.Controls.Add(this.txtTotalLibras);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTotalQuintales);
            this.Controls.Add(this.txtTotalPesoNeto);
            this.Controls.Add(this.txtPesoPromedio);
            this.Controls.Add(this.txtPesoMinimo);
            this.Controls.Add(this.txtPesoMaximo);
            this.Controls.Add(this.txtTotalRegistros);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnEliminarPeso);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboTipoMovimiento);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Exentos);
            this.Controls.Add(this.txtFechaSalida);
            this.Controls.Add(this.txtFechaEntrada);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.txtHoraSalida);
            this.Controls.Add(this.txtHoraEntrada);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtIdentificacionTransportista);
            this.Controls.Add(this.btnBuscarTransportista);
            this.Controls.Add(this.txtNombreTransportista);
            this.Controls.Add(this.chkActivaPesoCargado);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtPesoBruto);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtNombreProducto);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnLeerPesoBruto);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtIdentificacionTercero);
            this.Controls.Add(this.btnBuscaTercero);
            this.Controls.Add(this.txtNombreTercero);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPlaca);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.grdDetallePeso);
            this.Name = "frmEdicionPesoBascula_MultiplesPesosNetos";
            this.TabText = "Peso de Báscula";
            this.Text = "Peso de Báscula";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEdicionPesoBascula_FormClosing);
            this.Load += new System.EventHandler(this.frmEdicionPesoBascula_MultiplesPesos_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePeso)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Signature used by Invoke to call the scale handlers again on the UI thread with the same
        /// string.
        /// </summary>
        internal delegate void StringDelegate(string data);
    }
}
