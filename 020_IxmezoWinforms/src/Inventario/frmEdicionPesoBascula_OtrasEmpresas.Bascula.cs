/*
 * Partial WinForms dialog that records a scale weighing for a chosen company. It reads live
 * weights from a serial scale and prepares conversion factors and company data on the PesoBascula
 * business object. Each constructor builds a PesoBascula, sets the form up for a new or edited
 * entry, then subscribes to the shared Utilitarios.Bascula instance and opens it with the selected
 * scale. Incoming text reaches _OnDataReceived on the UI thread, where its digits drive the
 * seven-segment display, and digits of an unfinished frame wait in partialLine until a terminator
 * arrives. OnClosed closes that shared scale instance again.
 */
using System.Collections;
using System.Collections.Generic;

namespace Ixmezo.Winforms.Inventario
{
    using System;
    using Ixmezo.Configuracion;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Mensajes;
    using Ixmezo.Negocio.Inventario;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Reportes;
    using Ixmezo.Utilitarios;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using Modo = Ixmezo.Negocio.Sistema.Modo;
    using Bascula = Ixmezo.Entidades.Bascula;
    using Permisos = Ixmezo.Negocio.Sistema.Permisos;
    using PesoBascula = Ixmezo.Negocio.Inventario.PesoBascula;

    public partial class frmEdicionPesoBascula_OtrasEmpresas : Modal
    {
        /// <summary>
        /// Digits received after the last terminator of an earlier chunk. They are put in front of
        /// the next complete line and reset to null once that line is processed.
        /// </summary>
        private string partialLine = null;
        private string lastLine = null;

        /// <summary>
        /// Business object for the weighing on screen. Both constructors create it before
        /// InitializeComponent, so every later helper can read its mode, process and dates.
        /// </summary>
        private PesoBascula _PesoBascula;

        private Controles.Label lblNumero;
        public Controles.NumericBox txtNumero;
        private Controles.Label label7;
        public Controles.TextBox txtNotas;
        public Controles.TextBox txtPlaca;
        private Controles.Label label1;
        private Controles.Label label4;
        public Controles.TextBox txtIdentificacionTercero;
        private Controles.Button btnBuscaTercero;
        public Controles.TextBox txtNombreTercero;
        private Controles.Button btnGuardar;
        private Controles.Label label2;
        private Controles.NumericBox txtTara;
        private Controles.NumericBox txtPesoBruto;
        private Controles.Label label10;
        private Controles.Label label11;
        private Controles.Button btnBuscarProducto;
        public Controles.TextBox txtCodigoProducto;
        private Controles.Label label12;
        public Controles.TextBox txtNombreProducto;
        private Controles.Label label13;
        private Controles.Button btnCancelar;
        private Controles.MaskedTextBox txtSerie;
        private Controles.Label label14;
        private Controles.NumericBox txtPesoNeto;
        private Controles.NumericBox txtPesoQuintales;
        private Controles.Label label15;
        private Controles.CheckBox chkActivaPesoBruto;
        private Controles.CheckBox chkActivaTara;
        private Controles.Label label3;
        public Controles.TextBox txtIdentificacionTransportista;
        private Controles.Button btnBuscarTransportista;
        public Controles.TextBox txtNombreTransportista;
        private System.Windows.Forms.Button btnLeerTara;
        private System.Windows.Forms.Button btnLeerPesoBruto;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label5;
        private Controles.Button btnImprimir;
        private Controles.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivo;
        private System.Windows.Forms.ToolStripMenuItem mnuCapturarPeso;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTransportista;
        private Controles.Panel panel1;
        private SevenSegmentArray display;
        public Controles.TextBox txtHoraEntrada;
        public Controles.TextBox txtHoraSalida;
        private Controles.Button btnAceptar;
        private System.Windows.Forms.ToolStripMenuItem mnuGuardar;
        public Controles.TextBox txtStatus;
        public Controles.DateBox txtFechaEntrada;
        public Controles.DateBox txtFechaSalida;
        private Controles.ComboBox cboTipoPeso;
        private Controles.Label label9;
        private Controles.Label label17;
        private Controles.Button btnPesosBasculaEntrada;
        private Controles.Label label16;
        private Controles.Label label18;
        private Controles.NumericBox txtImpurezas;
        private Controles.NumericBox txtPorcentajeImpurezas;
        private Controles.Label label20;
        private Controles.NumericBox txtPrecioUnitario;
        private Controles.Label label21;
        private Controles.NumericBox txtTotalQuintales;
        private Controles.Label label22;
        private Controles.NumericBox txtTotal;
        private Controles.Label label23;
        private Controles.Panel panel2;
        private Controles.Label label24;
        private Controles.NumericBox txtPorcentajeHumedad;
        private Controles.Label label25;
        private Controles.Label label26;
        private Controles.Label label27;
        private Controles.Label label19;
        private Controles.NumericBox txtTaraSacos;
        private Controles.Label label8;
        private Controles.Button btnBuscarSujetoPorIdentificacion;
        private Controles.Button btnBuscarTransportistaPorIdentificacion;
        private Controles.Label label28;
        private Controles.NumericBox txtNumeroSacos;
        private Controles.Label label29;
        private Controles.NumericBox txtLibrasPorSacos;
        public Controles.TextBox txtNombreProceso;
        public Controles.TextBox txtTipoMovimiento;
        private Controles.NumericBox txtFactor;
        public Controles.TextBox txtEmpresa;
        private System.Windows.Forms.ToolStripMenuItem mnuSeleccionarEmpresa;
        private System.Windows.Forms.ToolStripMenuItem mnuPlaca;
        private System.Windows.Forms.ToolStripMenuItem mnuFactorConversion;
        private System.Windows.Forms.ToolStripMenuItem mnuPorcentajeHumedad;
        private System.Windows.Forms.ToolStripMenuItem mnuPorcentajeImpurezas;
        private System.Windows.Forms.ToolStripMenuItem mnuNumeroSacos;
        private System.Windows.Forms.ToolStripMenuItem mnuTaraSacos;
        private System.Windows.Forms.ToolStripMenuItem mnuPrecioUnitario;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;

