/*
 * Records one truck weighing: it streams text from a serial scale, shows the parsed reading on a
 * seven-segment display, and on capture copies that reading into the gross weight or the tare of a
 * PesoBascula business object. Each constructor builds that object first and then creates the
 * controls. It sets the tab text, buttons and display colour by mode, fills the entry and exit
 * date and time fields, attaches handlers to the shared scale singleton before opening it, and
 * decides whether the weight-override checkboxes are visible. The process-id constructor also
 * loads conversion factors, from an XML file or from built-in lists, and the company. Scale events
 * arrive on another thread and re-enter through Invoke, and digits are carried between events in
 * partialLine. OnClosed closes the shared scale.
 */
using System;
using Ixmezo.Configuracion;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.Inventario
{
	public partial class frmEdicionPesoBascula_OtrasEmpresas_Plus : Modal
	{
        #region Controles

        /// <summary>
        /// InitializeComponent creates these controls, so both constructors call it before they
        /// touch any of them.
        /// </summary>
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
        /// <summary>
        /// Its Value string holds the latest weight parsed by _OnDataReceived, and CapturarDato
        /// reads it back as the weight to store.
        /// </summary>
        private Ixmezo.Clases.SevenSegmentArray display;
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
        private System.ComponentModel.IContainer components = null;

        #endregion Controles

        /// <summary>
        /// Builds the form for adding or modifying a weighing in the given mode. An exception at
        /// any step is shown in a message box, and the form keeps whatever setup was done before
        /// that step.
        /// </summary>
        public frmEdicionPesoBascula_OtrasEmpresas_Plus(Negocio.Sistema.Modo modo)
		{
		    try
		    {
                // Takes the first scale that ConsultarOrdenCodigo returns. If that list is empty,
                // the [0] index throws, so the catch below reports it instead of the "no scales"
                // branch further down.
                _Bascula = Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo()[0];
                // The business object must exist before InitializeComponent's followers run,
                // because ConfigurarTipoMovimiento and the mode checks read it right away.
                _PesoBascula = new Negocio.Inventario.PesoBascula(_Bascula, modo);
                //
                InitializeComponent();
                // ENTRADA is shown on lime and SALIDA on red. Any other movement type shows its
                // text with the colour left unchanged.
                ConfigurarTipoMovimiento();
                //
                if (_PesoBascula.Modo.Equals(Negocio.Sistema.Modo.Agregar))
				{
                    // A new weighing starts with the gross reading, so only the gross-read button
                    // is shown and the display lights lime.
                    base.TabText = "Agregar Peso";
                    //
					btnLeerPesoBruto.Visible = true;
					btnLeerTara.Visible = false;
                    //
					this.display.ColorLight = System.Drawing.Color.Lime;
                    //
				    ConfigurarParametros();
                    // ConfigurarParametros may prefill the third party, carrier and product from
                    // system parameters before focus goes to the plate field.
                    txtPlaca.Focus();
				}
				else
				{
                    // Modify mode reads the tare instead and exposes printing and the
                    // entry-weights button, with a red display.
                    base.TabText = "Modificar Peso";
                    //
					btnLeerPesoBruto.Visible = false;
					btnLeerTara.Visible = true;
					btnImprimir.Visible = true;
				    btnPesosBasculaEntrada.Visible = true;
                    //
					this.display.ColorLight = System.Drawing.Color.Red;
                    //
					txtNumero.Focus();
				}
                //
                ConfigurarFechaHora(_PesoBascula);
			    //
                List<Bascula> basculas = Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo();
			    //
                if (_Bascula.BasculaId > 0)
                {
                    // A positive BasculaId marks a registered scale. Both handlers are attached
                    // before Open, so they are in place for any event the scale raises once it is
                    // open.
                    Ixmezo.Utilitarios.Bascula scale = Ixmezo.Utilitarios.Bascula.Instance;
                    //
                    scale.StatusChanged += new Ixmezo.Utilitarios.Bascula.EventHandler(OnStatusChanged);
                    // _OnDataReceived turns each received chunk into a display value. Both
                    // handlers may be called off the UI thread and hand themselves over to it with
                    // Invoke.
                    scale.DataReceived += new Ixmezo.Utilitarios.Bascula.EventHandler(_OnDataReceived);
                    scale.Open(_Bascula);
                }
                else
                {
                    // With no valid scale, the form reports it and calls Close from inside the
                    // constructor. Close does not return from the constructor, so the setup below
                    // still runs.
                    MessageBox.Show("No existen básculas registradas en el sistema...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
                    Close();
                }
                //
                if (Variables.Login.ToLower().Equals("root") ||
                    Variables.Login.ToLower().Equals("operador01") ||
                    Variables.Login.ToLower().Equals("operador02") ||
                    Variables.Login.ToLower().Equals("operador03") ||
                    Variables.Login.ToLower().Equals("operador04"))
                {
                    // For the listed logins, each override checkbox is shown only if the current
                    // profile holds the matching permission in the current establishment. For
                    // other logins this block leaves visibility unchanged.
                    chkActivaPesoBruto.Visible = Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                            Variables.Perfil.PerfilId,
                                            Permisos.INVENTARIO_PESO_BRUTO_PESO_BASCULA_MODIFICAR);
                    chkActivaTara.Visible = Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                            Variables.Perfil.PerfilId,
                                            Permisos.INVENTARIO_TARA_PESO_BASCULA_MODIFICAR);
                }
                //
                Ixmezo.Utilitarios.Log.Escribir(Variables.Licencia.Nombre.ToLower());
                //
                if (Variables.Licencia.Nombre.ToLower().Equals("granjacentral_win_01"))
                {
                    // Under one specific license name, the admin and bodega logins get both
                    // checkboxes shown. This runs after the permission check, so it wins over it
                    // for those logins.
                    if (Variables.Login.ToLower().Equals("admin") ||
                        Variables.Login.ToLower().Equals("bodega"))
                    {
                        chkActivaPesoBruto.Visible = true;
                        chkActivaTara.Visible = true;
                    }
                }
                //
                if (_PesoBascula.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    // A new weighing configures its fields with 0. Modify mode instead attaches
                    // the company list from ConsultarEmpresas and then loads the entry weights.
                    ConfigurarCampos(0);
                }
                else
                {
                    _PesoBascula.AsignarEmpresas(ConsultarEmpresas());
                    //
                    ConsultarPesosEntrada();
                }
		    }
		    catch (Exception ex)
		    {
				// Any failure during construction ends up here as a message box, and the partly
				// set-up form is still returned to the caller.
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
				               MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the form for a given process id and scale and passes Agregar as the mode. Unlike
        /// the other constructor, it then loads the conversion factors for the process and picks
        /// the company before configuring fields with 0.
        /// </summary>
        public frmEdicionPesoBascula_OtrasEmpresas_Plus(int procesoId, Ixmezo.Entidades.Bascula bascula)
        {
            try
            {
                _Bascula = bascula;
                // The process id goes into the business object here, and the same id is later
                // passed to AsignarFactorCoversion to choose the factor list.
                _PesoBascula = new Negocio.Inventario.PesoBascula(_Bascula, procesoId, Negocio.Sistema.Modo.Agregar);
                //
                InitializeComponent();
                if (_PesoBascula.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    base.TabText = "Agregar Peso";
                    //
                    btnLeerPesoBruto.Visible = true;
                    btnLeerTara.Visible = false;
                    //
                    this.display.ColorLight = System.Drawing.Color.Lime;
                    //
                    ConfigurarParametros();
                    txtPlaca.Focus();
                }
                else
                {
                    base.TabText = "Modificar Peso";
                    //
                    btnLeerPesoBruto.Visible = false;
                    btnLeerTara.Visible = true;
                    btnImprimir.Visible = true;
                    btnPesosBasculaEntrada.Visible = true;
                    //
                    this.display.ColorLight = System.Drawing.Color.Red;
                }
                //
                ConfigurarFechaHora(_PesoBascula);
                //
                if (_Bascula.BasculaId > 0)
                {
                    // Same subscription as the other constructor: the handlers are attached to the
                    // shared instance before Open.
                    Ixmezo.Utilitarios.Bascula scale = Ixmezo.Utilitarios.Bascula.Instance;
                    //
                    scale.StatusChanged += new Ixmezo.Utilitarios.Bascula.EventHandler(OnStatusChanged);
                    scale.DataReceived += new Ixmezo.Utilitarios.Bascula.EventHandler(_OnDataReceived);
                    scale.Open(_Bascula);
                }
                else
                {
                    // The form closes itself, yet the factor, company and field setup that follow
                    // still run.
                    MessageBox.Show("No existen básculas registradas en el sistema...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
                    Close();
                }
                //
                if (Variables.Login.ToLower().Equals("root") ||
                    Variables.Login.ToLower().Equals("operador01") ||
                    Variables.Login.ToLower().Equals("operador02") ||
                    Variables.Login.ToLower().Equals("operador03") ||
                    Variables.Login.ToLower().Equals("operador04"))
                {
                    // Visibility of the overrides is decided per permission for the listed logins
                    // only. This constructor has no license-specific override afterwards.
                    chkActivaPesoBruto.Visible = Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                            Variables.Perfil.PerfilId,
                                            Permisos.INVENTARIO_PESO_BRUTO_PESO_BASCULA_MODIFICAR);
                    chkActivaTara.Visible = Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                            Variables.Perfil.PerfilId,
                                            Permisos.INVENTARIO_TARA_PESO_BASCULA_MODIFICAR);
                }
                //
                AsignarFactorCoversion(procesoId);
                //
                AsignarEmpresa();
                //
                ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                // Errors from factor loading are caught here because AsignarFactorCoversion has no
                // handler of its own. AsignarEmpresa handles its own errors.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills _FactoresConversion with the selectable factors for the process, sets the default
        /// _FactorConversion, and shows the default in txtFactor. For example, Venta (1) without
        /// the XML file gives the list "2.2", "2.2046" and shows 2.2. Without the file, an unlisted
        /// process id changes neither the list nor the default, so a fresh form shows "0.0".
        /// </summary>
        private void AsignarFactorCoversion(int procesoId)
        {
            // The relative file name is resolved against the current working directory.
            if (!File.Exists("FactoresConversionBascula.xml"))
            {
                if (procesoId == 59) //Compra
                {
                    // Each branch clears the list first, so it holds only this process's factors.
                    _FactoresConversion.Clear();
                    _FactoresConversion.Add("2.15");
                    _FactoresConversion.Add("2.16");
                    _FactoresConversion.Add("2.17");
                    _FactoresConversion.Add("2.18");
                    _FactoresConversion.Add("2.19");
                    _FactoresConversion.Add("2.2");
                    // Compra defaults to 2.17, which is one of the listed entries.
                    _FactorConversion = 2.17M;
                } 
                if (procesoId == 1) //Venta
                {
                    _FactoresConversion.Clear();
                    _FactoresConversion.Add("2.2");
                    _FactoresConversion.Add("2.2046");
                    _FactorConversion = 2.2M;
                }
                // Ingreso and Egreso share one list, which also includes 2.2046, and they share
                // the default 2.2.
                if (procesoId == 23 || procesoId == 24) //Ingreso / Egreso
                {
                    _FactoresConversion.Clear();
                    _FactoresConversion.Add("2.15");
                    _FactoresConversion.Add("2.16");
                    _FactoresConversion.Add("2.17");
                    _FactoresConversion.Add("2.18");
                    _FactoresConversion.Add("2.19");
                    _FactoresConversion.Add("2.2");
                    _FactoresConversion.Add("2.2046");
                    _FactorConversion = 2.2M;
                }
            }
            else
            {
                // Each known process reads two entries from the file: its factor list under
                // FactoresConversion and its default under Predeterminados.
                Xml xml = new Xml("FactoresConversionBascula.xml");
                //
                string factores = "";
                string factorprede = "";
                if (procesoId == 59) //Compra
                {
                    factores = xml.GetValue("FactoresConversion", "Compra", "");
                    factorprede = xml.GetValue("Predeterminados", "Compra", "");
                } 
                if (procesoId == 1) //Venta
                {
                    factores = xml.GetValue("FactoresConversion", "Venta", "");
                    factorprede = xml.GetValue("Predeterminados", "Venta", "");
                }
                if (procesoId == 23) //Ingreso
                {
                    factores = xml.GetValue("FactoresConversion", "Ingreso", "");
                    factorprede = xml.GetValue("Predeterminados", "Ingreso", "");
                } 
                if (procesoId == 24) //Egreso
                {
                    factores = xml.GetValue("FactoresConversion", "Egreso", "");
                    factorprede = xml.GetValue("Predeterminados", "Egreso", "");
                }
                // With the file present, the list is cleared even for an unlisted process id.
                _FactoresConversion.Clear();
                 
                // Entries are separated by semicolons, so "2.15;2.2" becomes "2.15" and "2.2". An
                // empty string still splits into one empty entry, which is then added to the list.
                string[] lstFactores = factores.Split(';');
                 
                for (int i = 0; i < lstFactores.Length; i++)
                {
                    _FactoresConversion.Add(lstFactores[i]);
                }
                // The default is parsed with the current culture's decimal separator. An empty
                // default, such as one for an unlisted process id, keeps the previous value.
                if (factorprede != "")
                    _FactorConversion = Convert.ToDecimal(factorprede);
            }
            // The default is shown with the current culture's decimal separator.
            txtFactor.Text = _FactorConversion.ToString();
        }

        /// <summary>
        /// If EmpresasPesoBascula.xml exists in the current directory, the user picks a company in
        /// a dialog preselected with the scale's chosen company. Without the file, the session's
        /// current company is used as the only one. Exceptions are reported here and not passed to
        /// the constructor.
        /// </summary>
        private void AsignarEmpresa()
        {
            try
            {
                string filePath = Path.Combine(Directory.GetCurrentDirectory(), "EmpresasPesoBascula.xml");
                //
                if (File.Exists(filePath))
                {
                    // The dialog is modal. OkReturn, ValReturn and _Empresas are read only after
                    // it closes.
                    frmConsultaEmpresasBascula frmConsulta = new frmConsultaEmpresasBascula(_Bascula.EmpresaSeleccionada);
                    //
                    frmConsulta.ShowDialog();
                    //
                    if (frmConsulta.OkReturn)
                    {
                        // The company is assigned before txtEmpresa reads its name back from
                        // _PesoBascula. If the dialog is cancelled, no company is assigned and
                        // txtEmpresa stays as it was.
                        _PesoBascula.AsignarEmpresa((Empresa)frmConsulta.ValReturn);

                        txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;
                        //
                        _PesoBascula.AsignarEmpresas(frmConsulta._Empresas);
                    }
                    // The dialog is disposed only after all of its return values have been copied
                    // out.
                    frmConsulta.Dispose();
                }
                else
                {
                    // Sends a notice that the current company will be used because the file is
                    // missing.
                    Mensajes.Mensaje.EnviarSalida("Archivo de empresas se cargará la empresa actual");
                    //
                    Variables.Empresa.BaseDatos = Variables.BaseDatos;

                    _PesoBascula.AsignarEmpresa(Variables.Empresa);

                    //
                    txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;

                    // With no file, the company list has exactly one element, the current company.
                    List<Empresa> empresas = new List<Empresa>();
                    //
                    empresas.Add(Variables.Empresa);
                    //
                    _PesoBascula.AsignarEmpresas(empresas);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                               MessageBoxIcon.Error);
            }
        }

	    /// <summary>
	    /// Only shows the Aceptar button and leaves the BotonAceptar field unchanged.
	    /// </summary>
	    public void ActivarBotonAceptar()
        {
            btnAceptar.Visible = true;
        }

        /// <summary>
        /// Compares in upper case, so "entrada" and "Entrada" both get the lime colour.
        /// </summary>
        private void ConfigurarTipoMovimiento()
        {
            txtTipoMovimiento.Text = _PesoBascula.TipoMovimiento.ToUpper();
            //
            switch (_PesoBascula.TipoMovimiento.ToUpper())
            {
                case "ENTRADA":
                    txtTipoMovimiento.BackColor = System.Drawing.Color.Lime;
                    break;
                case "SALIDA":
                    txtTipoMovimiento.BackColor = System.Drawing.Color.Red;
                    break;
            }
        }

        /// <summary>
        /// Maps the process id to a label and colour: Venta yellow, Compra orange, Ingreso and
        /// Egreso both deep sky blue. Any other id leaves the field as it is.
        /// </summary>
        private void ConfigurarProceso()
        {
            switch (_PesoBascula.ProcesoId)
            {
                case 1: //Venta
                    txtNombreProceso.Text = "VENTA";
                    //
                    txtNombreProceso.BackColor = System.Drawing.Color.Yellow;
                    break;
                case 23: //Ingreso
                    txtNombreProceso.Text = "INGRESO";
                    //
                    txtNombreProceso.BackColor = System.Drawing.Color.DeepSkyBlue;
                    break;
                case 59: //Compra
                    txtNombreProceso.Text = "COMPRA";
                    //
                    txtNombreProceso.BackColor = System.Drawing.Color.Orange;
                    break;
                case 24: //Egreso
                    txtNombreProceso.Text = "EGRESO";
                    //
                    txtNombreProceso.BackColor = System.Drawing.Color.DeepSkyBlue;
                    break;
            }
        }

		/// <summary>
		/// Each lookup runs only when its parameter is positive. The id is passed as text, with 0
		/// as the second argument.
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
            //
            if (Variables.Parametros.Producto_Peso_Bascula > 0)
			{
                BuscarProducto(Variables.Parametros.Producto_Peso_Bascula.ToString(), 0);
			}
		}

        /// <summary>
        /// Copies four formatted strings from the business object. CapturarDato calls it after
        /// every capture so the fields follow the stored weights.
        /// </summary>
        private void ConfigurarFechaHora(Negocio.Inventario.PesoBascula pesoBascula)
        {
            txtFechaEntrada.Text = pesoBascula.ObtenerFechaEntrada();
            txtHoraEntrada.Text = pesoBascula.ObtenerHoraEntrada();

            txtFechaSalida.Text = pesoBascula.ObtenerFechaSalida();
            txtHoraSalida.Text = pesoBascula.ObtenerHoraSalida();
        }

		/// <summary>
		/// Invoke runs this same method again on the UI thread and blocks the scale thread until it
		/// returns. Only that second call writes txtStatus.
		/// </summary>
		public void OnStatusChanged(string status)
        {

            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(OnStatusChanged), new object[] { status });
            }
            else
            {
                txtStatus.Text = status;
            }
        }

        /// <summary>
        /// Digits carried over from a chunk that ended without a terminator. Null means nothing is
        /// pending.
        /// </summary>
        string partialLine = null;
        string lastLine = null;
		/// <summary>
		/// Splits incoming text at \r, \n or =, keeps only the digits of each piece, and shows the
		/// weight window as an integer on the display. For example, with start 1 and length 6,
		/// "00123" gives no terminator and is held as pending digits. A following "45\r\n"
		/// completes "0012345", which is shown as 12345. The trailing "\n" then yields an empty
		/// piece that is discarded.
		/// </summary>
		public void _OnDataReceived(string dataIn)
		{
			// we're in a different thread, need to bump back into the one
			// that owns us
			if (this.InvokeRequired)
			{
			    this.Invoke(new StringDelegate(_OnDataReceived), new object[] { dataIn });
			}
			else
			{
			    // The loop repeats while any terminator remains anywhere in the text still to
			    // process.
			    while(dataIn.Length > 0 && ((dataIn.IndexOf("\r") != -1) || (dataIn.IndexOf("\n") != -1) || (dataIn.IndexOf("=") != -1)))
				{
					// we've got CR, so we've got a string to process
					int loc = dataIn.IndexOf("\r");
		            if (loc == -1)
		                loc = dataIn.IndexOf("\n");
		            if (loc == -1)
		                loc = dataIn.IndexOf("=");
		            // The piece excludes the terminator, and Remove also drops the terminator
		            // itself.
		            string whole = dataIn.Substring(0, loc);
					dataIn = dataIn.Remove(0, loc + 1);

					// A null pending buffer becomes empty, so the line below always appends to a
					// string.
					if (partialLine == null)
						partialLine = "";

					if (partialLine != null)
					{
                        // Shorter pieces are not shown on the display. Their digits are dropped at
                        // the reset below.
                        partialLine += PrepareData(whole);
					    if (partialLine.Length >= _Bascula.PosicionInicialPeso + _Bascula.PosicionFinalPeso)
					    {
					        // Substring takes a start index and a length, so PosicionFinalPeso is
					        // used here as a length counted from PosicionInicialPeso. For example,
					        // start 1 and length 6 on "0012345" gives "012345", and
					        // Convert.ToInt32 turns that into "12345" with the leading zeros
					        // removed. The guard above also counts PosicionInicialPeso, so
					        // enough characters remain for Substring.
					        display.Value = Convert.ToInt32(partialLine.Substring(_Bascula.PosicionInicialPeso, _Bascula.PosicionFinalPeso)).ToString();
					    }
						// Reset after every terminator, whether or not a value was shown.
						partialLine = null;
					}
				}

				// now, if there's anything left over, we need to add it to our partialLine.
				if (dataIn.Length > 0)
				{
					// Text after the last terminator is kept for the next event. AddData already
					// appends to partialLine, and the same string is stored again here.
					partialLine = AddData(dataIn);			
				}
			}
		}

		/// <summary>
		/// Returns the pending digits plus the digits of the input, or just the input's digits when
		/// nothing is pending.
		/// </summary>
		private string AddData(string StringIn)
		{
			string tmpString = PrepareData(StringIn);
			if (partialLine != null)
			{
                partialLine += tmpString;
				return partialLine;
			}
			else
			    return tmpString;
		}

        /// <summary>
        /// Keeps only the ASCII digits 0 to 9. Signs, decimal points, letters and spaces are
        /// dropped, so " +012.5 kg" becomes "0125".
        /// </summary>
        private string PrepareData(string StringIn)
        {
            string[] asciiControlChars = 
	        {"NUL", "SOH", "STX", "ETX", "EOT", "ENQ", "ACK", "BEL", "BS", "TAB", "LF", 
	            "VT", "FF", "CR", "SO", "SI", "DLE", "DC1", "DC2", "DC3", "DC4", "NAK",
	            "SYN", "ETB", "CAN", "EM", "SUB", "ESC", "FS", "GS", "RS", "US", "Space"};
 
            string tmpString = "";

            foreach (char myChar in StringIn) 
            { 
               if (myChar >= '0' && myChar <= '9') 
               { 
                    tmpString = tmpString + myChar.ToString(); 
                } 
            }
            return tmpString;
        }

        #region Propiedades_Formulario

        /// <summary>
        /// Set by each constructor before InitializeComponent. Every capture, date refresh and
        /// company assignment goes through it.
        /// </summary>
        private Negocio.Inventario.PesoBascula _PesoBascula = null;
        /// <summary>
        /// Public flag that callers can read or set. Nothing shown here changes it.
        /// </summary>
        public bool BotonAceptar  = false;

        /// <summary>
        /// Replaced in each constructor by the real scale. Its weight-window positions drive the
        /// parsing in _OnDataReceived.
        /// </summary>
        private Ixmezo.Entidades.Bascula _Bascula = new Ixmezo.Entidades.Bascula();
        /// <summary>
        /// Holds factor strings exactly as listed, not parsed numbers.
        /// </summary>
        private System.Collections.ArrayList _FactoresConversion = new System.Collections.ArrayList();
        /// <summary>
        /// Default factor, 0 until AsignarFactorCoversion finds one for the process.
        /// </summary>
        private decimal _FactorConversion = 0.0M;

        #endregion Propiedades_Formulario

        /// <summary>
        /// Closes the shared scale instance when this form closes. If scale.Close throws, the
        /// exception is swallowed and base.OnClosed is skipped.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            try
            {
                Ixmezo.Utilitarios.Bascula scale = Ixmezo.Utilitarios.Bascula.Instance;
                scale.Close();
                //
                scale = null;
                //
                base.OnClosed(e);
            }
            catch (Exception)
            {
                //Ignorar el error
            }
        }

        /// <summary>
        /// With aplicarcadenainicio set, the read starts just after the first occurrence of
        /// cadenainicio and the passed inicio is ignored. A missing marker, or any out-of-range
        /// read, is rethrown as a generic read error.
        /// </summary>
        public static string ObtenerDatos(string linea, bool aplicarcadenainicio,
            string cadenainicio, int inicio, int longitud)
        {
            // Example: "ST,GS,+001250" with the marker "GS," and length 7 finds the marker at 3,
            // starts at 6, and returns "+001250".
            var resultado = "";
            try
            {
                if (aplicarcadenainicio)
                {
                    inicio = linea.IndexOf(cadenainicio);
                    // Throwing here sends a missing marker to the catch below, so it surfaces as
                    // the same read error as a bad range.
                    if (inicio < 0) throw new ArgumentException();
                    inicio += cadenainicio.Length;
                    resultado = linea.Substring(inicio, longitud);
                }
                else
                {
                    resultado = linea.Substring(inicio, longitud);
                }
            }
            catch
            {
                // The original exception is not attached, so callers only see this message.
                throw new Exception("Error de lectura de datos.");
            }
            return resultado;
        }

        /// <summary>
        /// Stores the displayed reading as the gross weight when the type combo says BRUTO in any
        /// case. Any other text, including empty, is treated as the tare. If a positive value
        /// already exists, the user is asked before it is replaced. Non-numeric field text makes
        /// Convert throw, and the catch shows the error.
        /// </summary>
        private void CapturarDato()
        {
            try
            {
                String _Bruto = display.Value;
                string sReplazarPeso = null;

                // This string comparison picks the branch, so the combo text must match BRUTO
                // exactly apart from case.
                if (cboTipoPeso.Text.ToUpper().Equals("BRUTO"))
                {
                    if (Convert.ToDecimal(txtPesoBruto.Text) > 0)
                    {
                        sReplazarPeso = MessageBox.Show("¿Desea reemplazar el PESO BRUTO existente?",
                            Text,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1).ToString();

                        // Only Yes continues. Any other answer keeps the existing gross weight and
                        // changes nothing.
                        if (sReplazarPeso == "Yes")
                        {
                            if (Convert.ToDecimal(txtPesoBruto.Text) == 0)
                            {
                                sReplazarPeso = MessageBox.Show("No existe PESO BRUTO. ¿Desea continuar?",
                                    Text,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1).ToString();

                                if (sReplazarPeso == "No")
                                {
                                    return;
                                }

                                BorrarPesos();
                            
                                txtPesoBruto.Text = _Bruto;

                                _PesoBascula.Peso = Convert.ToDecimal(_Bruto);
                                _PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));

                                ConfigurarFechaHora(_PesoBascula);
                            }
                            else
                            {
                                BorrarPesos();

                                txtPesoBruto.Text = _Bruto;

                                _PesoBascula.Peso = Convert.ToDecimal(_Bruto);
                                _PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));

                                ConfigurarFechaHora(_PesoBascula);
                            }
                        }
                    }
                    else
                    {
                        // With no positive gross weight, the reading is stored without asking.
                        BorrarPesos();

                        // BorrarPesos runs first, and then the reading is written into the text
                        // box and from there into the business object.
                        txtPesoBruto.Text = _Bruto;

                        // The gross branch also sets Peso from the same reading. The tare branch
                        // never does.
                        _PesoBascula.Peso = Convert.ToDecimal(_Bruto);
                        _PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));

                        // Refreshed after assignment, so the entry and exit fields reflect the new
                        // weight.
                        ConfigurarFechaHora(_PesoBascula);
                    }
                }
                else
                {
                    // Mirrors the gross branch for the tare: it asks before replacing a positive
                    // value.
                    if (Convert.ToDecimal(txtTara.Text) > 0)
                    {
                        sReplazarPeso = MessageBox.Show("¿Desea reemplazar la TARA existente?",
                            Text,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1).ToString();

                        // Only Yes replaces the tare. Any other answer leaves it untouched.
                        if (sReplazarPeso == "Yes")
                        {
                            if (Convert.ToDecimal(txtTara.Text) == 0)
                            {
                                sReplazarPeso = MessageBox.Show("No existe TARA. ¿Desea continuar?",
                                    Text,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1).ToString();

                                if (sReplazarPeso == "No")
                                {
                                    return;
                                }

                                BorrarPesos();

                                txtTara.Text = _Bruto;

                                _PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));

                                ConfigurarFechaHora(_PesoBascula);
                            }
                            else
                            {
                                BorrarPesos();

                                txtTara.Text = _Bruto;

                                _PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));

                                ConfigurarFechaHora(_PesoBascula);
                            }
                        }
                    }
                    else
                    {
                        // With no positive tare, the reading is stored directly after clearing the
                        // weights.
                        BorrarPesos();

                        txtTara.Text = _Bruto;

                        // The tare is parsed back from the text box, so it goes through the same
                        // decimal conversion as the gross weight.
                        _PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));

                        ConfigurarFechaHora(_PesoBascula);
                    }
                }
            }
            catch (Exception ex)
            {
                // Conversion and business-rule errors from either branch end up here. Nothing
                // stored before the error is rolled back.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
            }
        }
	}
}
