/*
 * Records the grading of a scale weight (third party, carrier, plate, product, humidity and
 * impurity percentages, unit price) for one of several companies, and saves it through a
 * PesoBascula business object. Both constructors pick a scale and build _PesoBascula before
 * InitializeComponent. In add mode the header comes from configured defaults and the numbering
 * service; in modify mode the user first picks an existing entry weight, and ConfigurarCampos(1)
 * copies it into the controls. Lookup methods turn an id, code, identification or name into an
 * entity, write its id into _PesoBascula and show its identification and name; the three numeric
 * boxes push parsed values into the entity on every text change. Guardar validates, stamps fixed
 * types and the current time, copies the remaining text, saves, prints and closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Sistema;
using System.IO;
using DateTime = System.DateTime;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Derives from Modal, whose OkReturn and ValReturn carry the outcome back to the caller;
    /// Guardar sets OkReturn only after the save call has returned an id and printing has been
    /// attempted.
    /// </summary>
    public class frmEdicionCalificacionPesoBascula_OtrasEmpresas_Plus : Modal
    {
        /// <summary>
        /// The record being edited, created in each constructor before any control exists. Every
        /// lookup, every numeric box and the save go through it, and mode, process id, company and
        /// database name are read back from it, so it must be non-null before any handler can run.
        /// </summary>
        private Ixmezo.Negocio.Inventario.PesoBascula _PesoBascula;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        /// <summary>
        /// Disabled in the layout and limited to nine characters, so it only displays the number
        /// written by ConsultarNumeracion or ConfigurarCampos(1); Guardar does not read it back.
        /// </summary>
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        public Ixmezo.Winforms.Controles.TextBox txtPlaca;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacionTercero;
        private Ixmezo.Winforms.Controles.Button btnBuscaTercero;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTercero;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnBuscarProducto;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoProducto;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProducto;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        /// <summary>
        /// Masked to six digits and disabled; like txtNumero it is display only, filled from the
        /// numbering service or from the loaded record, and Guardar never copies it onto the
        /// entity.
        /// </summary>
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacionTransportista;
        private Ixmezo.Winforms.Controles.Button btnBuscarTransportista;
        public Ixmezo.Winforms.Controles.TextBox txtNombreTransportista;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuArchivo;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTransportista;
        private System.Windows.Forms.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeImpurezas;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.NumericBox txtPrecioUnitario;
        private Ixmezo.Winforms.Controles.Label label21;
        private Ixmezo.Winforms.Controles.Label label24;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeHumedad;
        private Ixmezo.Winforms.Controles.Label label26;
        private Ixmezo.Winforms.Controles.Label label27;
        private Ixmezo.Winforms.Controles.Button btnBuscarSujetoPorIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnBuscarTransportistaPorIdentificacion;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProceso;
        public Ixmezo.Winforms.Controles.TextBox txtEmpresa;
        private System.Windows.Forms.ToolStripMenuItem mnuSeleccionarEmpresa;
        private string partialLine = null;
        private string lastLine = null;
        public bool BotonAceptar = false;
        /// <summary>
        /// Replaced in both constructors. Its BasculaId is copied onto the record at save time, and
        /// its EmpresaSeleccionada preselects a row in the company dialog.
        /// </summary>
        private Ixmezo.Entidades.Bascula _Bascula = new Ixmezo.Entidades.Bascula();
        /// <summary>
        /// Conversion factors kept as strings. AsignarFactorCoversion clears and refills it either
        /// from fixed lists keyed by process id or from a semicolon-separated configuration value.
        /// </summary>
        private System.Collections.ArrayList _FactoresConversion = new ArrayList();
        /// <summary>
        /// Default conversion factor; stays 0 until a process branch in AsignarFactorCoversion or a
        /// non-empty configured default sets it.
        /// </summary>
        private decimal _FactorConversion = 0;
        /// <summary>
        /// Container handed to the NumericBox controls when they are created, and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem mnuPlaca;
        private System.Windows.Forms.ToolStripMenuItem mnuPorcentajeHumedad;
        private System.Windows.Forms.ToolStripMenuItem mnuPorcentajeImpurezas;
        private System.Windows.Forms.ToolStripMenuItem mnuPrecioUnitario;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;

        #region constructor de clase

        /// <summary>
        /// Opens the form for an existing or a new record on the first scale returned by
        /// ConsultarOrdenCodigo. Any failure, including an empty scale list, lands in the catch,
        /// which shows the message and leaves the form partly built.
        /// </summary>
        public frmEdicionCalificacionPesoBascula_OtrasEmpresas_Plus(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // Indexing [0] throws when no scale is configured, which ends construction at this
                // step.
                _Bascula = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo()[0];

                // The entity is built before InitializeComponent so that it already exists when
                // any control event can reach it.
                _PesoBascula = new Ixmezo.Negocio.Inventario.PesoBascula(_Bascula, modo);

                // Must precede every control access below: TabText aside, Focus and the Text
                // writes in ConfigurarParametros and ConfigurarCampos need the controls created
                // here.
                InitializeComponent();

                if (_PesoBascula.Modo.Equals(Modo.Agregar))
                {
                    this.TabText = "Agregar Peso";

                    // Prefills third party, carrier and product from environment parameters; only
                    // called for a new record.
                    ConfigurarParametros();

                    txtPlaca.Focus();
                }
                else
                {
                    this.TabText = "Modificar Peso";

                    txtNumero.Focus();

                }

                List<Ixmezo.Entidades.Bascula> Basculas = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo();

                if (_PesoBascula.Modo.Equals(Modo.Agregar))
                {
                    // For a new record only the header is shown: company name, process banner,
                    // series and next number.
                    ConfigurarCampos(0);
                }
                else
                {
                    // For an existing record the company list comes from EmpresasPesoBascula.xml
                    // under PathAplicacion, and then the entry-weight dialog opens; it appears
                    // before this form is shown, and cancelling it leaves the fields empty.
                    _PesoBascula.AsignarEmpresas(this.ConsultarEmpresas());
                    ConsultarPesosEntrada();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the form for a new record of the given process on the given scale. The entity is
        /// always built in add mode, so the add branch runs, then factors, company and header are
        /// set in that order.
        /// </summary>
        public frmEdicionCalificacionPesoBascula_OtrasEmpresas_Plus(int procesoId, Ixmezo.Entidades.Bascula bascula)
        {
            try
            {
                _Bascula = bascula;

                _PesoBascula = new Ixmezo.Negocio.Inventario.PesoBascula(_Bascula, procesoId, Modo.Agregar);

                InitializeComponent();

                if (_PesoBascula.Modo.Equals(Modo.Agregar))
                {
                    this.TabText = "Agregar Peso";

                    ConfigurarParametros();

                    txtPlaca.Focus();
                }
                else
                {
                    this.TabText = "Modificar Peso";
                }

                // Fills the factor list and default for this process before the company is chosen.
                AsignarFactorCoversion(procesoId);

                // Must run before ConfigurarCampos(0), which reads
                // _PesoBascula.Empresa.NombreComercial; if the company dialog is cancelled, that
                // call reads whatever company the entity already holds.
                AsignarEmpresa();

                ConfigurarCampos(0);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the conversion factors for a process. Without the configuration file, fixed lists
        /// are used: 59 gets six values with default 2.17, 1 gets two with default 2.2, and 23 or
        /// 24 get seven with default 2.2. Any other id leaves both the list and the default
        /// unchanged.
        /// </summary>
        private void AsignarFactorCoversion(int procesoId)
        {
            // A relative name, so the file is looked up in the current working directory, not
            // under PathAplicacion as ConsultarEmpresas does.
            if (!File.Exists("FactoresConversionBascula.xml"))
            {
                // The checks are separate ifs, not else-if; since the ids differ, at most one of
                // them applies for a given call.
                if (procesoId == 59)
                {
                    _FactoresConversion.Clear();
                    _FactoresConversion.Add("2.15");
                    _FactoresConversion.Add("2.16");
                    _FactoresConversion.Add("2.17");
                    _FactoresConversion.Add("2.18");
                    _FactoresConversion.Add("2.19");
                    _FactoresConversion.Add("2.2");
                    _FactorConversion = 2.17M;
                }
                if (procesoId == 1)
                {
                    _FactoresConversion.Clear();
                    _FactoresConversion.Add("2.2");
                    _FactoresConversion.Add("2.2046");
                    _FactorConversion = 2.2M;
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
                    _FactorConversion = 2.2M;
                }                
            }
            else
            {
                // Reads the same file whose existence was just checked, through the Ixmezo XML
                // configuration reader.
                Ixmezo.Configuracion.Xml parametros = new Ixmezo.Configuracion.Xml("FactoresConversionBascula.xml");

                string factoresHistorial = "";
                string predeterminado = "";

                // Each process id reads its own key from both sections: 59 "Compra", 1 "Venta", 23
                // "Ingreso", 24 "Egreso". An unlisted id leaves both strings empty.
                if (procesoId == 59)
                {
                    factoresHistorial = parametros.GetValue("FactoresConversion", "Compra", "");
                    predeterminado = parametros.GetValue("Predeterminados", "Compra", "");
                }
                if (procesoId == 1)
                {
                    factoresHistorial = parametros.GetValue("FactoresConversion", "Venta", "");
                    predeterminado = parametros.GetValue("Predeterminados", "Venta", "");
                }
                if (procesoId == 23)
                {
                    factoresHistorial = parametros.GetValue("FactoresConversion", "Ingreso", "");
                    predeterminado = parametros.GetValue("Predeterminados", "Ingreso", "");
                }
                if (procesoId == 24)
                {
                    factoresHistorial = parametros.GetValue("FactoresConversion", "Egreso", "");
                    predeterminado = parametros.GetValue("Predeterminados", "Egreso", "");
                }

                // The list is rebuilt on every call, so reloading through ConfigurarCampos(1)
                // replaces the factors of a previous process instead of appending to them.
                _FactoresConversion.Clear();
                // Example: "2.15;2.2" gives two entries, "2.15;2.2;" gives three with an empty
                // last one, and an empty history, as for an unlisted id, gives a single empty
                // entry.
                string[] factores = factoresHistorial.Split(';');
                for (int i = 0; i < factores.Length; i++)
                {
                    _FactoresConversion.Add(factores[i]);
                }
                // Convert.ToDecimal on the configured default uses the current culture. An empty
                // default, such as one for an unlisted process id, keeps the previous value.
                if (predeterminado != "")
                    _FactorConversion = Convert.ToDecimal(predeterminado);

            }
        }

        /// <summary>
        /// Sets the company the record belongs to. If EmpresasPesoBascula.xml exists in the current
        /// directory, a selection dialog opens. Otherwise the session company is used with the
        /// session database name, and a one-item list is assigned, so later lookups that pass
        /// Empresa.BaseDatos still have a database.
        /// </summary>
        private void AsignarEmpresa()
        {
            try
            {
                string archivo = Path.Combine(Directory.GetCurrentDirectory(), "EmpresasPesoBascula.xml");
                if (File.Exists(archivo))
                {
                    // Preselects the scale's configured company in the dialog.
                    frmConsultaEmpresasBascula frmEmpresas = new frmConsultaEmpresasBascula(_Bascula.EmpresaSeleccionada);
                    frmEmpresas.ShowDialog();
                    // On cancel nothing is assigned and the previous company and list stay in
                    // place.
                    if (frmEmpresas.OkReturn)
                    {
                        // The dialog returns the chosen company through ValReturn, and the full
                        // list it showed through _Empresas; both are copied onto the entity.
                        _PesoBascula.AsignarEmpresa((Ixmezo.Entidades.Empresa)frmEmpresas.ValReturn);
                        // Read back from the entity after assignment, so the box shows what the
                        // entity holds.
                        txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;
                        _PesoBascula.AsignarEmpresas(frmEmpresas._Empresas);
                    }
                    frmEmpresas.Dispose();
                }
                else
                {
                    Ixmezo.Mensajes.Mensaje.EnviarSalida("Archivo de empresas se cargará la empresa actual");
                    // Writes the session database name onto the environment's company object
                    // itself, so every other reader of Variables.Empresa sees the change.
                    Ixmezo.Entorno.Variables.Empresa.BaseDatos = Ixmezo.Entorno.Variables.BaseDatos;

                    _PesoBascula.AsignarEmpresa(Ixmezo.Entorno.Variables.Empresa);
                    txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;

                    List<Ixmezo.Entidades.Empresa> _Empresas = new List<Ixmezo.Entidades.Empresa>();
                    _Empresas.Add(Ixmezo.Entorno.Variables.Empresa);
                    _PesoBascula.AsignarEmpresas(_Empresas);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region eventos

        public void ActivarBotonAceptar()
        {
        }

        /// <summary>
        /// Shows the process name and a background color for the entity's process id: 1 VENTA on
        /// yellow, 59 COMPRA on orange, 23 INGRESO and 24 EGRESO both on DeepSkyBlue. Any other id
        /// leaves the box as it was, which on the first call is COMPRA on orange from the layout.
        /// </summary>
        private void ConfigurarProceso()
        {
            int proceso = _PesoBascula.ProcesoId;
            switch (proceso)
            {
                case 1:
                    txtNombreProceso.Text = "VENTA";
                    txtNombreProceso.BackColor = System.Drawing.Color.Yellow;
                    break;
                case 59:
                    txtNombreProceso.Text = "COMPRA";
                    txtNombreProceso.BackColor = System.Drawing.Color.Orange;
                    break;
                case 23:
                    txtNombreProceso.Text = "INGRESO";
                    txtNombreProceso.BackColor = System.Drawing.Color.DeepSkyBlue;
                    break;
                case 24:
                    txtNombreProceso.Text = "EGRESO";
                    txtNombreProceso.BackColor = System.Drawing.Color.DeepSkyBlue;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Prefills lookups from environment parameters that are greater than 0, passing the id as
        /// text for an order-0 lookup. Order matters: BuscarTercero with order 0 also makes the
        /// same third party the carrier, and a configured carrier, when present, then replaces it.
        /// </summary>
        private void                        ConfigurarParametros()
        {
            if (Ixmezo.Entorno.Variables.Parametros.Tercero_Peso_Bascula > 0)
            {
                BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Tercero_Peso_Bascula.ToString(), 0);
            }
            if (Ixmezo.Entorno.Variables.Parametros.Transportista_Peso_Bascula > 0)
            {
                BuscarTransportista(Ixmezo.Entorno.Variables.Parametros.Transportista_Peso_Bascula.ToString(), 0);
            }
            if (Ixmezo.Entorno.Variables.Parametros.Producto_Peso_Bascula > 0)
            {
                BuscarProducto(Ixmezo.Entorno.Variables.Parametros.Producto_Peso_Bascula.ToString(), 0);
            }
        }

        /// <summary>
        /// Shows the series from the document numbering for peso-bascula documents at the entity's
        /// emission point. The number comes from that numbering for a new record and from the
        /// entity otherwise. Errors, such as a missing numbering row, are shown as a message and
        /// leave the boxes unchanged.
        /// </summary>
        private void                        ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, puntoEmisionId);
                txtSerie.Text = numeracion.Serie;
                if (_PesoBascula.Modo.Equals(Modo.Agregar))
                {
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _PesoBascula.Numero.ToString();
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Looks up a third party by id (0), code (1), identification (2) or name (3) in the
        /// default database; order 0 throws on non-numeric text, and the catch shows the message.
        /// Callers in this form pass only 0. On a match it assigns the third party and also makes
        /// it the carrier without asking, unlike the overload with a database name.
        /// </summary>
        private void                        BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Tercero tercero = new Ixmezo.Entidades.Tercero();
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
                    txtIdentificacionTransportista.Focus();
                    // Reuses the third party's id as a carrier lookup, which also fills the plate
                    // from that carrier's first registered vehicle.
                    BuscarTransportista(tercero.TerceroId.ToString(), 0);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lookup within the selected company's database: id (0) ignores the database, while
        /// identification (2) and name (3) search in it. When identification finds nothing, a
        /// second search by identification among third parties of type Proveedor is tried. A match
        /// asks whether it should also be the carrier; no match shows "Tercero no existe.".
        /// </summary>
        private void                        BuscarTercero(string cadbus, int orden, string baseDatos)
        {
            try
            {
                Ixmezo.Entidades.Tercero tercero = new Ixmezo.Entidades.Tercero();
                switch (orden)
                {
                    case 0:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus, baseDatos);
                        break;
                    case 3:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus, baseDatos);
                        break;
                }
                if (tercero == null)
                {
                    switch (orden)
                    {
                        case 2:
                            tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(Ixmezo.Clases.TipoTercero.Proveedor, cadbus);
                            break;
                    }
                }

                if (tercero != null)
                {
                    _PesoBascula.AsignarTercero(tercero.TerceroId);
                    txtIdentificacionTercero.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;
                    txtIdentificacionTransportista.Focus();
                    // Button1 is the default, so pressing Enter answers Yes; DialogResult.Yes
                    // turns into the string "Yes" compared below.
                    string _respuesta = MessageBox.Show("Desea agregar al mismo [Sujeto] como [Transportista]?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    if (_respuesta == "Yes")
                    {
                        BuscarTransportista(tercero.TerceroId.ToString(), 0, baseDatos);
                    }
                }
                else
                {
                    MessageBox.Show("Tercero no existe.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carrier lookup with the same order codes as the two-argument BuscarTercero. On a match
        /// it assigns the carrier, shows its identification and name, and takes the plate from the
        /// first TerceroTransportista row for it. With no row, the plate box keeps its current
        /// text.
        /// </summary>
        private void                        BuscarTransportista(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Tercero transportista = new Ixmezo.Entidades.Tercero();
                switch (orden)
                {
                    case 0:
                        transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                if (transportista != null)
                {
                    _PesoBascula.AsignarTransportista(transportista.TerceroId);
                    txtIdentificacionTransportista.Text = transportista.Identificacion;
                    txtNombreTransportista.Text = transportista.Nombre;

                    // Queried by the carrier just found.
                    List<Ixmezo.Entidades.TerceroTransportista> transportistas = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(transportista.TerceroId);
			        if(transportistas.Count > 0)
			        {
				        txtPlaca.Text = transportistas[0].Placa;
			        }
                    txtPlaca.Focus();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Database variant of the carrier lookup. Id (0) ignores baseDatos, while identification
        /// (2) and name (3) search in it. It has no fallback search and no not-found message, so a
        /// miss changes nothing on the form.
        /// </summary>
        private void BuscarTransportista(string cadbus, int orden, string baseDatos)
        {
            try
            {
                Ixmezo.Entidades.Tercero transportista = new Ixmezo.Entidades.Tercero();
                switch (orden)
                {
                    case 0:
                        transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 2:
                        transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus, baseDatos);
                        break;
                    case 3:
                        transportista = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus, baseDatos);
                        break;
                }
                if (transportista != null)
                {
                    _PesoBascula.AsignarTransportista(transportista.TerceroId);
                    txtIdentificacionTransportista.Text = transportista.Identificacion;
                    txtNombreTransportista.Text = transportista.Nombre;

                    List<Ixmezo.Entidades.TerceroTransportista> transportistas = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(transportista.TerceroId);
                    if (transportistas.Count > 0)
                    {
                        txtPlaca.Text = transportistas[0].Placa;
                    }
                    txtPlaca.Focus();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up a product by id (0), code (1) or name (2) and assigns it. Order 0 takes the
        /// first row of Consultar, so an empty result throws; a lookup that throws or returns null
        /// also ends in the catch. In every such case a message is shown and the code and name
        /// boxes keep their text.
        /// </summary>
        public void                         BuscarProducto(string cadbus, int orden)
        {
            try
            {
                String TipoControl = "0";
                Ixmezo.Entidades.Producto producto = new Ixmezo.Entidades.Producto();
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
                _PesoBascula.AsignarProducto(producto.ProductoId);
                txtCodigoProducto.Text = producto.Codigo;
                txtNombreProducto.Text = producto.Nombre;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Passes the value to the entity and turns any exception it raises into a message box, so
        /// a rejected value never escapes the TextChanged handler that calls this.
        /// </summary>
        private void                        AsignarPorcentajeImpurezas(decimal porcentajeImpurezas)
        {
            try
            {
                _PesoBascula.AsignarPorcentajeImpurezas(porcentajeImpurezas);
                
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void                        AsignarTaraSacos(decimal taraSacos)
        {
            try
            {
                _PesoBascula.AsignarTaraSacos(taraSacos);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void                        AsignarFactorConversion(decimal factor)
        {
            try
            {
                _PesoBascula.AsignarFactorConversion(factor);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same wrapper as AsignarPorcentajeImpurezas, for humidity; called from
        /// txtPorcentajeHumedad_TextChanged.
        /// </summary>
        private void AsignarPorcentajeHumedad(decimal porcentajeHumedad)
        {
            try
            {
                _PesoBascula.AsignarPorcentajeHumedad(porcentajeHumedad);
                
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same wrapper, for the unit price; called from txtPrecioUnitario_TextChanged.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                _PesoBascula.AsignarPrecioUnitario(precioUnitario);
                
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void                        AsignarPesoBruto(decimal pesoBruto)
        {
            try
            {
                _PesoBascula.AsignarPesoBruto(pesoBruto);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void                        AsignarTara(decimal tara)
        {
            try
            {
                _PesoBascula.AsignarTara(tara);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void                        AsignarNumeroBultos(decimal numeroBultos)
        {
            try
            {
                _PesoBascula.AsignarNumeroBultos(numeroBultos);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the controls from the entity. Order 0 shows only the header (company, process,
        /// numbering) for a new record. Order 1 reloads the factors for the loaded process and then
        /// copies every field of a loaded record. Any null related entity or other error ends in
        /// the catch, leaving the fields set so far.
        /// </summary>
        private void                        ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;

                    ConfigurarProceso();

                    ConsultarNumeracion(_PesoBascula.PuntoEmisionId);
                }
                if (orden.Equals(1))
                {
                    decimal factor = _PesoBascula.FactorConversion;

                    // Factors depend on the process, and a loaded record may belong to a different
                    // process than the one the form opened with.
                    AsignarFactorCoversion(_PesoBascula.ProcesoId);

                    txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;
                    ConfigurarProceso();
                    txtSerie.Text = _PesoBascula.Serie;
                    txtNumero.Text = _PesoBascula.Numero.ToString();
                    txtIdentificacionTercero.Text = _PesoBascula.Tercero.Identificacion;
                    txtNombreTercero.Text = _PesoBascula.Tercero.Nombre;
                    txtIdentificacionTransportista.Text = _PesoBascula.Transportista.Identificacion;
                    txtNombreTransportista.Text = _PesoBascula.Transportista.Nombre;
                    txtPlaca.Text = _PesoBascula.Placa;
                    txtCodigoProducto.Text = _PesoBascula.Producto.Codigo;
                    txtNombreProducto.Text = _PesoBascula.Producto.Nombre;

                    // Recomputes the net weight from the loaded values before the percentage and
                    // price boxes are written.
                    _PesoBascula.CalcularPesoNeto();
                    // Writing these three boxes fires their TextChanged handlers, which parse the
                    // text and assign the same values back to the entity.
                    txtPorcentajeImpurezas.Text = _PesoBascula.PorcentajeImpurezas.ToString();
                    txtPorcentajeHumedad.Text = _PesoBascula.PorcentajeHumedad.ToString();
                    txtPrecioUnitario.Text = _PesoBascula.PrecioUnitario.ToString();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the company list from EmpresasPesoBascula.xml under PathAplicacion into a DataSet
        /// and maps each row of the Empresa table to a company. EmpresaId is the row position, so
        /// three rows give ids 0, 1 and 2, and Nombre fills both RazonSocial and NombreComercial.
        /// On any error, such as a missing file, table or column, a message is shown and the
        /// companies built so far are returned, possibly none.
        /// </summary>
        private List<Ixmezo.Entidades.Empresa> ConsultarEmpresas()
        {
            List<Ixmezo.Entidades.Empresa> empresas = new List<Ixmezo.Entidades.Empresa>();
            try
            {
                DataSet dtsEmpresas = new DataSet();
                dtsEmpresas.ReadXml(Path.Combine(Ixmezo.Entorno.Variables.PathAplicacion, "EmpresasPesoBascula.xml"));
                int Contador = 0;
                for (int i = 0; i < dtsEmpresas.Tables["Empresa"].Rows.Count; i++)
                {
                    Ixmezo.Entidades.Empresa empresa = new Ixmezo.Entidades.Empresa();
                    empresa.EmpresaId = i;
                    empresa.Identificacion = dtsEmpresas.Tables["Empresa"].Rows[i]["Identificacion"].ToString();
                    empresa.RazonSocial = dtsEmpresas.Tables["Empresa"].Rows[i]["Nombre"].ToString();
                    empresa.NombreComercial = dtsEmpresas.Tables["Empresa"].Rows[i]["Nombre"].ToString();
                    empresa.BaseDatos = dtsEmpresas.Tables["Empresa"].Rows[i]["Basedatos"].ToString();
                    empresas.Add(empresa);
                }
                return empresas;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return empresas;
        }

        /// <summary>
        /// Saves the grading. In modify mode a record must be loaded, and the plate must not be
        /// empty. It then sets weight type BRUTO and movement CALIFICACION, uses now for all three
        /// dates and copies the remaining boxes onto the entity. It saves through PesosBascula,
        /// prints and closes. If any step throws, a message is shown and the form stays open.
        /// </summary>
        private void                        Guardar()
        {
            try
            {
                // A record opened for modification but never loaded through the entry-weight
                // dialog has no id greater than 0 and is rejected here.
                if ((_PesoBascula.Modo == Modo.Modificar) && (!(_PesoBascula.PesoBasculaId > 0)))
                {
                    MessageBox.Show("Seleccione un documento. ", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (string.IsNullOrEmpty(txtPlaca.Text))
                {
                    MessageBox.Show("Ingrese la placa..", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPlaca.Focus();
                    return;
                }

                _PesoBascula.AsignarTipoPeso("BRUTO");
                _PesoBascula.AsignarTipoMovimiento("CALIFICACION");

                // Three separate DateTime.Now reads, so the stored times can differ by a few
                // ticks.
                _PesoBascula.FechaEmision = DateTime.Now;
                _PesoBascula.FechaEntrada = DateTime.Now;
                _PesoBascula.FechaSalida = DateTime.Now;
                
                _PesoBascula.BasculaId = _Bascula.BasculaId;
                // The box text overwrites what the lookup put on the entity, so edits typed into
                // these boxes are what get saved.
                _PesoBascula.Transportista.Identificacion = txtIdentificacionTransportista.Text;
                _PesoBascula.Transportista.Nombre = txtNombreTransportista.Text;
                
                // Unlike the TextChanged handlers, which skip unparseable text, Convert.ToDecimal
                // throws here. An empty or malformed box aborts the save in the catch before
                // anything is stored.
                _PesoBascula.AsignarPorcentajeHumedad(Convert.ToDecimal(txtPorcentajeHumedad.Text));
                _PesoBascula.AsignarPorcentajeImpurezas(Convert.ToDecimal(txtPorcentajeImpurezas.Text));
                _PesoBascula.AsignarPrecioUnitario(Convert.ToDecimal(txtPrecioUnitario.Text));
                // Every record saved from this form carries a factor of 0, whatever
                // AsignarFactorCoversion loaded.
                _PesoBascula.FactorConversion = 0;
                
                _PesoBascula.Placa = txtPlaca.Text;
                _PesoBascula.Notas = txtNotas.Text;

                // The returned id is kept on the entity because Imprimir uses it right after this.
                _PesoBascula.PesoBasculaId = Ixmezo.Negocio.Inventario.PesosBascula.Get().Guardar(_PesoBascula);

                // Imprimir catches its own errors, so a printing failure still lets OkReturn be
                // set and the form close.
                Imprimir(_PesoBascula.PesoBasculaId);

                OkReturn = true;
                this.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void                        Aceptar()
        {
            try
            {
                OkReturn = true;
                ValReturn = _PesoBascula.PesoBasculaId;
                this.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// KeyData includes modifiers, so only a plain Enter matches; Shift+Enter or Ctrl+Enter
        /// does nothing. The search is by identification in the selected company's database.
        /// </summary>
        private void txtIdentificacionTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtIdentificacionTercero.Text, 2, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Plain Enter searches carriers by identification in the selected company's database; a
        /// miss leaves the form unchanged.
        /// </summary>
        private void txtIdentificacionTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTransportista(txtIdentificacionTransportista.Text, 2, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Plain Enter searches third parties by name in the selected company's database, with the
        /// carrier question on a match.
        /// </summary>
        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreTercero.Text, 3, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Plain Enter searches carriers by name in the selected company's database.
        /// </summary>
        private void txtNombreTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTransportista(txtNombreTransportista.Text, 3, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void BuscarPesoBascula(string serie, int numero)
        {
            try
            {
                if (_PesoBascula.Buscar(serie, numero))
                {
                    if (_PesoBascula.Modo.Equals(Modo.Modificar))
                    {
                        ConfigurarCampos(1);
                    }
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the third-party query dialog and, on OK, resolves the returned id with order 0 in
        /// the company's database, which then asks whether to use it as carrier too.
        /// </summary>
        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero consulta = new Negocio.Winforms.frmConsultaTercero(0, null);
                consulta.ShowDialog();

                if (consulta.OkReturn)
                {
                    BuscarTercero(consulta.ValReturn.ToString(), 0, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void            txtIdentificacionTercero_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enter on the product code box searches by code; BuscarProducto has its own catch, so
        /// this handler needs none.
        /// </summary>
        private void            txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {          
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarProducto(txtCodigoProducto.Text, 1);
            }
        }

        /// <summary>
        /// Enter on the product name box searches by name.
        /// </summary>
        private void            txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarProducto(txtNombreProducto.Text, 2);
            }
        }
        /// <summary>
        /// On OK the dialog's ValReturn is a product id, resolved with order 0.
        /// </summary>
        private void            btnBuscarProducto_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaProducto consulta = new Ixmezo.Negocio.Winforms.frmConsultaProducto(0, null);
            consulta.ShowDialog();

            if (consulta.OkReturn)
            {
                BuscarProducto(consulta.ValReturn.ToString(), 0);
            }
        }

        private void chkActivaPesoCargado_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkActivaPesoVacio_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtPesoBruto_TextChanged(object sender, EventArgs e)
        {
            
        }


        private void txtTara_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Save button; the same path as Ctrl+G.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Opens the document print dialog for the peso-bascula document type and the given id. Any
        /// failure shows a generic printing message, and the exception details are not shown.
        /// </summary>
        private void Imprimir(Int32 pesoBasculaId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, pesoBasculaId);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir(_PesoBascula.PesoBasculaId);
        }

        private void frmEdicionPesoBascula_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btnLeerPesoBruto_Click(object sender, EventArgs e)
        {
        }

        private void btnLeerTara_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+A: opens third-party creation for type Sujeto, only when that form reports Valid.
        /// On OK the new id is resolved with the two-argument BuscarTercero, which also makes the
        /// third party the carrier without asking.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmEdicionTercero frmTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Agregar, 0, Ixmezo.Clases.TipoTercero.Sujeto);

            if (frmTercero.Valid)
            {
                frmTercero.ShowDialog();
                if (frmTercero.OkReturn)
                {
                    BuscarTercero(frmTercero.ValReturn.ToString(), 0);
                }
            }
        }

        /// <summary>
        /// Ctrl+T: opens third-party creation for type Transportista and, on OK, assigns the new id
        /// as carrier and fills the plate from its vehicles.
        /// </summary>
        private void mnuAgregarTransportista_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmEdicionTercero frmTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Agregar, 0, Ixmezo.Clases.TipoTercero.Transportista);

            if (frmTercero.Valid)
            {
                frmTercero.ShowDialog();
                if (frmTercero.OkReturn)
                {
                    BuscarTransportista(frmTercero.ValReturn.ToString(), 0);
                }
            }
        }

        
        /// <summary>
        /// Completion callback of an asynchronous socket receive, so it can run on a thread-pool
        /// thread; it writes only to the console and touches no control. Each chunk replaces the
        /// StringBuilder contents, so sb holds only the latest chunk, decoded as ASCII. A new
        /// receive then starts with the same state. A read of 0 bytes or a socket no longer
        /// connected starts none, which ends the loop.
        /// </summary>
        public void OnReceive(IAsyncResult ar)
        {
            String content = String.Empty;
            
            StateObject state = (StateObject)ar.AsyncState;
            Socket socket = state.workSocket;

            if (socket.Connected)
            {
                try
                {
                    int bytesRead = socket.EndReceive(ar);
                    if (bytesRead > 0)
                    {
                        state.sb.Remove(0, state.sb.Length);
                        state.sb.Append(System.Text.Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                        content = state.sb.ToString();
                        Console.WriteLine(content);

                        // Get the rest of the data.
                        socket.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                            new AsyncCallback(OnReceive), state);
                    }
                }
                catch (SocketException ex)
                {
                    // ConnectionReset is neither of the other two codes, so the test comes down to
                    // this: any socket error except Interrupted or ConnectionAborted closes the
                    // socket. Those two leave it open, and no further receive is started in either
                    // case.
                    if (ex.ErrorCode == (int)SocketError.ConnectionReset || (ex.ErrorCode != (int)SocketError.Interrupted && ex.ErrorCode != (int)SocketError.ConnectionAborted))
                        socket.Close();
                    
                }
                catch (Exception)
                {
                }
            }
        }
        private void ConfigurarTipoMovimiento(String tipoMovimiento)
        {    
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Wired to the Guardar menu item (Ctrl+G).
        /// </summary>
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
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
        }

        private void btnBuscarTransportista_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaTercero consulta = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null);
            consulta.ShowDialog();

            if (consulta.OkReturn)
            {
                BuscarTransportista(consulta.ValReturn.ToString(), 0, _PesoBascula.Empresa.BaseDatos);
            }
        }

        private void frmEdicionPesoBascula_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void mnuPesoBruto_Click(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo.Equals(Modo.Agregar))
            {
                _PesoBascula.AsignarTipoPeso("BRUTO");
            }
        }

        private void mnuTara_Click(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo.Equals(Modo.Agregar))
            {
                _PesoBascula.AsignarTipoPeso("TARA");
            }
        }

        private void txtPesoBruto_NumericValueChanged(object sender, EventArgs e)
        {
        }

        private void txtTara_NumericValueChanged(object sender, EventArgs e)
        {
        }

        private void btnPesosBasculaEntrada_Click(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo.Equals(Modo.Modificar))
            {
                ConsultarPesosEntrada();
            }
        }

        /// <summary>
        /// Only in modify mode: opens the entry-weight list, loads the chosen id into the entity
        /// and, if Buscar finds it, copies it into the controls with ConfigurarCampos(1).
        /// Cancelling, or an id that Buscar does not find, leaves the form as it was.
        /// </summary>
        private void ConsultarPesosEntrada()
        {
            try
            {
                if (_PesoBascula.Modo.Equals(Modo.Modificar))
                {
                    frmConsultaPesosEntrada frmPesoEntrada = new frmConsultaPesosEntrada();
                    frmPesoEntrada.ShowDialog();
                    if (frmPesoEntrada.OkReturn)
                    {
                        // ValReturn is converted with Convert.ToInt32, so a non-numeric value
                        // throws and ends in the catch.
                        if (_PesoBascula.Buscar(Convert.ToInt32(frmPesoEntrada.ValReturn)))
                        {
                            ConfigurarCampos(1);
                        }
                    }
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuPesosEntrada_Click(object sender, EventArgs e)
        {
            ConsultarPesosEntrada();
        }

        /// <summary>
        /// Fires on every keystroke and on programmatic text changes, including the load in
        /// ConfigurarCampos(1); text that cannot be converted, such as an empty box, is skipped
        /// and leaves the previous value on the entity.
        /// </summary>
        private void txtPorcentajeImpurezas_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(txtPorcentajeImpurezas.Text, out valor))
                AsignarPorcentajeImpurezas(valor);
        }

        /// <summary>
        /// Same rule as the impurity box: text that cannot be converted is skipped.
        /// </summary>
        private void txtPrecioUnitario_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(txtPrecioUnitario.Text, out valor))
                AsignarPrecioUnitario(valor);
        }

        /// <summary>
        /// Same rule as the other two numeric boxes. Text that TryParse rejects under the current
        /// culture, such as an empty box or a lone minus sign while typing, is skipped.
        /// </summary>
        private void txtPorcentajeHumedad_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(txtPorcentajeHumedad.Text, out valor))
                AsignarPorcentajeHumedad(valor);
        }

        /// <summary>
        /// Button form of the Enter search by identification in txtIdentificacionTercero.
        /// </summary>
        private void btnBuscarSujetoPorIdentificacion_Click(object sender, EventArgs e)
        {
            BuscarTercero(txtIdentificacionTercero.Text, 2, _PesoBascula.Empresa.BaseDatos);
        }

        /// <summary>
        /// Button form of the Enter search by identification in txtIdentificacionTransportista.
        /// </summary>
        private void btnBuscarTransportistaPorIdentificacion_Click(object sender, EventArgs e)
        {
            BuscarTransportista(txtIdentificacionTransportista.Text, 2, _PesoBascula.Empresa.BaseDatos);
        }

        /// <summary>
        /// F2: reopens company selection. Only the company, the list and the company box change;
        /// process banner and numbering are not refreshed.
        /// </summary>
        private void mnuSeleccionarEmpresa_Click(object sender, EventArgs e)
        {
            AsignarEmpresa();
        }

        /// <summary>
        /// F3, F5, F6 and F9 only move focus to the plate, humidity, impurity and price boxes,
        /// matching the hints in the status strip.
        /// </summary>
        private void mnuPlaca_Click(object sender, EventArgs e)
        {
            txtPlaca.Focus();
        }

        private void mnuPorcentajeHumedad_Click(object sender, EventArgs e)
        {
            txtPorcentajeHumedad.Focus();
        }

        private void mnuPorcentajeImpurezas_Click(object sender, EventArgs e)
        {
            txtPorcentajeImpurezas.Focus();
        }

        private void mnuPrecioUnitario_Click(object sender, EventArgs e)
        {
            txtPrecioUnitario.Focus();
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Disposes the container holding the NumericBox components before the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Builds and lays out the controls. Each numeric box gets its initial "0.00" before its
        /// TextChanged handler is attached, so those first values never reach the entity. Esc
        /// triggers btnCancelar, whose DialogResult is Cancel, and the menu binds Ctrl+A, Ctrl+T,
        /// Ctrl+G, F2, F3, F5, F6 and F9, with F12 on the Archivo menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnBuscarProducto = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarTransportista = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.menuStrip1 = new Ixmezo.Winforms.Controles.MenuStrip();
            this.mnuArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarTransportista = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeleccionarEmpresa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlaca = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPorcentajeHumedad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPorcentajeImpurezas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrecioUnitario = new System.Windows.Forms.ToolStripMenuItem();
            this.txtPorcentajeImpurezas = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.txtPrecioUnitario = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label21 = new Ixmezo.Winforms.Controles.Label();
            this.label24 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeHumedad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label26 = new Ixmezo.Winforms.Controles.Label();
            this.label27 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarSujetoPorIdentificacion = new Ixmezo.Winforms.Controles.Button();
            this.btnBuscarTransportistaPorIdentificacion = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreProceso = new Ixmezo.Winforms.Controles.TextBox();
            this.txtEmpresa = new Ixmezo.Winforms.Controles.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPlaca
            // 
            this.txtPlaca.AcceptsReturn = true;
            this.txtPlaca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlaca.AutoTab = true;
            this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaca.Location = new System.Drawing.Point(748, 152);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(79, 20);
            this.txtPlaca.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(707, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Placa:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(55, 287);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(772, 34);
            this.txtNotas.TabIndex = 4;
            this.txtNotas.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(9, 287);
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
            this.txtNumero.Location = new System.Drawing.Point(767, 101);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.txtNumero.TabStop = false;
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
            this.lblNumero.Location = new System.Drawing.Point(715, 104);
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
            this.label4.Location = new System.Drawing.Point(81, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 200;
            this.label4.Text = "Sujeto:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacionTercero
            // 
            this.txtIdentificacionTercero.AcceptsReturn = true;
            this.txtIdentificacionTercero.AutoTab = true;
            this.txtIdentificacionTercero.Location = new System.Drawing.Point(132, 127);
            this.txtIdentificacionTercero.Name = "txtIdentificacionTercero";
            this.txtIdentificacionTercero.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacionTercero.TabIndex = 6;
            this.txtIdentificacionTercero.TabStop = false;
            this.txtIdentificacionTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacionTercero_KeyDown);
            // 
            // btnBuscaTercero
            // 
            this.btnBuscaTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaTercero.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaTercero.Location = new System.Drawing.Point(803, 125);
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
            this.txtNombreTercero.Location = new System.Drawing.Point(266, 127);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Size = new System.Drawing.Size(533, 20);
            this.txtNombreTercero.TabIndex = 7;
            this.txtNombreTercero.TabStop = false;
            this.txtNombreTercero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTercero_KeyDown);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(663, 332);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 23);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarProducto.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProducto.Location = new System.Drawing.Point(803, 175);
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
            this.txtCodigoProducto.Location = new System.Drawing.Point(84, 177);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(89, 20);
            this.txtCodigoProducto.TabIndex = 11;
            this.txtCodigoProducto.TabStop = false;
            this.txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(37, 181);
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
            this.txtNombreProducto.Location = new System.Drawing.Point(248, 177);
            this.txtNombreProducto.Name = "txtNombreProducto";
            this.txtNombreProducto.Size = new System.Drawing.Size(549, 20);
            this.txtNombreProducto.TabIndex = 12;
            this.txtNombreProducto.TabStop = false;
            this.txtNombreProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(179, 181);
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
            this.btnCancelar.Location = new System.Drawing.Point(749, 332);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 23);
            this.btnCancelar.TabIndex = 4;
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
            this.txtSerie.Location = new System.Drawing.Point(663, 101);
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
            this.label14.Location = new System.Drawing.Point(625, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 341;
            this.label14.Text = "Serie:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 156);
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
            this.txtIdentificacionTransportista.Location = new System.Drawing.Point(84, 152);
            this.txtIdentificacionTransportista.Name = "txtIdentificacionTransportista";
            this.txtIdentificacionTransportista.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacionTransportista.TabIndex = 8;
            this.txtIdentificacionTransportista.TabStop = false;
            this.txtIdentificacionTransportista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacionTransportista_KeyDown);
            // 
            // btnBuscarTransportista
            // 
            this.btnBuscarTransportista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarTransportista.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarTransportista.Location = new System.Drawing.Point(677, 150);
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
            this.txtNombreTransportista.Location = new System.Drawing.Point(218, 152);
            this.txtNombreTransportista.Name = "txtNombreTransportista";
            this.txtNombreTransportista.Size = new System.Drawing.Size(455, 20);
            this.txtNombreTransportista.TabIndex = 9;
            this.txtNombreTransportista.TabStop = false;
            this.txtNombreTransportista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTransportista_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(16, 40);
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
            this.label5.Location = new System.Drawing.Point(37, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(194, 13);
            this.label5.TabIndex = 359;
            this.label5.Text = "Calificación de Peso de Báscula.";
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
            this.mnuAgregarTercero,
            this.mnuAgregarTransportista,
            this.mnuGuardar,
            this.mnuSeleccionarEmpresa,
            this.mnuPlaca,
            this.mnuPorcentajeHumedad,
            this.mnuPorcentajeImpurezas,
            this.mnuPrecioUnitario});
            this.mnuArchivo.Name = "mnuArchivo";
            this.mnuArchivo.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuArchivo.Size = new System.Drawing.Size(60, 20);
            this.mnuArchivo.Text = "&Archivo";
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(226, 22);
            this.mnuAgregarTercero.Text = "&Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // mnuAgregarTransportista
            // 
            this.mnuAgregarTransportista.Name = "mnuAgregarTransportista";
            this.mnuAgregarTransportista.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.mnuAgregarTransportista.Size = new System.Drawing.Size(226, 22);
            this.mnuAgregarTransportista.Text = "Agregar &Transportista";
            this.mnuAgregarTransportista.Click += new System.EventHandler(this.mnuAgregarTransportista_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.mnuGuardar.Size = new System.Drawing.Size(226, 22);
            this.mnuGuardar.Text = "Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click_1);
            // 
            // mnuSeleccionarEmpresa
            // 
            this.mnuSeleccionarEmpresa.Name = "mnuSeleccionarEmpresa";
            this.mnuSeleccionarEmpresa.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuSeleccionarEmpresa.Size = new System.Drawing.Size(226, 22);
            this.mnuSeleccionarEmpresa.Text = "Seleccionar Empresa";
            this.mnuSeleccionarEmpresa.Click += new System.EventHandler(this.mnuSeleccionarEmpresa_Click);
            // 
            // mnuPlaca
            // 
            this.mnuPlaca.Name = "mnuPlaca";
            this.mnuPlaca.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuPlaca.Size = new System.Drawing.Size(226, 22);
            this.mnuPlaca.Text = "Placa";
            this.mnuPlaca.Click += new System.EventHandler(this.mnuPlaca_Click);
            // 
            // mnuPorcentajeHumedad
            // 
            this.mnuPorcentajeHumedad.Name = "mnuPorcentajeHumedad";
            this.mnuPorcentajeHumedad.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuPorcentajeHumedad.Size = new System.Drawing.Size(226, 22);
            this.mnuPorcentajeHumedad.Text = "% Humedad";
            this.mnuPorcentajeHumedad.Click += new System.EventHandler(this.mnuPorcentajeHumedad_Click);
            // 
            // mnuPorcentajeImpurezas
            // 
            this.mnuPorcentajeImpurezas.Name = "mnuPorcentajeImpurezas";
            this.mnuPorcentajeImpurezas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuPorcentajeImpurezas.Size = new System.Drawing.Size(226, 22);
            this.mnuPorcentajeImpurezas.Text = "% Impurezas";
            this.mnuPorcentajeImpurezas.Click += new System.EventHandler(this.mnuPorcentajeImpurezas_Click);
            // 
            // mnuPrecioUnitario
            // 
            this.mnuPrecioUnitario.Name = "mnuPrecioUnitario";
            this.mnuPrecioUnitario.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mnuPrecioUnitario.Size = new System.Drawing.Size(226, 22);
            this.mnuPrecioUnitario.Text = "Precio Unitario";
            this.mnuPrecioUnitario.Click += new System.EventHandler(this.mnuPrecioUnitario_Click);
            // 
            // txtPorcentajeImpurezas
            // 
            this.txtPorcentajeImpurezas.AllowNegative = true;
            this.txtPorcentajeImpurezas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPorcentajeImpurezas.AutoSelectText = true;
            this.txtPorcentajeImpurezas.AutoTab = true;
            this.txtPorcentajeImpurezas.BackColor = System.Drawing.Color.White;
            this.txtPorcentajeImpurezas.EnterFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeImpurezas.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorcentajeImpurezas.ForeColor = System.Drawing.Color.Black;
            this.txtPorcentajeImpurezas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeImpurezas.Location = new System.Drawing.Point(558, 241);
            this.txtPorcentajeImpurezas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPorcentajeImpurezas.Name = "txtPorcentajeImpurezas";
            this.txtPorcentajeImpurezas.NumericPrecision = 50;
            this.txtPorcentajeImpurezas.NumericScaleOnFocus = 2;
            this.txtPorcentajeImpurezas.NumericScaleOnLostFocus = 2;
            this.txtPorcentajeImpurezas.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPorcentajeImpurezas.Size = new System.Drawing.Size(130, 29);
            this.txtPorcentajeImpurezas.TabIndex = 1;
            this.txtPorcentajeImpurezas.Text = "0.00";
            this.txtPorcentajeImpurezas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentajeImpurezas.ZeroIsValid = true;
            this.txtPorcentajeImpurezas.TextChanged += new System.EventHandler(this.txtPorcentajeImpurezas_TextChanged);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(571, 213);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(117, 24);
            this.label20.TabIndex = 382;
            this.label20.Text = "% Impurezas";
            // 
            // txtPrecioUnitario
            // 
            this.txtPrecioUnitario.AllowNegative = true;
            this.txtPrecioUnitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrecioUnitario.AutoSelectText = true;
            this.txtPrecioUnitario.AutoTab = true;
            this.txtPrecioUnitario.BackColor = System.Drawing.Color.White;
            this.txtPrecioUnitario.EnterFocusColor = System.Drawing.Color.White;
            this.txtPrecioUnitario.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecioUnitario.ForeColor = System.Drawing.Color.Black;
            this.txtPrecioUnitario.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPrecioUnitario.Location = new System.Drawing.Point(694, 241);
            this.txtPrecioUnitario.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPrecioUnitario.Name = "txtPrecioUnitario";
            this.txtPrecioUnitario.NumericPrecision = 50;
            this.txtPrecioUnitario.NumericScaleOnFocus = 2;
            this.txtPrecioUnitario.NumericScaleOnLostFocus = 2;
            this.txtPrecioUnitario.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPrecioUnitario.Size = new System.Drawing.Size(130, 29);
            this.txtPrecioUnitario.TabIndex = 2;
            this.txtPrecioUnitario.Text = "0.00";
            this.txtPrecioUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecioUnitario.ZeroIsValid = true;
            this.txtPrecioUnitario.TextChanged += new System.EventHandler(this.txtPrecioUnitario_TextChanged);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(692, 214);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(132, 24);
            this.label21.TabIndex = 388;
            this.label21.Text = "Precio/Unitario";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(438, 214);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(114, 24);
            this.label24.TabIndex = 392;
            this.label24.Text = "% Humedad";
            // 
            // txtPorcentajeHumedad
            // 
            this.txtPorcentajeHumedad.AllowNegative = true;
            this.txtPorcentajeHumedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPorcentajeHumedad.AutoSelectText = true;
            this.txtPorcentajeHumedad.AutoTab = true;
            this.txtPorcentajeHumedad.BackColor = System.Drawing.Color.White;
            this.txtPorcentajeHumedad.EnterFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeHumedad.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorcentajeHumedad.ForeColor = System.Drawing.Color.Black;
            this.txtPorcentajeHumedad.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeHumedad.Location = new System.Drawing.Point(422, 241);
            this.txtPorcentajeHumedad.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPorcentajeHumedad.Name = "txtPorcentajeHumedad";
            this.txtPorcentajeHumedad.NumericPrecision = 50;
            this.txtPorcentajeHumedad.NumericScaleOnFocus = 2;
            this.txtPorcentajeHumedad.NumericScaleOnLostFocus = 2;
            this.txtPorcentajeHumedad.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPorcentajeHumedad.Size = new System.Drawing.Size(130, 29);
            this.txtPorcentajeHumedad.TabIndex = 0;
            this.txtPorcentajeHumedad.Text = "0.00";
            this.txtPorcentajeHumedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentajeHumedad.ZeroIsValid = true;
            this.txtPorcentajeHumedad.TextChanged += new System.EventHandler(this.txtPorcentajeHumedad_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(639, 73);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 13);
            this.label26.TabIndex = 396;
            this.label26.Text = "Proceso:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(161, 70);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(51, 13);
            this.label27.TabIndex = 399;
            this.label27.Text = "Empresa:";
            // 
            // btnBuscarSujetoPorIdentificacion
            // 
            this.btnBuscarSujetoPorIdentificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarSujetoPorIdentificacion.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarSujetoPorIdentificacion.Location = new System.Drawing.Point(236, 125);
            this.btnBuscarSujetoPorIdentificacion.Name = "btnBuscarSujetoPorIdentificacion";
            this.btnBuscarSujetoPorIdentificacion.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarSujetoPorIdentificacion.TabIndex = 400;
            this.btnBuscarSujetoPorIdentificacion.TabStop = false;
            this.btnBuscarSujetoPorIdentificacion.UseVisualStyleBackColor = true;
            this.btnBuscarSujetoPorIdentificacion.Click += new System.EventHandler(this.btnBuscarSujetoPorIdentificacion_Click);
            // 
            // btnBuscarTransportistaPorIdentificacion
            // 
            this.btnBuscarTransportistaPorIdentificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarTransportistaPorIdentificacion.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarTransportistaPorIdentificacion.Location = new System.Drawing.Point(188, 150);
            this.btnBuscarTransportistaPorIdentificacion.Name = "btnBuscarTransportistaPorIdentificacion";
            this.btnBuscarTransportistaPorIdentificacion.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarTransportistaPorIdentificacion.TabIndex = 401;
            this.btnBuscarTransportistaPorIdentificacion.TabStop = false;
            this.btnBuscarTransportistaPorIdentificacion.UseVisualStyleBackColor = true;
            this.btnBuscarTransportistaPorIdentificacion.Click += new System.EventHandler(this.btnBuscarTransportistaPorIdentificacion_Click);
            // 
            // txtNombreProceso
            // 
            this.txtNombreProceso.AcceptsReturn = true;
            this.txtNombreProceso.AutoTab = true;
            this.txtNombreProceso.BackColor = System.Drawing.Color.Orange;
            this.txtNombreProceso.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreProceso.Location = new System.Drawing.Point(692, 67);
            this.txtNombreProceso.Name = "txtNombreProceso";
            this.txtNombreProceso.Size = new System.Drawing.Size(135, 24);
            this.txtNombreProceso.TabIndex = 404;
            this.txtNombreProceso.Text = "COMPRA";
            this.txtNombreProceso.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEmpresa
            // 
            this.txtEmpresa.AcceptsReturn = true;
            this.txtEmpresa.AutoTab = true;
            this.txtEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmpresa.Location = new System.Drawing.Point(218, 65);
            this.txtEmpresa.Name = "txtEmpresa";
            this.txtEmpresa.Size = new System.Drawing.Size(415, 26);
            this.txtEmpresa.TabIndex = 406;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6});
            this.statusStrip1.Location = new System.Drawing.Point(5, 363);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(829, 22);
            this.statusStrip1.TabIndex = 407;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(141, 17);
            this.toolStripStatusLabel1.Text = "(F2) Seleccionar Empresa ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(58, 17);
            this.toolStripStatusLabel2.Text = "(F3) Placa";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel4.Text = "(Ctrl+A) Agregar Sujeto";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(163, 17);
            this.toolStripStatusLabel5.Text = "(Ctrl+T) Agregar Transportista";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(95, 17);
            this.toolStripStatusLabel6.Text = "(Ctrl+G) Guardar";
            // 
            // frmEdicionCalificacionPesoBascula_OtrasEmpresas_Plus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(839, 390);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txtEmpresa);
            this.Controls.Add(this.txtPrecioUnitario);
            this.Controls.Add(this.txtNombreProceso);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btnBuscarTransportistaPorIdentificacion);
            this.Controls.Add(this.btnBuscarSujetoPorIdentificacion);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtPorcentajeHumedad);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtPorcentajeImpurezas);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtIdentificacionTransportista);
            this.Controls.Add(this.btnBuscarTransportista);
            this.Controls.Add(this.txtNombreTransportista);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtNombreProducto);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label14);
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
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmEdicionCalificacionPesoBascula_OtrasEmpresas_Plus";
            this.Text = "Calificación de  Peso de Báscula";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEdicionPesoBascula_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEdicionPesoBascula_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        internal delegate void StringDelegate(string data);
    }
}