        public bool BotonAceptar = false;

        /// <summary>
        /// Scale configuration whose PosicionInicialPeso and PosicionFinalPeso cut the weight out
        /// of each received line. Both constructors replace this default instance.
        /// </summary>
        private Bascula _Bascula = new Bascula();

        /// <summary>
        /// Conversion factor choices held as strings, filled by AsignarFactorCoversion from
        /// built-in lists or from a semicolon-separated XML value.
        /// </summary>
        private ArrayList _FactoresConversion = new ArrayList();

        /// <summary>
        /// Default conversion factor shown in txtFactor. It stays 0 when no branch of
        /// AsignarFactorCoversion matches the process id.
        /// </summary>
        private decimal _FactorConversion = 0;

        private IContainer components = null;

        /// <summary>
        /// Opens the form for a weighing in the given mode, using the first scale from the ordered
        /// scale list.
        /// </summary>
        public frmEdicionPesoBascula_OtrasEmpresas(Modo modo)
        {
            try
            {
                // An empty scale list makes this indexer throw, and the catch at the end turns
                // that into a message box.
                _Bascula = Basculas.Get().ConsultarOrdenCodigo()[0];
                _PesoBascula = new PesoBascula(_Bascula , modo);

                // Runs before any control field is touched, since the designer code fills those
                // fields.
                InitializeComponent();

                ConfigurarTipoMovimiento();

                // A new entry shows the gross-weight read button, lights the display green and
                // applies default third party, carrier and product. An edit shows the tare, print
                // and entry-weights buttons and lights the display red.
                if (_PesoBascula.Modo.Equals(Modo.Nuevo))
                {
                    TabText = "Agregar Peso";
                    btnLeerPesoBruto.Visible = true;
                    btnLeerTara.Visible = false;
                    display.ColorLight = Color.Lime;
                    ConfigurarParametros();
                    txtPlaca.Focus();
                }
                else
                {
                    TabText = "Modificar Peso";
                    btnLeerPesoBruto.Visible = false;
                    btnLeerTara.Visible = true;
                    btnImprimir.Visible = true;
                    btnPesosBasculaEntrada.Visible = true;
                    display.ColorLight = Color.Red;
                    txtNumero.Focus();
                }

                ConfigurarFechaHora(_PesoBascula);


                var basculas =  Basculas.Get().ConsultarOrdenCodigo(); 
                // A BasculaId above zero means a scale is configured. Both handlers are attached
                // to the shared instance before Open, so they are in place once the port starts
                // raising events.
                if (_Bascula.BasculaId > 0)
                {
                    var puertoserie = Utilitarios.Bascula.Instance;
                    puertoserie.StatusChanged += new Utilitarios.Bascula.EventHandler(OnStatusChanged);
                    puertoserie.DataReceived += new Utilitarios.Bascula.EventHandler(_OnDataReceived);
                    puertoserie.Open(_Bascula);
                }
                else
                {
                    MessageBox.Show("No existen básculas registradas en el sistema...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }

                // For a fixed set of logins, each override checkbox is shown only if the profile
                // holds the matching modify permission, for gross weight or for tare, in the
                // current establishment.
                if (Variables.Login.ToLower().Equals("root") || Variables.Login.ToLower().Equals("usuario01") || Variables.Login.ToLower().Equals("usuario02") ||
                    Variables.Login.ToLower().Equals("usuario03") || Variables.Login.ToLower().Equals("usuario04"))
                {
                    chkActivaPesoBruto.Visible =
                        Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                   Variables.Perfil.PerfilId, Entorno.Permisos.INVENTARIO_PESO_BRUTO_PESO_BASCULA_MODIFICAR);
                    chkActivaTara.Visible =
                        Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                   Variables.Perfil.PerfilId, Entorno.Permisos.INVENTARIO_TARA_PESO_BASCULA_MODIFICAR);
                }
                Log.Escribir(Variables.Licencia.Nombre.ToLower());

                // Under one specific license name, two more logins get both checkboxes whatever
                // their permissions. This runs after the permission check, so it can only turn
                // them on.
                if (Variables.Licencia.Nombre.ToLower().Equals("zaltalin_quatelix_win_01"))
                {
                    if (Variables.Login.ToLower().Equals("admin") || Variables.Login.ToLower().Equals("bodega"))
                    {
                        chkActivaPesoBruto.Visible = true;
                        chkActivaTara.Visible = true;
                    }
                }
                // A new entry configures its fields from index 0. An edit instead loads the
                // company list into the business object and then the entry weights.
                if (_PesoBascula.Modo.Equals(Modo.Nuevo))
                {
                    ConfigurarCampos(0);
                }
                else
                {
                    _PesoBascula.AsignarEmpresas(ConsultarEmpresas());
                    ConsultarPesosEntrada();
                }
            }
            catch (Exception ex)
            {
                // Any failure during construction is shown as a message box and the form stays as
                // far as it got.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a new weighing for a given process and an already chosen scale. It skips the
        /// scale lookup and the movement-type setup that the other constructor performs.
        /// </summary>
        public frmEdicionPesoBascula_OtrasEmpresas(int procesoId, Bascula bascula)
        {
            try
            {
                _Bascula = bascula;
                _PesoBascula = new PesoBascula(_Bascula , procesoId , Modo.Nuevo);

                InitializeComponent();

                if (_PesoBascula.Modo.Equals(Modo.Nuevo))
                {
                    TabText = "Agregar Peso";
                    btnLeerPesoBruto.Visible = true;
                    btnLeerTara.Visible = false;
                    display.ColorLight = Color.Lime;
                    ConfigurarParametros();
                    txtPlaca.Focus();
                }
                else
                {
                    TabText = "Modificar Peso";
                    btnLeerPesoBruto.Visible = false;
                    btnLeerTara.Visible = true;
                    btnImprimir.Visible = true;
                    btnPesosBasculaEntrada.Visible = true;
                    display.ColorLight = Color.Red;
                }

                ConfigurarFechaHora(_PesoBascula);

                if (_Bascula.BasculaId > 0)
                {
                    var puertoserie = Utilitarios.Bascula.Instance;
                    puertoserie.StatusChanged += new Utilitarios.Bascula.EventHandler(OnStatusChanged);
                    puertoserie.DataReceived += new Utilitarios.Bascula.EventHandler(_OnDataReceived);
                    puertoserie.Open(_Bascula);
                }
                else
                {
                    MessageBox.Show("No existen básculas registradas en el sistema...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }

                if (Variables.Login.ToLower().Equals("root") || Variables.Login.ToLower().Equals("usuario01") || Variables.Login.ToLower().Equals("usuario02") ||
                    Variables.Login.ToLower().Equals("usuario03") || Variables.Login.ToLower().Equals("usuario04"))
                {
                    chkActivaPesoBruto.Visible =
                        Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                   Variables.Perfil.PerfilId,
                                                                   Entorno.Permisos
                                                                          .INVENTARIO_PESO_BRUTO_PESO_BASCULA_MODIFICAR);
                    chkActivaTara.Visible =
                        Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                   Variables.Perfil.PerfilId,
                                                                   Entorno.Permisos
                                                                          .INVENTARIO_TARA_PESO_BASCULA_MODIFICAR);
                }
                Log.Escribir(Variables.Licencia.Nombre.ToLower());

                if (Variables.Licencia.Nombre.ToLower().Equals("zaltalin_quatelix_win_01"))
                {
                    if (Variables.Login.ToLower().Equals("admin") || Variables.Login.ToLower().Equals("bodega"))
                    {
                        chkActivaPesoBruto.Visible = true;
                        chkActivaTara.Visible = true;
                    }
                }

                // These run after the scale setup and before ConfigurarCampos(0). AsignarEmpresa
                // may open a modal company picker at this point.
                AsignarFactorCoversion(procesoId);
                AsignarEmpresa();

                ConfigurarCampos(0);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asigna el factor de conversion
        /// </summary>
        private void AsignarFactorCoversion(int procesoId)
        {
            // Without FactoresConversionBascula.xml in the working directory, built-in lists
            // apply. Process 59 offers 2.15 to 2.2 with default 2.17, process 1 offers 2.2 and
            // 2.2046 with default 2.2, and processes 23 and 24 offer the full list with default
            // 2.2. Any other id leaves both the list and the factor as they were.
            if (!File.Exists("FactoresConversionBascula.xml"))
            {
                if (procesoId == 59)
                {
                    _FactoresConversion.Clear();
                    _FactoresConversion.Add("2.15");
                    _FactoresConversion.Add("2.16");
                    _FactoresConversion.Add("2.17");
                    _FactoresConversion.Add("2.18");
                    _FactoresConversion.Add("2.19");
                    _FactoresConversion.Add("2.2");
                    _FactorConversion = Convert.ToDecimal(2.17);
                }
                if (procesoId == 1)
                {
                    _FactoresConversion.Clear();
                    _FactoresConversion.Add("2.2");
                    _FactoresConversion.Add("2.2046");

                    _FactorConversion = Convert.ToDecimal(2.2);
                }
                if (procesoId == 23 || procesoId == 24)
                {
                    _FactoresConversion.Clear();
                    _FactoresConversion.Add("2.15");
                    _FactoresConversion.Add("2.16");
                    _FactoresConversion.Add("2.17");
                    _FactoresConversion.Add("2.18");
                    _FactoresConversion.Add("2.19");
                    _FactoresConversion.Add("2.2");
                    _FactoresConversion.Add("2.2046");

                    _FactorConversion = Convert.ToDecimal(2.2);
                }
            }
            else
            {
                // LEEMOS EL ARCHIVO XML DE FACTORES DE CONVERSION
                Xml xmlEnvironment = new Xml("FactoresConversionBascula.xml");

                var FactorConversion = "";
                var Predeterminado = "";

                // Each known process id reads its own key, Compra, Venta, Ingreso or Egreso, from
                // the FactoresConversion and Predeterminados sections. An unknown id leaves both
                // strings empty.
                if (procesoId == 59)
                {
                    FactorConversion = xmlEnvironment.GetValue("FactoresConversion", "Compra", "");
                    Predeterminado = xmlEnvironment.GetValue("Predeterminados", "Compra", "");
                }
                if (procesoId == 1)
                {
                    FactorConversion = xmlEnvironment.GetValue("FactoresConversion", "Venta", "");
                    Predeterminado = xmlEnvironment.GetValue("Predeterminados", "Venta", "");
                }
                if (procesoId == 23)
                {
                    FactorConversion = xmlEnvironment.GetValue("FactoresConversion", "Ingreso", "");
                    Predeterminado = xmlEnvironment.GetValue("Predeterminados", "Ingreso", "");
                }
                if (procesoId == 24)
                {
                    FactorConversion = xmlEnvironment.GetValue("FactoresConversion", "Egreso", "");
                    Predeterminado = xmlEnvironment.GetValue("Predeterminados", "Egreso", "");
                }
                // The factor string is split on semicolons, so 2.15;2.2 yields two entries. An
                // empty string still yields one empty entry, and that entry is added to the list.
                _FactoresConversion.Clear();
                var factoresArray = FactorConversion.Split(';');
                for (var i = 0; i < factoresArray.Length; i++)
                {
                    _FactoresConversion.Add(factoresArray[i]);
                }
                // The default is parsed as a decimal. An empty default, such as one for an
                // unlisted process id, keeps the previous value.
                if (Predeterminado != "")
                    _FactorConversion = Convert.ToDecimal(Predeterminado);
            }
            // decimal.ToString and the Convert.ToDecimal above both follow the current culture.
            // Under a comma-decimal culture the XML default must use a comma, and the factor is
            // displayed with one.
            txtFactor.Text = _FactorConversion.ToString();
        }

        /// <summary>
        /// Asigna una empresa al objeto peso bascula
        /// </summary>
        private void AsignarEmpresa()
        {
            try
            {
                // The company picker runs only when EmpresasPesoBascula.xml exists in the current
                // working directory.
                var empresasBaculaXml =
                    Path.Combine(Directory.GetCurrentDirectory(), "EmpresasPesoBascula.xml");
                if (File.Exists(empresasBaculaXml))
                {
                    // The picker starts from the scale's selected company. Only an OK result
                    // assigns the chosen company, shows its trade name and stores the picker's
                    // full company list, so cancelling assigns nothing here.
                    var form = new frmConsultaEmpresasBascula(_Bascula.EmpresaSeleccionada);
                    form.ShowDialog();
                    if (form.OkReturn)
                    {
                        _PesoBascula.AsignarEmpresa((Empresa)form.ValReturn);
                        txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;
                        _PesoBascula.AsignarEmpresas(form._Empresas);
                    }
                    // A form shown with ShowDialog is not disposed on close, so it is released
                    // here after its results are read.
                    form.Dispose();
                }
                else
                {
                    // Without the file, the session company is used. Its BaseDatos is overwritten
                    // with the session database before assignment, and it becomes the only entry
                    // in the company list.
                    Mensaje.EnviarSalida("Archivo de empresas se cargará la empresa actual");
                    Variables.Empresa.BaseDatos = Variables.BaseDatos;
                    _PesoBascula.AsignarEmpresa(Variables.Empresa);
                    txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;
                    var empresasLocal = new List<Empresa>();
                    empresasLocal.Add(Variables.Empresa);
                    _PesoBascula.AsignarEmpresas(empresasLocal);
                }
            }
            catch (Exception ex)
            {
                // Errors while choosing the company are shown and do not stop the constructor,
                // which goes on to ConfigurarCampos.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets calling code reveal btnAceptar after the form is built.
        /// </summary>
        public void ActivarBotonAceptar()
        {
            btnAceptar.Visible = true;
        }

        /// <summary>
        /// Shows the movement type in upper case, coloured lime for ENTRADA and red for SALIDA. Any
        /// other value keeps the field's current colour.
        /// </summary>
        private void ConfigurarTipoMovimiento()
        {
            txtTipoMovimiento.Text = _PesoBascula.TipoMovimiento.ToUpper();
            switch (_PesoBascula.TipoMovimiento.ToUpper())
            {
                case "ENTRADA":
                    txtTipoMovimiento.BackColor = Color.Lime;
                    break;
                case "SALIDA":
                    txtTipoMovimiento.BackColor = Color.Red;
                    break;
            }
        }

        /// <summary>
        /// Names and colours the process field from the numeric process id. INGRESO and EGRESO
        /// share one colour, and ids other than 1, 59, 23 and 24 leave text and colour as they
        /// were.
        /// </summary>
        private void ConfigurarProceso()
        {
            var proceso = _PesoBascula.ProcesoId;

            switch (proceso)
            {
                case 1:
                    txtNombreProceso.Text = "VENTA";
                    txtNombreProceso.BackColor = Color.Yellow;
                    break;
                case 59:
                    txtNombreProceso.Text = "COMPRA";
                    txtNombreProceso.BackColor = Color.Orange;
                    break;
                case 23:
                    txtNombreProceso.Text = "INGRESO";
                    txtNombreProceso.BackColor = Color.DeepSkyBlue;
                    break;
                case 24:
                    txtNombreProceso.Text = "EGRESO";
                    txtNombreProceso.BackColor = Color.DeepSkyBlue;
                    break;
            }
        }

        /// <summary>
        /// Pre-fills third party, carrier and product from system parameters. A value of zero or
        /// less skips that lookup, and each id is passed as text with 0 as the second argument.
        /// </summary>
        private void ConfigurarParametros()
        {
            if (Variables.Parametros.Tercero_Peso_Bascula > 0)
            {
                BuscarTercero(Variables.Parametros.Tercero_Peso_Bascula.ToString(), 0);
            }

            if (Variables.Parametros.Transportista_Peso_Bascula > 0)
            {
                BuscarTransportista(Variables.Parametros.Transportista_Peso_Bascula.ToString(), 0);
            }

            if (Variables.Parametros.Producto_Peso_Bascula > 0)
            {
                BuscarProducto(Variables.Parametros.Producto_Peso_Bascula.ToString(), 0);
            }
        }

        /// <summary>
        /// Copies the entry and exit date and time strings from the given business object into
        /// their four fields. Both constructors call it after the mode-specific setup.
        /// </summary>
        private void ConfigurarFechaHora(PesoBascula pesoBascula)
        {
            txtFechaEntrada.Text = pesoBascula.ObtenerFechaEntrada();
            txtHoraEntrada.Text = pesoBascula.ObtenerHoraEntrada();

            txtFechaSalida.Text = pesoBascula.ObtenerFechaSalida();
            txtHoraSalida.Text = pesoBascula.ObtenerHoraSalida();
        }

        /// <summary>
        /// Raised by the scale helper. When called off the UI thread it re-invokes itself through
        /// Invoke, which blocks until the UI thread has written txtStatus.
        /// </summary>
        public void OnStatusChanged(string status)
        {
            if (InvokeRequired)
            {
                Invoke(new StringDelegate(OnStatusChanged), new object[] {status});
            }
            else
                txtStatus.Text = status;
        }

        //called from other thread!
        public void _OnDataReceived(string dataIn)
        {
            // Invoke runs this same method on the UI thread and waits for it. The parsing below
            // and the partialLine state are therefore only touched on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new StringDelegate(_OnDataReceived), new object[] {dataIn});
            }
            else
            {
                // get rid of line feed, carriage return
                while (dataIn.Length > 0 && (dataIn.IndexOf("\r") != -1 || dataIn.IndexOf("\n") != -1 || dataIn.IndexOf("=") != -1))
                {
                    // get first terminator index
                    // calculate substring length
                    // we are splitting the string into 2 parts here

                    int terminatorIndex;
                    // The terminator is chosen by kind, not by position. A carriage return
                    // anywhere in the chunk wins, then a line feed, then an equals sign, so in
                    // 12\n34\r the first cut line is 12\n34, which gives the digits 1234.
                    if ((terminatorIndex = dataIn.IndexOf("\r")) == -1)
                        if ((terminatorIndex = dataIn.IndexOf("\n")) == -1)
                            terminatorIndex = dataIn.IndexOf("=");

                    string thisLine = dataIn.Substring(0, terminatorIndex);

                    // Removes the line and its one terminator character. In a CR LF pair the LF is
                    // left, and it is cut as an empty line on the next pass.
                    dataIn = dataIn.Remove(0, (terminatorIndex + 1));

                    // if there was a partial line picked up last time, add it start of the thisLine variable
                    if (partialLine == null) partialLine = "";

                    if (partialLine != null)
                    {
                        // Carried digits go in front of this line's digits. Example: with
                        // PosicionInicialPeso 0 and PosicionFinalPeso 6, the line ST,GS,+001234kg
                        // becomes 001234, passes the 0+6 length check and is shown as 1234 once
                        // Convert.ToInt32 drops the leading zeros.
                        thisLine = partialLine + PrepareData(thisLine);

                        // PosicionFinalPeso is passed to Substring as a length, so a line needs at
                        // least start plus that many digits. Shorter lines, such as the empty one
                        // left after a CR LF pair, leave the display at its last value.
                        if (thisLine.Length >= _Bascula.PosicionInicialPeso + _Bascula.PosicionFinalPeso)
                        {
                            // A slice above Int32.MaxValue makes Convert.ToInt32 throw an
                            // OverflowException out of this handler.
                            display.Value = Convert.ToInt32(thisLine.Substring(_Bascula.PosicionInicialPeso, _Bascula.PosicionFinalPeso)).ToString();
                        }
                        // Reset so the next line in this chunk starts without carried digits.
                        partialLine = null;
                    }
                }

                // Text after the last terminator has no end yet, so its digits are kept for the
                // next call. Example: a chunk +0012 sets partialLine to 0012, and a following
                // 34kg\r completes 001234.
                if (dataIn.Length > 0) //if anything is left over, add it to the front of the string ready for the next lot of data.
                {
                    partialLine = AddData(dataIn);
                }

            }
        }

        //if not all data has been delivered when _OnDataReceived is called, this lets us store it ready for next time
        private string AddData(string StringIn)
        {
            string FormattedString = PrepareData(StringIn);

            // If a call brings no terminator at all, partialLine still holds the earlier digits
            // and the new ones are appended, so a frame split over three or more chunks keeps
            // growing. After a processed line partialLine is null and the digits start fresh.
            if (partialLine != null)
            {
                partialLine += FormattedString;
                return partialLine;
            }
            else
                return FormattedString;
        }

        /// <summary>
        /// Keeps only the ASCII digits 0 to 9, in order, and drops everything else, including sign,
        /// decimal point, units and control characters. So -12.5 kg becomes 125, and empty or
        /// digit-free input gives an empty string.
        /// </summary>
        private string PrepareData(string StringIn)
        {
            string[] receivedCRLF = new string[] { 
                                "NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL",
                                "BS", "TAB", "LF", "VT", "FF", "CR", "SO", "SI", "DLE",
                                "DC1", "DC2", "DC3", "DC4", "NAK", "SYN", "ETB", "CAN",
                                "EM", "SUB", "ESC", "FS", "GS", "RS", "US", "Space" };
            string sreturn = "";
            string stemp = StringIn;
            for (int i = 0; i < stemp.Length; i++)
            {
                char ASCIIchar = (char)stemp[i];
                if (ASCIIchar >= '0' && ASCIIchar <= '9')
                    sreturn += ASCIIchar;
            }
            return sreturn;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Closes the shared serial scale instance that the constructors opened. If Close
            // throws, base.OnClosed is skipped and the exception is discarded.
            try
            {
                var puertoserie = Utilitarios.Bascula.Instance;
                puertoserie.Close();
                puertoserie = null;
                base.OnClosed(e);
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Returns longitud characters of a line, taken either right after the first occurrence of
        /// a marker or at a fixed index. In marker mode the inicio argument is replaced by the
        /// marker's end. Example: line WT:001234kg with marker WT: and length 6 gives inicio 3 and
        /// returns 001234.
        /// </summary>
        public static string ObtenerDatos(string linea , bool aplicarcadenainicio , string cadenainicio , int inicio , int longitud)
        {
            var valor = "";

            try
            {
                if (aplicarcadenainicio)
                {
                    inicio = linea.IndexOf(cadenainicio);
                    // A missing marker throws here so that it reaches the same catch as every
                    // other failure.
                    if (inicio < 0) throw new ArgumentException();
                    inicio += cadenainicio.Length;
                    valor = linea.Substring(inicio, longitud);
                }
                else
                {
                    valor = linea.Substring(inicio, longitud);
                }               
            }
            catch
            {
                // Every failure surfaces as one generic exception with a fixed message, whether
                // the marker is missing, the slice runs past the end or the line is null. The
                // original exception is not kept as the inner exception.
                throw new Exception("Error de lectura de datos.");
            }

            return valor;
        }

    }
}
