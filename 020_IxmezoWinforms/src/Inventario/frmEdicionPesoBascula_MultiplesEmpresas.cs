  /*
   * Records a truck weighing at a scale. It reads live weight frames from the first registered
   * scale and shows them on a seven-segment display, and the user captures that reading as the
   * gross weight or the tare of a PesoBascula business record. The constructor picks the scale,
   * builds the record in add or modify mode, loads issuing points and numbering, subscribes to the
   * scale utility's status and data events, and then opens it. OnClosed closes that utility.
   * Party, carrier and product lookups fill both the record and the text boxes, and weight text
   * changes flow back into the record to refresh net weight, quintals and entry and exit times.
   * Guardar checks the input by mode and weight type, saves through PesosBascula, prints the
   * voucher and hands the id back through OkReturn and ValReturn.
   */
  #region UsingDirectives

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using PesoBascula = Ixmezo.Negocio.Inventario.PesoBascula;
using Bascula = Ixmezo.Entidades.Bascula;
using Tercero = Ixmezo.Entidades.Tercero;

#endregion UsingDirectives

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// A modal editing dialog. After it closes, the caller reads OkReturn and ValReturn, which are
    /// set by Guardar after a save or by Aceptar without one.
    /// </summary>
    public class frmEdicionPesoBascula_MultiplesEmpresas : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// The business record edited by the form. Every lookup, weight change and combo change
        /// writes into it, and its Modo decides add versus modify behaviour in the constructor,
        /// CapturarDato, BorrarPesos, ConsultarNumeracion and Guardar.
        /// </summary>
        private PesoBascula _PesoBascula;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        public Ixmezo.Winforms.Controles.TextBox txtPlaca;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacionTercero;
        private Ixmezo.Winforms.Controles.Button btnBuscaTercero;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTercero;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.NumericBox txtTara;
        private Ixmezo.Winforms.Controles.NumericBox txtPesoBruto;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.Button btnBuscarProducto;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoProducto;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProducto;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.NumericBox txtPesoNeto;
        private Ixmezo.Winforms.Controles.NumericBox txtPesoQuintales;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.CheckBox chkActivaPesoCargado;
        private Ixmezo.Winforms.Controles.CheckBox chkActivaPesoVacio;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacionTransportista;
        private Ixmezo.Winforms.Controles.Button btnBuscarTransportista;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTransportista;
        private System.Windows.Forms.Button btnLeerTara;
        private System.Windows.Forms.Button btnLeerPesoBruto;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivo;
        private System.Windows.Forms.ToolStripMenuItem mnuCapturarPeso;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTransportista;
        private Ixmezo.Winforms.Controles.Panel panel1;
        private Ixmezo.Clases.SevenSegmentArray display;
        public Ixmezo.Winforms.Controles.TextBox txtHoraEntrada;
        public Ixmezo.Winforms.Controles.TextBox txtHoraSalida;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private System.Windows.Forms.ToolStripMenuItem mnuAceptar;
        private System.Windows.Forms.ToolStripMenuItem mnuGuardar;
        public Ixmezo.Winforms.Controles.TextBox txtStatus;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEntrada;
        public Ixmezo.Winforms.Controles.DateBox txtFechaSalida;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoMovimiento;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoPeso;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label label17;
        private System.Windows.Forms.ToolStripMenuItem mnuPesoBruto;
        private System.Windows.Forms.ToolStripMenuItem mnuTara;
        /// <summary>
        /// Holds digits from a frame whose terminator has not arrived yet. _OnDataReceived joins
        /// them to the next chunk and resets this field to null after each completed frame.
        /// </summary>
        private string partialLine = null;
        private string lastLine = null;
        
        public bool BotonAceptar = false;
      
        /// <summary>
        /// Scale settings. The default instance stays when no scale is registered. Its
        /// PosicionInicialPeso and PosicionFinalPeso pick which digits of each frame form the
        /// displayed weight.
        /// </summary>
        private Bascula _Bascula = new Bascula();
       
        private System.ComponentModel.IContainer components = null;

        #region frmPesoBascula

        /// <summary>
        /// The call order here matters. InitializeComponent must create the controls before
        /// anything touches them, and ConsultarPuntosEmision must set the combo's Tag to a bool
        /// before cboPuntosEmision_SelectedIndexChanged runs, because that handler casts Tag. Any
        /// exception is shown in a message box and leaves the form partly set up.
        /// </summary>
        public frmEdicionPesoBascula_MultiplesEmpresas(Modo modo)

        {
            
                        try
            {

                // When no scale exists the default record is kept, and the check further below
                // shows the message and closes the form.
                List<Bascula> basculas = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo();
                // The first scale in code order is used, which matches the scale opened further
                // below.
                if (basculas.Count > 0)
                    _Bascula = basculas[0];
                // The record is built around the chosen scale and the requested mode.
                _PesoBascula = new PesoBascula(_Bascula, modo);
                
                _PesoBascula.Modo = modo;

                // Creates and wires all controls. Every line that touches a control must follow
                // this call.
                InitializeComponent();
                // Binds the issuing points while Tag is false, so SelectedIndexChanged events
                // raised by the binding are ignored. The method then sets Tag to true.
                ConsultarPuntosEmision();

                ConsultarPuntosEmision();
                // Binding ran while the handler was muted, so this call loads the numbering for
                // the point that ended up selected.
                cboPuntosEmision_SelectedIndexChanged(this, null);
                // Moving from no selection to index 0 raises
                // cboTipoMovimiento_SelectedIndexChanged. That handler writes ENTRADA into the
                // record and colours the display.
                cboTipoMovimiento.SelectedIndex = 0;


                // Add mode locks serie and number because the number comes from the issuing
                // point's numbering. Only the gross-weight capture button is shown.
                if (_PesoBascula.Modo.Equals(Modo.Adicionar))
                {
                    TabText = "Agregar Peso";
                    txtSerie.Enabled = false;
                    txtNumero.Enabled = false;

                    cboTipoMovimiento.SelectedIndex = 0;
                    // Index 0 is BRUTO. Its handler enables only the gross-weight checkbox.
                    cboTipoPeso.SelectedIndex = 0;
                    btnLeerPesoBruto.Visible = true;
                    btnLeerTara.Visible = false;
                    display.ColorLight = Color.Lime;
                    // Pre-fills party, carrier and product from configured defaults, each by id.
                    ConfigurarParametros();
                    txtPlaca.Focus();
                }
                else
                {
                    // Modify mode lets the user type serie and number and press Enter to load an
                    // existing record through txtNumero_KeyDown.
                    TabText = "Modificar Peso";
                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                    // Index 1 selects SALIDA and TARA. The weight type is then locked, so the tare
                    // is the weight expected to be completed.
                    cboTipoMovimiento.SelectedIndex = 1;
                    cboTipoPeso.SelectedIndex = 1;
                    cboTipoPeso.Enabled = false;
                    btnLeerPesoBruto.Visible = false;
                    btnLeerTara.Visible = true;
                    btnImprimir.Visible = true;
                  
                    // Red matches the colour ConfigurarTipoMovimiento uses for any movement other
                    // than ENTRADA.
                    display.ColorLight = Color.Red;
                    txtNumero.Focus();
                }

                // Shows the entry and exit dates and times as the record formats them.
                ConfigurarFechaHora(_PesoBascula);


                // The scale list is read again. When it has rows, the first one is the same scale
                // held in _Bascula.
                List<Bascula> basculaCon = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo();
                if (basculaCon.Count > 0)
                {
                    // The scale utility is reached through its Instance property. Both handlers
                    // check InvokeRequired, so the utility may raise its events from any thread.
                    Ixmezo.Utilitarios.Bascula basculaUtils = Ixmezo.Utilitarios.Bascula.Instance;

                    basculaUtils.StatusChanged += new Ixmezo.Utilitarios.Bascula.EventHandler(OnStatusChanged);
                    basculaUtils.DataReceived += new Ixmezo.Utilitarios.Bascula.EventHandler(_OnDataReceived);
                    // Opening comes after the subscriptions, so the first status and data events
                    // already reach the form.
                    basculaUtils.Open(basculaCon[0]);
                }
                else
                {
                    // Without a scale the form cannot capture weights, so it reports the problem
                    // and closes itself from the constructor.
                    MessageBox.Show("No existen básculas registradas en el sistema...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets a caller show the Aceptar button. Aceptar closes the dialog with the current record
        /// id and does not save.
        /// </summary>
        public void ActivarBotonAceptar()
        {
            btnAceptar.Visible = true;
        }

        /// <summary>
        /// Each default id greater than zero is looked up with orden 0, which searches by id.
        /// BuscarTercero also loads the party as carrier, so the carrier lookup runs afterwards and
        /// a configured carrier replaces that choice.
        /// </summary>
        private void ConfigurarParametros()
        {
            if (Ixmezo.Entorno.Variables.Parametros.Tercero_Peso_Bascula > 0)
            {
                BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Tercero_Peso_Bascula.ToString(), 0);
            }

            if (Ixmezo.Entorno.Variables.Parametros.Transportista_Peso_Bascula > 0)
            {
                BuscarTransportista(Ixmezo.Entorno.Variables.Parametros.Transportista_Peso_Bascula.ToString(), 0);
            }

            if(Ixmezo.Entorno.Variables.Parametros.Producto_Peso_Bascula > 0)
            {
                BuscarProducto(Ixmezo.Entorno.Variables.Parametros.Producto_Peso_Bascula.ToString(), 0);
            }
        }

        /// <summary>
        /// Copies the four date and time strings the record formats into the read-only boxes. It is
        /// called again after every weight change because assigning a weight can change those
        /// times.
        /// </summary>
        private void ConfigurarFechaHora(PesoBascula pesoBascula)
        {
            txtFechaEntrada.Text = pesoBascula.ObtenerFechaEntrada();
            txtHoraEntrada.Text = pesoBascula.ObtenerHoraEntrada();
            txtFechaSalida.Text = pesoBascula.ObtenerFechaSalida();
            txtHoraSalida.Text = pesoBascula.ObtenerHoraSalida();
        }

        /// <summary>
        /// Called off the UI thread, it re-invokes itself through Invoke and waits, so txtStatus is
        /// only written on the thread that owns it.
        /// </summary>
        public void OnStatusChanged(string status)
        {
            if (this.InvokeRequired)
                this.Invoke(new StringDelegate(OnStatusChanged), new object[] { status });
            else
                txtStatus.Text = status;
        }

        /// <summary>
        /// Shared by both scale event handlers to marshal their string argument onto the UI thread.
        /// </summary>
        internal delegate void StringDelegate(string data);

        /// <summary>
        /// Splits each received chunk into frames at a carriage return, a line feed or '=', keeps
        /// only the digits of each frame and shows a slice of them. For example, frame digits
        /// 00123450 with PosicionInicialPeso 1 and PosicionFinalPeso 6 give a length of 8, which is
        /// more than 7, so Substring(1,6) yields 012345 and the display shows 12345.
        /// </summary>
        public void _OnDataReceived(string dataIn)
        {
            if (this.InvokeRequired)
                this.Invoke(new StringDelegate(_OnDataReceived), new object[] { dataIn });
            else
            {
                int i;
                string stringIn;

                // Logs the raw chunk before any splitting, so the log shows exactly what the scale
                // sent.
                Log.Escribir("DataIn: " + dataIn);

                // The search order is carriage return first, then line feed, then '='. When a
                // chunk has a carriage return, the split happens there even if a line feed comes
                // earlier, and PrepareData then strips the line feed from the piece.
                while ((dataIn.Length > 0) && (((i = dataIn.IndexOf('\r')) != -1) || ((i = dataIn.IndexOf('\n')) != -1) || ((i = dataIn.IndexOf('=')) != -1)))
                {
                    stringIn = dataIn.Substring(0, i);
                    // Removes the frame together with its terminator, so the loop moves forward
                    // and ends when no terminator remains.
                    dataIn = dataIn.Remove(0, i + 1);

                    Log.Escribir("StringIn: " + stringIn);

                    // With no carried-over digits, the frame starts from an empty string.
                    if (partialLine == null)
                    {
                        partialLine = "";
                    }

                    if (partialLine != null)
                    {
                        // Digits of this piece are appended to any digits carried over from the
                        // previous chunk, so a frame split across two events is rebuilt whole.
                        partialLine += PrepareData(stringIn);

                        // Frames with no more than PosicionInicialPeso plus PosicionFinalPeso digits
                        // are discarded, and the display keeps its last value. This guards the
                        // Substring below against reading past the end.
                        if (partialLine.Length > _Bascula.PosicionInicialPeso + _Bascula.PosicionFinalPeso)
                        {
                            
                            Log.Escribir("Value: "+ partialLine);
                            // PosicionFinalPeso is used as a length, not an end index. Converting
                            // to an integer drops leading zeros, so 012345 shows as 12345.
                            display.Value = Convert.ToInt32(partialLine.Substring(_Bascula.PosicionInicialPeso,_Bascula.PosicionFinalPeso)).ToString();
                        }

                        // Reset after every frame, shown or not, so digits never leak into the
                        // next frame.
                        partialLine = null;
                    }
                }

                // Text after the last terminator is an incomplete frame. Its digits are kept for
                // the next event. For example, chunks "0012" and then "3450" plus a carriage
                // return together give the frame 00123450.
                if (dataIn.Length > 0)
                {
                    partialLine = AddData(dataIn);
                }
            }
        }

        /// <summary>
        /// Returns the carried digits followed by the digits of the new text, or only the new
        /// digits when nothing is carried.
        /// </summary>
        private string AddData(string StringIn)
        {
            string ResultStr = PrepareData(StringIn);

            if (partialLine != null)
            {
                partialLine += ResultStr;
                return partialLine;
            }
            else
                return ResultStr;
        }

        /// <summary>
        /// Keeps only the ASCII digits 0 to 9. Signs, decimal points, letters, spaces and control
        /// characters are dropped, so "-12.5" becomes "125" and an empty or digit-free string gives
        /// "".
        /// </summary>
        private string PrepareData(string StringIn)
        {
            string[] byteNames = new string[] { "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "TAB", "LF", "VT", "FF", "CR", "SO", "SI", "DLE", "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US", "Space" };

            string ResultStr = "";

            foreach (char _char in StringIn)
            {
                if (_char >= '0' && (int)_char <= '9')
                    ResultStr += _char.ToString();
            }
            return ResultStr;
        }

        /// <summary>
        /// Closes the scale utility when the form closes. Any exception is swallowed, and
        /// base.OnClosed runs only when Close returns normally.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            try
            {
                Ixmezo.Utilitarios.Bascula basculaUtils = Ixmezo.Utilitarios.Bascula.Instance;
                basculaUtils.Close();
                basculaUtils = null;
                base.OnClosed(e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cuts a fixed-length field out of a line. With aplicarcadenainicio set, the field starts
        /// right after the first occurrence of cadenainicio; otherwise it starts at inicio. For
        /// example, line "ABC=001234" with marker "=" and length 6 gives position 3, start 4 and
        /// the value "001234". A missing marker, a range past the end or a null line all surface as
        /// the same "Error de lectura de datos." exception.
        /// </summary>
        public static string ObtenerDatos(string linea, bool aplicarcadenainicio, string cadenainicio, int inicio, int longitud)
        {
            string valor = "";
            try
            {
                if (aplicarcadenainicio)
                {
                    int posicion = linea.IndexOf(cadenainicio);
                    if (posicion < 0)
                        throw new Exception("Error de lectura de datos.");
                    inicio = posicion + cadenainicio.Length;
                    valor = linea.Substring(inicio, longitud);                   
                }
                else
                {
                    valor = linea.Substring(inicio, longitud);


                }

            }
            catch 
            {
                throw new Exception("Error de lectura de datos.");
            }
            return valor;
        }

       
        /// <summary>
        /// Copies the displayed scale reading into the gross or tare box, chosen by the cboTipoPeso
        /// text and not by which button was pressed. When that box already holds a weight above
        /// zero, the user must confirm the replacement. Writing the box raises its TextChanged
        /// handler, which also updates the record, totals and times. Non-numeric box text makes
        /// Convert.ToDecimal throw, and the message box reports it.
        /// </summary>
        private void CapturarDato()
        {
            try
            {
                // The display holds the last reading accepted by _OnDataReceived, or "0" until a
                // valid frame arrives.
                string dato = display.Value;
                string respuesta = null;

                if (cboTipoPeso.Text.ToUpper().Equals("BRUTO"))
                {
                    if (Convert.ToDecimal(txtPesoBruto.Text) > 0)
                    {
                        // The DialogResult name is turned into a string and compared with "Yes"
                        // and "No".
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

                                // BorrarPesos runs before the write, so an add-mode record never
                                // holds both weights. Guardar rejects an add-mode save that has
                                // both.
                                BorrarPesos();

                                txtPesoBruto.Text = dato;
                                _PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));
                                ConfigurarFechaHora(_PesoBascula);
                            }
                            else
                            {
                                BorrarPesos();

                                txtPesoBruto.Text = dato;
                                _PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));
                                ConfigurarFechaHora(_PesoBascula);
                            }
                        }
                    }
                    else
                    {
                        // No existing gross weight, so the reading is written without asking.
                        BorrarPesos();

                        txtPesoBruto.Text = dato;
                        _PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));
                        ConfigurarFechaHora(_PesoBascula);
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

                                BorrarPesos();

                                txtTara.Text = dato;
                                _PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));
                                ConfigurarFechaHora(_PesoBascula);
                            }
                            else
                            {
                                BorrarPesos();
                                txtTara.Text = dato;
                                _PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));
                                ConfigurarFechaHora(_PesoBascula);
                            }
                        }
                    }
                    else
                    {
                        // No existing tare, so the reading is written without asking.
                        BorrarPesos();
                        txtTara.Text = dato;
                        _PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));
                        ConfigurarFechaHora(_PesoBascula);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zeroes both weight boxes only in add mode. In modify mode the stored weight is kept so
        /// the pair can be completed and the net weight computed. Each "0" raises TextChanged,
        /// which also writes zero into the record.
        /// </summary>
        private void BorrarPesos()
        {
            if (_PesoBascula.Modo.Equals(Modo.Adicionar))
            {
                txtPesoBruto.Text = "0";
                txtTara.Text = "0";
            }
        }
        #endregion frmPesoBascula

        #region Funciones

        /// <summary>
        /// Tag is false while the data source is bound, so cboPuntosEmision_SelectedIndexChanged
        /// ignores the binding's own events. If the query throws, Tag stays false and later
        /// selections are ignored too.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
                // Only the points of the current establishment, in code order. SelectedValue then
                // holds the PuntoEmisionId.
                cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the next document number for the point through ObtenerNumeracionSinActualizar. Add
        /// mode shows that number, and modify mode keeps showing the loaded record's number.
        /// Guardar saves whatever number the box holds.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Documento.PesoBascula, puntoEmisionId);                

                if (_PesoBascula.Modo.Equals(Modo.Adicionar))
                {
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _PesoBascula.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Funciones

        #region Eventos del Controlador

        /// <summary>
        /// orden selects the search: 0 by id, 1 by code pattern, 2 by identification pattern, 3 by
        /// name pattern. Any other value keeps the blank Tercero, which is not null. A null result
        /// leaves the form and the record as they were. Orden 0 with non-numeric text throws in
        /// Convert.ToInt32, and the message box shows the error.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
               
                Tercero tercero = new Tercero();

                switch (orden)
                {
                    case 0:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                if (tercero != null)
                {
                    _PesoBascula.AsignarTercero(tercero.TerceroId);
                    txtIdentificacionTercero.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;
                    //Buscamos el transportista del conductor
                    txtIdentificacionTransportista.Focus();
                    // Looks up the same party id as carrier, which fills the carrier boxes and the
                    // plate from that party's own vehicle links.
                    BuscarTransportista(tercero.TerceroId.ToString(), 0);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same search modes as BuscarTercero. The match is written into the record as
        /// carrier and shown, and the plate comes from the carrier's first vehicle link when one
        /// exists.
        /// </summary>
        private void BuscarTransportista(string cadbus, int orden)
        {
            try
            {
 
                Tercero tercero = new Tercero();

                switch (orden)
                {
                    case 0:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                if (tercero != null)
                {
                    _PesoBascula.AsignarTransportista(tercero.TerceroId);
                    txtIdentificacionTransportista.Text = tercero.Identificacion;
                    txtNombreTransportista.Text = tercero.Nombre;
                    // The plate comes from the vehicles of the carrier just chosen. Only the first
                    // link is used.
                    List<Ixmezo.Entidades.TerceroTransportista> transportistasTercero = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(tercero.TerceroId);
                    if (transportistasTercero.Count > 0)
                    {
                        txtPlaca.Text = transportistasTercero[0].Placa;
                    }

                    // Focus moves to the plate so the user can check or overwrite the suggested
                    // value.
                    txtPlaca.Focus();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 0 takes the first product returned by Consultar for the id, 1 searches by code and
        /// 2 by name. When the list is empty or a search returns null, the indexing or the
        /// ProductoId read throws, the message box shows it, and the record and boxes stay
        /// unchanged.
        /// </summary>
        public void BuscarProducto(string cadbus, int orden)
        {
            try
            {
                string cadena = "0";
                Producto producto = new Producto();

                switch (orden)
                {
                    case 0:
                        producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                        break;
                    case 1:
                        producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                        break;
                    case 2:
                        producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
                        break;
                }


                // The record is updated before the boxes, so a failure in AsignarProducto leaves
                // the old code and name shown.
                _PesoBascula.AsignarProducto(producto.ProductoId);
                txtCodigoProducto.Text = producto.Codigo;
                txtNombreProducto.Text = producto.Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Called from the gross box's TextChanged handler. It stores the value and refreshes net
        /// weight and quintals, and a rejection from the record is shown in a message box.
        /// </summary>
        private void AsignarPesoBruto(Decimal pesoBruto)
        {
            try
            {
                _PesoBascula.AsignarPesoBruto(pesoBruto);
                MostrarTotal();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The tare version of AsignarPesoBruto. It stores the value and refreshes the derived
        /// totals.
        /// </summary>
        private void AsignarTara(Decimal tara)
        {
            try
            {
                _PesoBascula.AsignarTara(tara);
                MostrarTotal();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the net weight and quintals as computed by the record. This form only displays
        /// those values and never calculates them.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                txtPesoNeto.Text = _PesoBascula.PesoNeto.ToString();
                txtPesoQuintales.Text = _PesoBascula.Quintales.ToString();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 0 empties the record and every box, as done after a save. orden 1 copies a loaded
        /// record into the boxes after BuscarPesoBascula. Other values do nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    
                    // The record is cleared first, so MostrarTotal shows its reset totals before
                    // the boxes are blanked.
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
                    // Writing "0" raises the weight boxes' TextChanged handlers, which push zero
                    // back into the cleared record.
                    txtPesoBruto.Text = "0";
                    txtTara.Text = "0";
                    txtPesoNeto.Text = "0";
                    txtPesoQuintales.Text = "0.00";
                    txtNotas.Text = null;
                }

                if (orden.Equals(1))
                {
                    // Upper-casing makes the text match the combo items ENTRADA, SALIDA, BRUTO and
                    // TARA. Each change raises a handler that writes the same value back into the
                    // record.
                    cboTipoMovimiento.Text = _PesoBascula.TipoMovimiento.ToUpper();
                    cboTipoPeso.Text = _PesoBascula.TipoPeso.ToUpper();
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
                    // These writes raise TextChanged, which assigns the same weights back into the
                    // record and refreshes times. The explicit calculation below then refreshes
                    // the net weight.
                    txtPesoBruto.Text = _PesoBascula.PesoBruto.ToString();
                    txtTara.Text = _PesoBascula.Tara.ToString();

                    _PesoBascula.CalcularPesoNeto();
                    txtPesoNeto.Text = _PesoBascula.PesoNeto.ToString();
                    txtPesoQuintales.Text = _PesoBascula.Quintales.ToString();
                    txtFechaEntrada.Text = _PesoBascula.ObtenerFechaEntrada();
                    txtFechaSalida.Text = _PesoBascula.ObtenerFechaSalida();
                    txtHoraEntrada.Text = _PesoBascula.ObtenerHoraEntrada();
                    txtHoraSalida.Text = _PesoBascula.ObtenerHoraSalida();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks that a record is loaded in modify mode, that an entry time exists and that a
        /// plate is entered, and then checks the weights by type. Example in add mode with BRUTO:
        /// gross 15000 with tare 0 passes, while a tare of 800 is rejected. Modify mode needs both
        /// weights non-zero. Weights are parsed with Convert.ToInt32, so text with a decimal part
        /// throws and the message box shows it.
        /// </summary>
        private void Guardar()
        {
            try
            {
                string respuesta = null;
                int puntoEmisionId = 0;

                // With no issuing point selected, point id 0 is saved.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }

                // In modify mode a record must first be loaded through serie and number, which
                // gives it a positive id.
                if(_PesoBascula.Modo == Modo.Modificar && _PesoBascula.PesoBasculaId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // An empty entry-time box blocks the save.
                if(string.IsNullOrEmpty(txtHoraEntrada.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtHoraEntrada.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtPlaca.Text))
                {
                    MessageBox.Show("Ingrese la placa..", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPlaca.Focus();
                    return;
                }

                // The combo texts go into the record before the checks, because the checks read
                // TipoPeso from the record.
                _PesoBascula.AsignarTipoMovimiento(cboTipoMovimiento.Text.ToUpper());
                _PesoBascula.AsignarTipoPeso(cboTipoPeso.Text.ToUpper());

                // Add mode requires exactly the weight named by the type and rejects the other
                // one.
                if (_PesoBascula.Modo == Modo.Adicionar)
                {
                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && (Convert.ToInt32(txtPesoBruto.Text) == 0))
                    {
                        MessageBox.Show("No se ha ingresado el PESO BRUTO.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (_PesoBascula.TipoPeso.Equals("TARA") && (Convert.ToInt32(txtTara.Text) == 0))
                    {
                        MessageBox.Show("No se ha ingresado la TARA.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && (Convert.ToInt32(txtTara.Text) > 0))
                    {
                        MessageBox.Show("Peso de TARA no debe ingresarse.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (_PesoBascula.TipoPeso.Equals("TARA") && (Convert.ToInt32(txtPesoBruto.Text) > 0))
                    {
                        MessageBox.Show("PESO BRUTO no debe ingresarse.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Modify mode requires both weights, which completes the gross and tare pair for
                // the net weight.
                if (_PesoBascula.Modo == Modo.Modificar)
                {
                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && (Convert.ToInt32(txtPesoBruto.Text) == 0))
                    {
                        MessageBox.Show("No se ha ingresado el PESO BRUTO.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (_PesoBascula.TipoPeso.Equals("TARA") && (Convert.ToInt32(txtTara.Text) == 0))
                    {
                        MessageBox.Show("No se ha ingresado la TARA.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && (Convert.ToInt32(txtTara.Text) == 0))
                    {
                        MessageBox.Show("El Peso de TARA no existe.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (_PesoBascula.TipoPeso.Equals("TARA") && (Convert.ToInt32(txtPesoBruto.Text) == 0))
                    {
                        MessageBox.Show("El PESO BRUTO no existe.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Point, number, plate and notes are copied only after every check has passed, so
                // a rejected save leaves them untouched in the record.
                _PesoBascula.AsignarPuntoEmision(puntoEmisionId);

                _PesoBascula.Numero = Convert.ToInt32(txtNumero.Text);
                _PesoBascula.Placa = txtPlaca.Text;
                _PesoBascula.Notas = txtNotas.Text;


                // Guardar returns the stored id. It is written back into the record so the voucher
                // and ValReturn use it.
                _PesoBascula.PesoBasculaId = PesosBascula.Get().Guardar(_PesoBascula);
                // The voucher dialog is modal, so clearing and closing wait until it is dismissed.
                Imprimir(_PesoBascula.PesoBasculaId);
              
                ConfigurarCampos(0);

                OkReturn = true;
                ValReturn = _PesoBascula.PesoBasculaId;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the dialog with OkReturn true and the current record id, without checks or
        /// saving.
        /// </summary>
        private void Aceptar()
        {
            try
            {
                    OkReturn = true;
                    ValReturn = this._PesoBascula.PesoBasculaId;
                    this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Enter searches the party by identification pattern (orden 2).
        /// </summary>
        private void txtIdentificacionTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtIdentificacionTercero.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter searches the carrier by identification pattern (orden 2).
        /// </summary>
        private void txtIdentificacionTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTransportista(txtIdentificacionTransportista.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Enter searches the party by name pattern (orden 3).
        /// </summary>
        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreTercero.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter searches the carrier by name pattern (orden 3).
        /// </summary>
        private void txtNombreTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTransportista(txtNombreTransportista.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the date picked in Calendario, as a short date string, into the entry-time box.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                txtHoraEntrada.Text = Calendario.Get().Show(txtHoraEntrada.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter loads the record with this serie and number. Non-numeric text throws in
        /// Convert.ToInt32, and the message box reports it.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    BuscarPesoBascula(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The boxes are refreshed only when Buscar reports a match and the form is in modify mode.
        /// </summary>
        private void BuscarPesoBascula(string serie, int numero)
        {
            try
            {
                if (_PesoBascula.Buscar(serie, numero) && _PesoBascula.Modo.Equals(Modo.Modificar))
                {
                    ConfigurarCampos(1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the party search dialog and reloads the chosen party by id (orden 0), which also
        /// sets the carrier and plate.
        /// </summary>
        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmCon = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0,null);
                frmCon.ShowDialog();
                if (frmCon.OkReturn)
                {
                    BuscarTercero(frmCon.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtIdentificacionTercero_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo == Modo.Adicionar)
            {
            }
        }

        /// <summary>
        /// The Tag cast needs a bool, which ConsultarPuntosEmision sets. Selecting a point loads
        /// that point's numbering.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Enter searches the product by code (orden 1).
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarProducto(txtCodigoProducto.Text, 1);
            }
        }

        /// <summary>
        /// Enter searches the product by name (orden 2).
        /// </summary>
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarProducto(txtNombreProducto.Text, 2);
            }
        }

        /// <summary>
        /// Opens the product search dialog and loads the chosen product by id (orden 0).
        /// </summary>
        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaProducto frmCon = new frmConsultaProducto(0,null);
            frmCon.ShowDialog();
            if (frmCon.OkReturn)
            {
                BuscarProducto(frmCon.ValReturn.ToString(), 0);
            }
        }

        /// <summary>
        /// The checkbox unlocks the gross box for typing a weight by hand. Typed text reaches the
        /// record through the TextChanged handler.
        /// </summary>
        private void chkActivaPesoCargado_CheckedChanged(object sender, EventArgs e)
        {
            txtPesoBruto.Enabled = chkActivaPesoCargado.Checked;
            txtPesoBruto.Focus();
        }

        /// <summary>
        /// The checkbox unlocks the tare box for typing a weight by hand.
        /// </summary>
        private void chkActivaPesoVacio_CheckedChanged(object sender, EventArgs e)
        {
            txtTara.Enabled = chkActivaPesoVacio.Checked;
            txtTara.Focus();
        }

        /// <summary>
        /// Any change to the text, typed or captured, is pushed into the record and refreshes the
        /// totals and times. Text that is not a number, such as an empty box, is ignored.
        /// </summary>
        private void txtPesoBruto_TextChanged(object sender, EventArgs e)
        {
            decimal pesoBruto;
            if (!decimal.TryParse(txtPesoBruto.Text, out pesoBruto))
                return;
            AsignarPesoBruto(pesoBruto);
            ConfigurarFechaHora(_PesoBascula);
            //Actualizar Hora.
        }

        /// <summary>
        /// Same handling as the gross box: a numeric tare goes into the record, totals and times
        /// refresh, and text that is not a number is ignored.
        /// </summary>
        private void txtTara_TextChanged(object sender, EventArgs e)
        {
            decimal tara;
            if (!decimal.TryParse(txtTara.Text, out tara))
                return;
            AsignarTara(tara);
            ConfigurarFechaHora(_PesoBascula);
            //Actualizar Hora.
        }

        /// <summary>
        /// The Guardar button, mnuGuardar and Ctrl+G all end in Guardar.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Shows the voucher for the given id in a modal dialog and disposes it afterwards. Any
        /// failure becomes a generic print error message.
        /// </summary>
        private void Imprimir(int pesoBasculaId)
        { 
            try
            {
               
                frmImpresionComprobante frmImpresionComprobante = new frmImpresionComprobante((int)ReporteFormato.PesoBascula, pesoBasculaId);
                frmImpresionComprobante.ShowDialog();
                frmImpresionComprobante.Dispose();
              
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the record loaded in the form. The button is made visible only in modify mode.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir(_PesoBascula.PesoBasculaId);
        }

        private void frmEdicionPesoBascula_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
        
        /// <summary>
        /// Both capture buttons and F10 call CapturarDato, which chooses the target weight from
        /// cboTipoPeso.
        /// </summary>
        private void btnLeerPesoBruto_Click(object sender, EventArgs e)
        {
            CapturarDato();
        }

        private void btnLeerTara_Click(object sender, EventArgs e)
        {
            CapturarDato();
        }

        /// <summary>
        /// Opens the party editor in add mode as type Cliente only when it reports Valid. The new
        /// party is then loaded by its returned id.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmEdicionTercero frmTerc = new Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Adicionar, 0, TipoTercero.Cliente);
            if (frmTerc.Valid)
            {
                frmTerc.ShowDialog();
                if (frmTerc.OkReturn)
                {
                    BuscarTercero(frmTerc.ValReturn.ToString(), 0);
                }
            }
        }

        /// <summary>
        /// Same flow as adding a party, with type Transportista. The new carrier is loaded into the
        /// carrier boxes and the plate.
        /// </summary>
        private void mnuAgregarTransportista_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmEdicionTercero frmTerc = new Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Adicionar, 0, TipoTercero.Transportista);
            if (frmTerc.Valid)
            {
                frmTerc.ShowDialog();
                if (frmTerc.OkReturn)
                {
                    BuscarTransportista(frmTerc.ValReturn.ToString(), 0);
                }
            }
        }

        /// <summary>
        /// Callback for an asynchronous socket read. The state object carries the socket, buffer
        /// and StringBuilder. Each read replaces the builder's text with the bytes just received,
        /// decoded as ASCII, writes it to the console and starts the next read. Zero bytes, or a
        /// socket that is no longer connected, ends the chain.
        /// </summary>
        public void OnReceive(IAsyncResult ar)
        {
            String content = String.Empty;

            // Retrieve the state object and the handler socket
            // from the asynchronous state object.
            StateObject state = (StateObject)ar.AsyncState;
            System.Net.Sockets.Socket handler = state.workSocket;

            if (handler.Connected)
            {
                // Read data from the client socket. 
                try
                {
                    int bytesRead = handler.EndReceive(ar);

                    if (bytesRead > 0)
                    {
                        // Clearing the builder makes content hold only this read, not everything
                        // received so far.
                        state.sb.Remove(0, state.sb.Length);
                        state.sb.Append(System.Text.Encoding.ASCII.GetString(
                            state.buffer, 0, bytesRead));
                        content = state.sb.ToString();

                        Console.WriteLine(content);
                        // Starting the next read from inside the callback keeps the receive loop
                        // going. Without it no further data is read.
                        handler.BeginReceive(state.buffer, 0, 1024, System.Net.Sockets.SocketFlags.None,
                                            new AsyncCallback(OnReceive), state);
                    }
                }
                catch (System.Net.Sockets.SocketException se)
                {
                    if (se.ErrorCode == 10054) // Error code for Connection reset by peer
                    {
                        handler.Close();
                    }
                    else if (se.ErrorCode == 10004 || se.ErrorCode == 10053) // Error code for windows closing socket. 
                    {

                    }
                    else
                    {
                        handler.Close();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes the movement type into the record and sets the display colour to match it.
        /// </summary>
        private void cboTipoMovimiento_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PesoBascula.AsignarTipoMovimiento(cboTipoMovimiento.Text.ToUpper());
            ConfigurarTipoMovimiento(cboTipoMovimiento.Text.ToUpper());
        }

        /// <summary>
        /// ENTRADA lights the display in lime, and any other value lights it in red.
        /// </summary>
        private void ConfigurarTipoMovimiento(string tipoMovimiento)
        {
            if (tipoMovimiento.ToUpper().Equals("ENTRADA"))
            { 
                display.ColorLight = Color.Lime;
            }
            else
            {
                display.ColorLight = Color.Red;
            }
        }

        /// <summary>
        /// The button also has DialogResult Cancel set in InitializeComponent. The result reaches
        /// the caller through OkReturn.
        /// </summary>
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

        /// <summary>
        /// Closing comes from the button's DialogResult of Cancel, which ends a dialog shown with
        /// ShowDialog. Escape does the same through CancelButton.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the party search dialog and loads the chosen party as carrier by id (orden 0).
        /// </summary>
        private void btnBuscarTransportista_Click(object sender, EventArgs e)
        {
            frmConsultaTercero frmCon = new frmConsultaTercero(0, null);
            frmCon.ShowDialog();
            if (frmCon.OkReturn)
            {
                BuscarTransportista(frmCon.ValReturn.ToString(), 0);
            }
        }

        private void frmEdicionPesoBascula_FormClosed(object sender, FormClosedEventArgs e)
        {
         
        }

        /// <summary>
        /// Stores the weight type and enables only the checkbox for that weight: index 0, BRUTO,
        /// enables the gross checkbox, and any other index enables the tare checkbox. Disabling a
        /// checkbox keeps its Checked state, so a weight box already unlocked stays unlocked.
        /// </summary>
        private void cboTipoPeso_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PesoBascula.AsignarTipoPeso(cboTipoPeso.Text.ToUpper());
            chkActivaPesoCargado.Enabled = false;
            chkActivaPesoVacio.Enabled = false;
            if (cboTipoPeso.SelectedIndex == 0)
            {
                chkActivaPesoCargado.Enabled = true;
            }
            else
            {
                chkActivaPesoVacio.Enabled = true;
            }
        }

        /// <summary>
        /// F4 switches to gross weight only in add mode. In modify mode the weight type stays
        /// locked.
        /// </summary>
        private void mnuPesoBruto_Click(object sender, EventArgs e)
        {
            if(_PesoBascula.Modo.Equals(Modo.Adicionar))
            {
                cboTipoPeso.SelectedIndex = 0;
                _PesoBascula.AsignarTipoPeso("BRUTO");
            }
        }

        /// <summary>
        /// F5 switches to tare only in add mode. Setting the index raises
        /// cboTipoPeso_SelectedIndexChanged, which also swaps the enabled checkbox.
        /// </summary>
        private void mnuTara_Click(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo.Equals(Modo.Adicionar))
            {
                cboTipoPeso.SelectedIndex = 1;
                _PesoBascula.AsignarTipoPeso("TARA");
            }
        }

        private void txtPesoBruto_NumericValueChanged(object sender, EventArgs e)
        {
            if (chkActivaPesoCargado.Checked)
            {
            }
        }

        private void txtTara_NumericValueChanged(object sender, EventArgs e)
        {
            if (chkActivaPesoVacio.Checked)
            {
            }
        }

        #endregion Eventos del Controlador

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components created by InitializeComponent are disposed only on an explicit
            // Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPesoBascula_MultiplesEmpresas));
            this.txtPlaca = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaTercero = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtTara = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtPesoBruto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarProducto = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtPesoNeto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtPesoQuintales = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarTransportista = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.btnLeerTara = new System.Windows.Forms.Button();
            this.btnLeerPesoBruto = new System.Windows.Forms.Button();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.menuStrip1 = new Ixmezo.Winforms.Controles.MenuStrip();
            this.mnuArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCapturarPeso = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarTransportista = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPesoBruto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTara = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAceptar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.chkActivaPesoVacio = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkActivaPesoCargado = new Ixmezo.Winforms.Controles.CheckBox();
            this.panel1 = new Ixmezo.Winforms.Controles.Panel();
            this.display = new Ixmezo.Clases.SevenSegmentArray();
            this.txtHoraEntrada = new Ixmezo.Winforms.Controles.TextBox();
            this.txtHoraSalida = new Ixmezo.Winforms.Controles.TextBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.txtStatus = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEntrada = new Ixmezo.Winforms.Controles.DateBox();
            this.txtFechaSalida = new Ixmezo.Winforms.Controles.DateBox();
            this.cboTipoMovimiento = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboTipoPeso = new Ixmezo.Winforms.Controles.ComboBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPlaca
            // 
            this.txtPlaca.AcceptsReturn = true;
            this.txtPlaca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlaca.AutoTab = true;
            this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaca.Location = new System.Drawing.Point(748, 235);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(79, 20);
            this.txtPlaca.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(707, 239);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Placa:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(12, 438);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(817, 34);
            this.txtNotas.TabIndex = 4;
            this.txtNotas.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(14, 417);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 170;
            this.label7.Text = "Notas:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(767, 158);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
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
            this.lblNumero.Location = new System.Drawing.Point(715, 161);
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
            this.label4.Location = new System.Drawing.Point(81, 213);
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
            this.txtIdentificacionTercero.Location = new System.Drawing.Point(132, 210);
            this.txtIdentificacionTercero.Name = "txtIdentificacionTercero";
            this.txtIdentificacionTercero.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacionTercero.TabIndex = 6;
            this.txtIdentificacionTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacionTercero_KeyDown);
            // 
            // btnBuscaTercero
            // 
            this.btnBuscaTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaTercero.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaTercero.Location = new System.Drawing.Point(803, 208);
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
            this.txtNombreTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTercero.AutoTab = true;
            this.txtNombreTercero.BackColor = System.Drawing.Color.White;
            this.txtNombreTercero.Location = new System.Drawing.Point(236, 210);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Size = new System.Drawing.Size(563, 20);
            this.txtNombreTercero.TabIndex = 7;
            this.txtNombreTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTercero_KeyDown);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(500, 157);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(122, 21);
            this.cboPuntosEmision.TabIndex = 324;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(663, 504);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 23);
            this.btnGuardar.TabIndex = 13;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(533, 364);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 25);
            this.label2.TabIndex = 31;
            this.label2.Text = "Peso Neto (Kg.):";
            // 
            // txtTara
            // 
            this.txtTara.AllowNegative = true;
            this.txtTara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTara.AutoSelectText = true;
            this.txtTara.AutoTab = true;
            this.txtTara.BackColor = System.Drawing.Color.White;
            this.txtTara.Enabled = false;
            this.txtTara.EnterFocusColor = System.Drawing.Color.White;
            this.txtTara.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTara.ForeColor = System.Drawing.Color.Black;
            this.txtTara.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTara.Location = new System.Drawing.Point(708, 328);
            this.txtTara.Monto = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtTara.Name = "txtTara";
            this.txtTara.NumericPrecision = 50;
            this.txtTara.NumericScaleOnFocus = 0;
            this.txtTara.NumericScaleOnLostFocus = 0;
            this.txtTara.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtTara.Size = new System.Drawing.Size(119, 31);
            this.txtTara.TabIndex = 28;
            this.txtTara.Text = "0";
            this.txtTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTara.ZeroIsValid = true;
            this.txtTara.NumericValueChanged += new System.EventHandler(this.txtTara_NumericValueChanged);
            this.txtTara.TextChanged += new System.EventHandler(this.txtTara_TextChanged);
            // 
            // txtPesoBruto
            // 
            this.txtPesoBruto.AllowNegative = true;
            this.txtPesoBruto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesoBruto.AutoSelectText = true;
            this.txtPesoBruto.AutoTab = true;
            this.txtPesoBruto.BackColor = System.Drawing.Color.White;
            this.txtPesoBruto.Enabled = false;
            this.txtPesoBruto.EnterFocusColor = System.Drawing.Color.White;
            this.txtPesoBruto.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoBruto.ForeColor = System.Drawing.Color.Black;
            this.txtPesoBruto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPesoBruto.Location = new System.Drawing.Point(708, 294);
            this.txtPesoBruto.Monto = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.NumericPrecision = 50;
            this.txtPesoBruto.NumericScaleOnFocus = 0;
            this.txtPesoBruto.NumericScaleOnLostFocus = 0;
            this.txtPesoBruto.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPesoBruto.Size = new System.Drawing.Size(119, 31);
            this.txtPesoBruto.TabIndex = 27;
            this.txtPesoBruto.Text = "0";
            this.txtPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoBruto.ZeroIsValid = true;
            this.txtPesoBruto.NumericValueChanged += new System.EventHandler(this.txtPesoBruto_NumericValueChanged);
            this.txtPesoBruto.TextChanged += new System.EventHandler(this.txtPesoBruto_TextChanged);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(489, 189);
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
            this.label11.Location = new System.Drawing.Point(665, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 334;
            this.label11.Text = "Salida:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarProducto.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProducto.Location = new System.Drawing.Point(803, 258);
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
            this.txtCodigoProducto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoProducto.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoProducto.Location = new System.Drawing.Point(84, 260);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(89, 20);
            this.txtCodigoProducto.TabIndex = 11;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(37, 264);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 338;
            this.label12.Text = "Código:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProducto
            // 
            this.txtNombreProducto.AcceptsReturn = true;
            this.txtNombreProducto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProducto.AutoTab = false;
            this.txtNombreProducto.BackColor = System.Drawing.Color.White;
            this.txtNombreProducto.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProducto.Location = new System.Drawing.Point(248, 260);
            this.txtNombreProducto.Name = "txtNombreProducto";
            this.txtNombreProducto.Size = new System.Drawing.Size(551, 20);
            this.txtNombreProducto.TabIndex = 12;
            this.txtNombreProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(179, 264);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 337;
            this.label13.Text = "Descipción:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(749, 504);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 23);
            this.btnCancelar.TabIndex = 14;
            this.btnCancelar.Text = "&Cerrar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(663, 158);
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
            this.label14.Location = new System.Drawing.Point(625, 161);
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
            this.label6.Location = new System.Drawing.Point(419, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 343;
            this.label6.Text = "Punto Emisión:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPesoNeto
            // 
            this.txtPesoNeto.AllowNegative = true;
            this.txtPesoNeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesoNeto.AutoSelectText = true;
            this.txtPesoNeto.AutoTab = true;
            this.txtPesoNeto.BackColor = System.Drawing.Color.White;
            this.txtPesoNeto.Enabled = false;
            this.txtPesoNeto.EnterFocusColor = System.Drawing.Color.White;
            this.txtPesoNeto.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoNeto.ForeColor = System.Drawing.Color.Black;
            this.txtPesoNeto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPesoNeto.Location = new System.Drawing.Point(708, 362);
            this.txtPesoNeto.Monto = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtPesoNeto.Name = "txtPesoNeto";
            this.txtPesoNeto.NumericPrecision = 50;
            this.txtPesoNeto.NumericScaleOnFocus = 0;
            this.txtPesoNeto.NumericScaleOnLostFocus = 0;
            this.txtPesoNeto.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPesoNeto.ReadOnly = true;
            this.txtPesoNeto.Size = new System.Drawing.Size(119, 31);
            this.txtPesoNeto.TabIndex = 349;
            this.txtPesoNeto.Text = "0";
            this.txtPesoNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoNeto.ZeroIsValid = true;
            // 
            // txtPesoQuintales
            // 
            this.txtPesoQuintales.AllowNegative = true;
            this.txtPesoQuintales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesoQuintales.AutoSelectText = true;
            this.txtPesoQuintales.AutoTab = true;
            this.txtPesoQuintales.BackColor = System.Drawing.Color.White;
            this.txtPesoQuintales.Enabled = false;
            this.txtPesoQuintales.EnterFocusColor = System.Drawing.Color.White;
            this.txtPesoQuintales.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoQuintales.ForeColor = System.Drawing.Color.Black;
            this.txtPesoQuintales.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPesoQuintales.Location = new System.Drawing.Point(708, 396);
            this.txtPesoQuintales.Monto = (new decimal(new int[] {
            0,
            0,
            0,
            131072}));
            this.txtPesoQuintales.Name = "txtPesoQuintales";
            this.txtPesoQuintales.NumericPrecision = 50;
            this.txtPesoQuintales.NumericScaleOnFocus = 2;
            this.txtPesoQuintales.NumericScaleOnLostFocus = 2;
            this.txtPesoQuintales.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPesoQuintales.ReadOnly = true;
            this.txtPesoQuintales.Size = new System.Drawing.Size(119, 31);
            this.txtPesoQuintales.TabIndex = 351;
            this.txtPesoQuintales.Text = "0.00";
            this.txtPesoQuintales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoQuintales.ZeroIsValid = true;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(533, 400);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 25);
            this.label15.TabIndex = 350;
            this.label15.Text = "Peso Neto (QQ):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 357;
            this.label3.Text = "Transportista:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacionTransportista
            // 
            this.txtIdentificacionTransportista.AcceptsReturn = true;
            this.txtIdentificacionTransportista.AutoTab = true;
            this.txtIdentificacionTransportista.Location = new System.Drawing.Point(84, 235);
            this.txtIdentificacionTransportista.Name = "txtIdentificacionTransportista";
            this.txtIdentificacionTransportista.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacionTransportista.TabIndex = 8;
            this.txtIdentificacionTransportista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacionTransportista_KeyDown);
            // 
            // btnBuscarTransportista
            // 
            this.btnBuscarTransportista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarTransportista.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarTransportista.Location = new System.Drawing.Point(677, 233);
            this.btnBuscarTransportista.Name = "btnBuscarTransportista";
            this.btnBuscarTransportista.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarTransportista.TabIndex = 356;
            this.btnBuscarTransportista.TabStop = false;
            this.btnBuscarTransportista.UseVisualStyleBackColor = true;
            this.btnBuscarTransportista.Click += new System.EventHandler(this.btnBuscarTransportista_Click);
            // 
            // txtNombreTransportista
            // 
            this.txtNombreTransportista.AcceptsReturn = true;
            this.txtNombreTransportista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTransportista.AutoTab = true;
            this.txtNombreTransportista.BackColor = System.Drawing.Color.White;
            this.txtNombreTransportista.Location = new System.Drawing.Point(188, 235);
            this.txtNombreTransportista.Name = "txtNombreTransportista";
            this.txtNombreTransportista.Size = new System.Drawing.Size(485, 20);
            this.txtNombreTransportista.TabIndex = 9;
            this.txtNombreTransportista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTransportista_KeyDown);
            // 
            // btnLeerTara
            // 
            this.btnLeerTara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLeerTara.Image = ((System.Drawing.Image)(resources.GetObject("btnLeerTara.Image")));
            this.btnLeerTara.Location = new System.Drawing.Point(12, 505);
            this.btnLeerTara.Name = "btnLeerTara";
            this.btnLeerTara.Size = new System.Drawing.Size(120, 26);
            this.btnLeerTara.TabIndex = 327;
            this.btnLeerTara.Text = "Capturar (F10)";
            this.btnLeerTara.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLeerTara.UseVisualStyleBackColor = true;
            this.btnLeerTara.Visible = false;
            this.btnLeerTara.Click += new System.EventHandler(this.btnLeerTara_Click);
            // 
            // btnLeerPesoBruto
            // 
            this.btnLeerPesoBruto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLeerPesoBruto.Image = ((System.Drawing.Image)(resources.GetObject("btnLeerPesoBruto.Image")));
            this.btnLeerPesoBruto.Location = new System.Drawing.Point(12, 505);
            this.btnLeerPesoBruto.Name = "btnLeerPesoBruto";
            this.btnLeerPesoBruto.Size = new System.Drawing.Size(120, 26);
            this.btnLeerPesoBruto.TabIndex = 326;
            this.btnLeerPesoBruto.Text = "Capturar (F10)";
            this.btnLeerPesoBruto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLeerPesoBruto.UseVisualStyleBackColor = true;
            this.btnLeerPesoBruto.Click += new System.EventHandler(this.btnLeerPesoBruto_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(16, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 358;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(37, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 359;
            this.label5.Text = "Peso de Báscula";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(37, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(276, 13);
            this.label8.TabIndex = 360;
            this.label8.Text = "Esta ventana le permite capturar los pesos de la báscula.";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImprimir.Image = global::Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimir.Location = new System.Drawing.Point(138, 504);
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
            this.menuStrip1.Size = new System.Drawing.Size(829, 24);
            this.menuStrip1.TabIndex = 366;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuArchivo
            // 
            this.mnuArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCapturarPeso,
            this.mnuAgregarTercero,
            this.mnuAgregarTransportista,
            this.mnuPesoBruto,
            this.mnuTara,
            this.mnuAceptar,
            this.mnuGuardar});
            this.mnuArchivo.Name = "mnuArchivo";
            this.mnuArchivo.Size = new System.Drawing.Size(60, 20);
            this.mnuArchivo.Text = "&Archivo";
            // 
            // mnuCapturarPeso
            // 
            this.mnuCapturarPeso.Name = "mnuCapturarPeso";
            this.mnuCapturarPeso.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuCapturarPeso.Size = new System.Drawing.Size(228, 22);
            this.mnuCapturarPeso.Text = "&Capturar Peso";
            this.mnuCapturarPeso.Click += new System.EventHandler(this.mnuCapturarPeso_Click);
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(228, 22);
            this.mnuAgregarTercero.Text = "&Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // mnuAgregarTransportista
            // 
            this.mnuAgregarTransportista.Name = "mnuAgregarTransportista";
            this.mnuAgregarTransportista.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.mnuAgregarTransportista.Size = new System.Drawing.Size(228, 22);
            this.mnuAgregarTransportista.Text = "Agregar &Transportista";
            this.mnuAgregarTransportista.Click += new System.EventHandler(this.mnuAgregarTransportista_Click);
            // 
            // mnuPesoBruto
            // 
            this.mnuPesoBruto.Name = "mnuPesoBruto";
            this.mnuPesoBruto.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPesoBruto.Size = new System.Drawing.Size(228, 22);
            this.mnuPesoBruto.Text = "Peso Bruto";
            this.mnuPesoBruto.Click += new System.EventHandler(this.mnuPesoBruto_Click);
            // 
            // mnuTara
            // 
            this.mnuTara.Name = "mnuTara";
            this.mnuTara.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuTara.Size = new System.Drawing.Size(228, 22);
            this.mnuTara.Text = "Tara";
            this.mnuTara.Click += new System.EventHandler(this.mnuTara_Click);
            // 
            // mnuAceptar
            // 
            this.mnuAceptar.Name = "mnuAceptar";
            this.mnuAceptar.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuAceptar.Size = new System.Drawing.Size(228, 22);
            this.mnuAceptar.Text = "Aceptar";
            this.mnuAceptar.Click += new System.EventHandler(this.mnuAceptar_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.mnuGuardar.Size = new System.Drawing.Size(228, 22);
            this.mnuGuardar.Text = "Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click_1);
            // 
            // chkActivaPesoVacio
            // 
            this.chkActivaPesoVacio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivaPesoVacio.AutoSize = true;
            this.chkActivaPesoVacio.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivaPesoVacio.Location = new System.Drawing.Point(622, 329);
            this.chkActivaPesoVacio.Name = "chkActivaPesoVacio";
            this.chkActivaPesoVacio.Size = new System.Drawing.Size(81, 29);
            this.chkActivaPesoVacio.TabIndex = 353;
            this.chkActivaPesoVacio.Text = "Tara:";
            this.chkActivaPesoVacio.UseVisualStyleBackColor = true;
            this.chkActivaPesoVacio.CheckedChanged += new System.EventHandler(this.chkActivaPesoVacio_CheckedChanged);
            // 
            // chkActivaPesoCargado
            // 
            this.chkActivaPesoCargado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivaPesoCargado.AutoSize = true;
            this.chkActivaPesoCargado.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivaPesoCargado.Location = new System.Drawing.Point(560, 296);
            this.chkActivaPesoCargado.Name = "chkActivaPesoCargado";
            this.chkActivaPesoCargado.Size = new System.Drawing.Size(143, 29);
            this.chkActivaPesoCargado.TabIndex = 352;
            this.chkActivaPesoCargado.Text = "Peso Bruto:";
            this.chkActivaPesoCargado.UseVisualStyleBackColor = true;
            this.chkActivaPesoCargado.CheckedChanged += new System.EventHandler(this.chkActivaPesoCargado_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.display);
            this.panel1.Location = new System.Drawing.Point(12, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(817, 73);
            this.panel1.TabIndex = 368;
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
            this.display.Location = new System.Drawing.Point(378, 3);
            this.display.Name = "display";
            this.display.Size = new System.Drawing.Size(436, 66);
            this.display.TabIndex = 10;
            this.display.TabStop = false;
            this.display.Value = "0";
            // 
            // txtHoraEntrada
            // 
            this.txtHoraEntrada.AcceptsReturn = true;
            this.txtHoraEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHoraEntrada.AutoTab = false;
            this.txtHoraEntrada.BackColor = System.Drawing.Color.White;
            this.txtHoraEntrada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoraEntrada.ForeColor = System.Drawing.Color.Black;
            this.txtHoraEntrada.Location = new System.Drawing.Point(628, 184);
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
            this.txtHoraSalida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHoraSalida.ForeColor = System.Drawing.Color.Black;
            this.txtHoraSalida.Location = new System.Drawing.Point(791, 184);
            this.txtHoraSalida.Name = "txtHoraSalida";
            this.txtHoraSalida.ReadOnly = true;
            this.txtHoraSalida.Size = new System.Drawing.Size(36, 20);
            this.txtHoraSalida.TabIndex = 370;
            this.txtHoraSalida.Text = "00:00";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAceptar.Location = new System.Drawing.Point(577, 504);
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
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.AutoTab = false;
            this.txtStatus.BackColor = System.Drawing.SystemColors.Info;
            this.txtStatus.ForeColor = System.Drawing.Color.Black;
            this.txtStatus.Location = new System.Drawing.Point(12, 479);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(819, 20);
            this.txtStatus.TabIndex = 372;
            // 
            // txtFechaEntrada
            // 
            this.txtFechaEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaEntrada.AutoSelectText = true;
            this.txtFechaEntrada.AutoTab = true;
            this.txtFechaEntrada.BackColor = System.Drawing.Color.White;
            this.txtFechaEntrada.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEntrada.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEntrada.Location = new System.Drawing.Point(546, 184);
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
            this.txtFechaSalida.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaSalida.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaSalida.Location = new System.Drawing.Point(710, 184);
            this.txtFechaSalida.Mask = "00/00/0000";
            this.txtFechaSalida.Name = "txtFechaSalida";
            this.txtFechaSalida.PromptChar = ' ';
            this.txtFechaSalida.ReadOnly = true;
            this.txtFechaSalida.Size = new System.Drawing.Size(76, 21);
            this.txtFechaSalida.TabIndex = 374;
            this.txtFechaSalida.TabStop = false;
            this.txtFechaSalida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.cboTipoMovimiento.Location = new System.Drawing.Point(82, 154);
            this.cboTipoMovimiento.Name = "cboTipoMovimiento";
            this.cboTipoMovimiento.Size = new System.Drawing.Size(134, 28);
            this.cboTipoMovimiento.TabIndex = 358;
            this.cboTipoMovimiento.TabStop = false;
            this.cboTipoMovimiento.SelectedIndexChanged += new System.EventHandler(this.cboTipoMovimiento_SelectedIndexChanged);
            // 
            // cboTipoPeso
            // 
            this.cboTipoPeso.AutoTab = false;
            this.cboTipoPeso.BackColor = System.Drawing.Color.White;
            this.cboTipoPeso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoPeso.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoPeso.FormattingEnabled = true;
            this.cboTipoPeso.Items.AddRange(new object[] {
            "BRUTO",
            "TARA"});
            this.cboTipoPeso.Location = new System.Drawing.Point(258, 154);
            this.cboTipoPeso.Name = "cboTipoPeso";
            this.cboTipoPeso.Size = new System.Drawing.Size(88, 28);
            this.cboTipoPeso.TabIndex = 375;
            this.cboTipoPeso.TabStop = false;
            this.cboTipoPeso.SelectedIndexChanged += new System.EventHandler(this.cboTipoPeso_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(13, 162);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 376;
            this.label9.Text = "Movimiento:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(222, 162);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 378;
            this.label17.Text = "Peso:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmEdicionPesoBascula_MultiplesEmpresas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(839, 535);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboTipoPeso);
            this.Controls.Add(this.txtFechaSalida);
            this.Controls.Add(this.txtFechaEntrada);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.txtHoraSalida);
            this.Controls.Add(this.txtHoraEntrada);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cboTipoMovimiento);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtIdentificacionTransportista);
            this.Controls.Add(this.btnBuscarTransportista);
            this.Controls.Add(this.txtNombreTransportista);
            this.Controls.Add(this.chkActivaPesoVacio);
            this.Controls.Add(this.chkActivaPesoCargado);
            this.Controls.Add(this.txtPesoQuintales);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtPesoNeto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtTara);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtPesoBruto);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtNombreProducto);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btnLeerPesoBruto);
            this.Controls.Add(this.btnLeerTara);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtIdentificacionTercero);
            this.Controls.Add(this.btnBuscaTercero);
            this.Controls.Add(this.txtNombreTercero);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPlaca);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmEdicionPesoBascula_MultiplesEmpresas";
            this.Text = "Peso de Báscula";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEdicionPesoBascula_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEdicionPesoBascula_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Código generado por el Diseñador de Windows Forms


        #endregion Codigo generado por el Diseñador de Windows Forms
    }
}
