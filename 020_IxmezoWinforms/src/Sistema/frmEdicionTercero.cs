/*
 * Edits a third party (Tercero) record in a Windows Forms dialog. The constructors fill the lookup
 * combos from business-layer queries, apply defaults, cut the tab strip down to the general tab,
 * show or hide the fincas, certificaciones and farming sections from the global
 * Variables.Parametros flags, and finally call MostrarDatos to put the record on screen. Role data
 * for customer, supplier, seller, employee, transporter and collector is held in separate entity
 * fields, next to lists and BindingSources that back the detail grids. Callers pass either an id
 * to load or a ready Tercero object, and may fix the role with a TipoTercero argument, which locks
 * the role checkboxes. The public Configurar and Asigna methods let a caller preselect a role tab
 * or prefill the identification and name after construction; the id-based constructors and these
 * methods report exceptions in a message box instead of letting them propagate.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Utilitarios;
using Tercero = Ixmezo.Entidades.Tercero;
using Usuario = Ixmezo.Entidades.Usuario;
using Finca = Ixmezo.Entidades.Finca;
using TerceroVendedor = Ixmezo.Entidades.TerceroVendedor;
using SiNo = Ixmezo.Negocio.Winforms.SiNo;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionTercero : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Mode chosen by the caller; the constructors compare it with Modo.Nuevo to show the
        /// identification search button and, in the typed constructor, to decide whether the role
        /// checkboxes are preset.
        /// </summary>
        private Negocio.Sistema.Modo Modo;
        /// <summary>
        /// Only TerceroEmpleadoId carries the explicit = 0; TerceroId also starts at 0 as an int
        /// field and is then overwritten by the constructor argument, which the Tercero-object
        /// constructors pass as 0.
        /// </summary>
        private int TerceroId, TerceroEmpleadoId = 0;

        #region Controles

        /// <summary>
        /// Controls created by InitializeComponent. The constructors remove tab pages from
        /// tabDatos, but these fields keep their references, so a removed page can still be reached
        /// and added back.
        /// </summary>
        private Ixmezo.Winforms.Controles.TabControl tabDatos;
        private Ixmezo.Winforms.Controles.TabPage tabVendedor;
        private Ixmezo.Winforms.Controles.TabPage tabGeneral;
        private Ixmezo.Winforms.Controles.TabPage tabCliente;
        private Ixmezo.Winforms.Controles.TabPage tabProveedor;
        private Ixmezo.Winforms.Controles.TextBox txtCodigoVendedor;
        private Ixmezo.Winforms.Controles.Label label43;
        private Ixmezo.Winforms.Controles.CheckBox chkEmployee;
        private Ixmezo.Winforms.Controles.CheckBox chkSeller;
        private Ixmezo.Winforms.Controles.CheckBox chkSupplier;
        private Ixmezo.Winforms.Controles.CheckBox chkCustomer;
        private System.ComponentModel.IContainer components;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeComisionVendedor;
        private Ixmezo.Winforms.Controles.NumericBox txtMaximoCreditoCliente;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeInteresMoraCliente;
        private Ixmezo.Winforms.Controles.ComboBox cmbFormasPagoCliente;
        private Ixmezo.Winforms.Controles.NumericBox txtMaximoCreditoProveedor;
        private Ixmezo.Winforms.Controles.TextBox txtAutorizacionFacturaProveedor;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeInteresMoraProveedor;
        /// <summary>
        /// Public, so code outside the form can read or set the supplier expiry date directly.
        /// </summary>
        public Ixmezo.Winforms.Controles.DateBox txtFechaCaducidadProveedor;
        private Ixmezo.Winforms.Controles.TextBox txtSerieFacturaProveedor;
        private Ixmezo.Winforms.Controles.ComboBox cmbFormasPagoProveedor;
        private Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label label42;
        private Ixmezo.Winforms.Controles.Label label41;
        private Ixmezo.Winforms.Controles.Label label40;
        private Ixmezo.Winforms.Controles.Label label39;
        private Ixmezo.Winforms.Controles.Label label17;
        private Ixmezo.Winforms.Controles.Label label38;
        private Ixmezo.Winforms.Controles.Label label37;
        private Ixmezo.Winforms.Controles.Label label36;
        private Ixmezo.Winforms.Controles.TextBox txtCuentaCuentasxPagar;
        private Ixmezo.Winforms.Controles.Button btnBuscaCuentaCuentasxPagar;
        private Ixmezo.Winforms.Controles.Label label35;
        private Ixmezo.Winforms.Controles.TextBox txtNombreCuentaCuentasxPagar;
        private Ixmezo.Winforms.Controles.Label label34;
        private Ixmezo.Winforms.Controles.ComboBox cmbTipoProveedor;
        private Ixmezo.Winforms.Controles.Label label33;
        private Ixmezo.Winforms.Controles.Label label32;
        private Ixmezo.Winforms.Controles.Label label31;
        private Ixmezo.Winforms.Controles.Label label30;
        private Ixmezo.Winforms.Controles.ComboBox cmbSustentosTributarios;
        private Ixmezo.Winforms.Controles.Label label29;
        private Ixmezo.Winforms.Controles.Button btnQuitarCuentaCuentasxPagar;
        private Ixmezo.Winforms.Controles.Button btnQuitarCuentaIngresos;
        private Ixmezo.Winforms.Controles.Button btnQuitarCuentaCuentasxCobrar;
        private Ixmezo.Winforms.Controles.Button btnBuscaCuentaCuentasxCobrar;
        private Ixmezo.Winforms.Controles.TextBox txtCuentaCuentasxCobrar;
        private Ixmezo.Winforms.Controles.TextBox txtNombreCuentaCuentasxCobrar;
        private Ixmezo.Winforms.Controles.Label label27;
        private Ixmezo.Winforms.Controles.TextBox txtCuentaIngresos;
        private Ixmezo.Winforms.Controles.Button btnBuscarCuentaIngresos;
        private Ixmezo.Winforms.Controles.TextBox txtNombreCuentaIngresos;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoIdentificacion;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoPersona;
        private Ixmezo.Winforms.Controles.Label label24;
        private Ixmezo.Winforms.Controles.Label label21;
        private Ixmezo.Winforms.Controles.ComboBox cmbZonas;
        private Ixmezo.Winforms.Controles.TextBox txtNombreComercial;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.Label label19;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.TextBox txtCodigo;
        private Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.TextBox txtFax;
        private Ixmezo.Winforms.Controles.TextBox txtTelefonos;
        private Ixmezo.Winforms.Controles.TextBox txtContacto;
        private Ixmezo.Winforms.Controles.TextBox txtCiudad;
        private Ixmezo.Winforms.Controles.TextBox txtRegistroEmpresarial;
        private Ixmezo.Winforms.Controles.TextBox txtDireccion;
        private Ixmezo.Winforms.Controles.Button btnAgregarRowDescuento;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoDescuento;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.DataGridViewNoReadOnly grdDescuentos;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.TextBox txtEmail;
        private Ixmezo.Winforms.Controles.ComboBox cmbListasVenta;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        private Ixmezo.Winforms.Controles.Label label25;
        private Ixmezo.Winforms.Controles.Label lbltipodescuento;
        private Ixmezo.Winforms.Controles.Panel panelDescuentos;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.ComboBox cmbVendedores;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.ComboBox cboProvincias;
        private Ixmezo.Winforms.Controles.Label label26;
        private Ixmezo.Winforms.Controles.TabPage tabEmpleado;
        private Ixmezo.Winforms.Controles.Button btnAgregarUsuario;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalleUsuariosPorEmpleados;
        private Ixmezo.Winforms.Controles.ComboBox cmbUsuarios;
        private Ixmezo.Winforms.Controles.Label label44;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem eliminarToolStripMenuItem;
        private Ixmezo.Winforms.Controles.CheckBox chkTransportator;
        private Ixmezo.Winforms.Controles.Label label45;
        private Ixmezo.Winforms.Controles.TabPage tabTransportista;
        private Ixmezo.Winforms.Controles.Label label46;
        private Ixmezo.Winforms.Controles.TextBox txtPlaca;
        private Ixmezo.Winforms.Controles.CheckBox chkRecaudador;
        private Ixmezo.Winforms.Controles.Label label47;
        private Ixmezo.Winforms.Controles.TabPage tabRecaudador;
        private Ixmezo.Winforms.Controles.Label label48;
        private Ixmezo.Winforms.Controles.TextBox txtCodigoRecaudador;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeComisionRecaudador;
        private Ixmezo.Winforms.Controles.Label label49;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre_usr;
        private Ixmezo.Winforms.Controles.Button btnBuscarIdentificacion;
        private Ixmezo.Winforms.Controles.Label label50;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoCupoMaximoCompra;
        private Ixmezo.Winforms.Controles.Label label28;
        private Ixmezo.Winforms.Controles.NumericBox txtCupoMaximoCompra;
        private Ixmezo.Winforms.Controles.ComboBox cboClaseContribuyente;
        private Ixmezo.Winforms.Controles.Label label51;
        private Ixmezo.Winforms.Controles.Label label52;
        private Ixmezo.Winforms.Controles.TextBox txtActividadComercial;
        private Ixmezo.Winforms.Controles.ComboBox cboPaises;
        private Ixmezo.Winforms.Controles.Label label22;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.TextBox txtCodigoTerceroEmpleado;
        private Ixmezo.Winforms.Controles.NumericBox txtCostoHoraTerceroEmpleado;
        private Ixmezo.Winforms.Controles.Label label53;
        private Ixmezo.Winforms.Controles.ComboBox cboParteRelacionada;
        private Ixmezo.Winforms.Controles.Label label54;
        private Ixmezo.Winforms.Controles.ComboBox cboEstadoContribuyente;
        private Ixmezo.Winforms.Controles.Label label55;
        private Ixmezo.Winforms.Controles.ComboBox cboObligadoContabilidad;
        private Ixmezo.Winforms.Controles.Label label56;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.GroupBox grpFincas;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalleFincasProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCodio;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.ComboBox cboFincas;
        private Ixmezo.Winforms.Controles.Button btnAgregarFinca;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuFica;
        private System.Windows.Forms.ToolStripMenuItem muEliminarFinca;
        private Ixmezo.Winforms.Controles.GroupBox grpCertificaciones;
        private Ixmezo.Winforms.Controles.ComboBox cboCertificaciones;
        private Ixmezo.Winforms.Controles.Button btnAgregarCertificacion;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalleCertificacionesProveedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuCertificaciones;
        private System.Windows.Forms.ToolStripMenuItem muEliminarCertificacion;
        private Ixmezo.Winforms.Controles.ComboBox cboActivo;
        private Ixmezo.Winforms.Controles.Label label57;
        private Ixmezo.Winforms.Controles.ComboBox cboSexo;
        private Ixmezo.Winforms.Controles.Label label58;
        private Ixmezo.Winforms.Controles.ComboBox cboInstruccion;
        private Ixmezo.Winforms.Controles.Label label59;
        private Ixmezo.Winforms.Controles.ComboBox cboDiscapacidad;
        private Ixmezo.Winforms.Controles.Label label60;
        private Ixmezo.Winforms.Controles.TabPage tabFarming;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        /// <summary>
        /// Public like the supplier expiry date box; the constructors fill it with the
        /// business-layer date before MostrarDatos runs.
        /// </summary>
        public Ixmezo.Winforms.Controles.DateBox txtFechaNacimiento;
        private Ixmezo.Winforms.Controles.Label label61;
        private Ixmezo.Winforms.Controles.ComboBox cboEstadoCivil;
        private Ixmezo.Winforms.Controles.Label label62;
        private Ixmezo.Winforms.Controles.ComboBox cboAsociaciones;
        private Ixmezo.Winforms.Controles.Label label63;
        private Ixmezo.Winforms.Controles.Button btnModificarPorcentajesRetencionIVA;
        private Ixmezo.Winforms.Controles.Button btnUnificar;
        private Ixmezo.Winforms.Controles.CheckBox chkModificarFechaInicioRimpe;
        private Ixmezo.Winforms.Controles.Button btnAgregarDatoEntrega;
        private Ixmezo.Winforms.Controles.Button btnBorrarDatoEntrega;
        private Ixmezo.Winforms.Controles.DataGridViewNoReadOnly grdDatosEntrega;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAreaDistribucionEntregaNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcProvinciaNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantonNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDireccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTelefonos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcUbicacion;
        private System.Windows.Forms.CheckBox chkValidarRUC;
        private Ixmezo.Winforms.Controles.Button btnVerVentas;
        private Ixmezo.Winforms.Controles.Button btnVerCompras;
        private Ixmezo.Winforms.Controles.ComboBox cboActivoVendedor;
        private Ixmezo.Winforms.Controles.Label label64;
        private System.Windows.Forms.Label label65;
        private Ixmezo.Winforms.Controles.TextBox txtWhatsApp;

        #endregion Controles

        /// <summary>
        /// Record being edited. It starts as an empty Tercero and is replaced by the Tercero-object
        /// constructors before their second MostrarDatos call.
        /// </summary>
        private Tercero _Tercero = new Tercero();
        /// <summary>
        /// Backing lists for the detail grids and lookups. Each starts empty rather than null, so
        /// it can be bound or added to without a null check.
        /// </summary>
        private List<Usuario> _Usuarios = new List<Usuario>();
        private List<Usuario> _Usuarios_TerceroEmpleado = new List<Usuario>();
        private List<DescuentoPrecioTercero> _DescuentoPrecioTercero = new List<DescuentoPrecioTercero>();
        private List<Finca> _Fincas = new List<Finca>();
        private List<Certificacion> _Certificaciones = new List<Certificacion>();
        /// <summary>
        /// Role-specific parts of the third party, one per role checkbox, each starting as a blank
        /// entity instead of null.
        /// </summary>
        private TerceroCliente _TerceroCliente = new TerceroCliente();
        private TerceroProveedor _TerceroProveedor = new TerceroProveedor();
        private TerceroVendedor _TerceroVendedor = new TerceroVendedor();
        private TerceroEmpleado _TerceroEmpleado = new TerceroEmpleado();
        private TerceroTransportista _TerceroTransportista = new TerceroTransportista();
        private TerceroRecaudador _TerceroRecaudador = new TerceroRecaudador();
        private List<DatosEntregaTerceroCliente> _DatosEntregaTerceroCliente = new List<DatosEntregaTerceroCliente>();
        /// <summary>
        /// Role fixed by the caller; stays TipoTercero.None unless the constructor that takes a
        /// TipoTercero sets it.
        /// </summary>
        private TipoTercero Tipo = TipoTercero.None;
        private int CuentaContableCuentaCobrarId = 0;
        private int CuentaContableCuentaPagarId = 0;
        /// <summary>
        /// One BindingSource per grid, so each grid keeps its own list and current row apart from
        /// the others.
        /// </summary>
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource _BindingSourceDescuentos = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource _BindingSourcesFincas = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource _BindingSourcesCertificaciones = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource _BindingSourceDatosEntrega = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Becomes true only in the constructors that receive a ready Tercero object, which marks
        /// that the data came in with the form rather than being identified by TerceroId.
        /// </summary>
        private bool Busqueda = false;

        /// <summary>
        /// Builds the form for TerceroId in the given mode with every role checkbox left enabled.
        /// Lookups are filled first, then defaults, the tab layout and the feature sections, and
        /// MostrarDatos runs last. An exception stops the remaining steps and is shown in a message
        /// box, so the form is still constructed but only partly set up.
        /// </summary>
        public frmEdicionTercero(Negocio.Sistema.Modo modo, int terceroId)
        {
            try
            {
                this.Modo = modo;
                this.TerceroId = terceroId;

                // The controls must exist before the Consultar calls bind data to them; any of
                // those calls made earlier would hit null control fields.
                InitializeComponent();
                this.ConsultarTipoIdentificacion();
                this.ConsultarTipoPersona();
                this.ConsultarProvincias();
                this.ConsultarPaises();
                this.ConsultarZonas();
                this.ConsultarListaVenta();
                this.ConsultarFormasPagoCliente();
                this.ConsultarVendedores();
                this.ConsultarTipoDescuento();
                this.ConsultarTipoProveedor();
                this.ConsultarSustentosTributarios();
                this.ConsultarFormasPagoProveedor();
                this.ConsultarUsuarios();
                this.ConsultarParteRelacionada();
                this.ConsultarObligadoContabiliad();
                this.ConsultarActivo();
                this.ConsultarActivoVendedor();

                // The flag matches 'S' in either case. A null value would throw here, and the
                // catch would skip the rest of setup.
                if (Variables.Parametros.Gestionar_Farming_Program.ToUpper().Equals("S"))
                {
                    this.ConsultarDiscapacidad();
                    this.ConsultarAsociaciones();
                }

                // The identification search button is shown only when a new third party is being
                // created.
                this.btnBuscarIdentificacion.Visible = false;
                if (modo == Negocio.Sistema.Modo.Nuevo)
                {
                    this.btnBuscarIdentificacion.Visible = true;
                }

                this.cmbSustentosTributarios.SelectedValue = 0;

                // Calls the identification-type handler directly with a null EventArgs, so the
                // controls it manages match the initial type without waiting for a user change.
                // The handler must therefore not read its event argument.
                this.cmbTipoIdentificacion_SelectedIndexChanged(this, null);
                // Setting SelectedIndex to 0 needs at least one item in each of these combos. On
                // an empty list the setter throws, and construction ends through the catch.
                this.cboTipoCupoMaximoCompra.SelectedIndex = 0;
                this.cboClaseContribuyente.SelectedIndex = 0;
                this.cboObligadoContabilidad.SelectedIndex = 0;
                this.cboParteRelacionada.SelectedIndex = 0;
                this.cboEstadoContribuyente.SelectedIndex = 0;

                #region AJUSTA TAB a GENERAR

                // Leaves only the general tab in the control; the other pages come off tabDatos
                // but stay in their fields.
                tabDatos.TabPages.Clear();
                tabDatos.TabPages.Add(tabGeneral);

                #endregion AJUSTA TAB a GENERAR

                // The city defaults to the current establishment's city, taken from Variables.
                this.txtCiudad.Text = Variables.Establecimiento.Ciudad;
                // The country is chosen by display text, so this only selects an entry if the list
                // loaded by ConsultarPaises contains a matching name.
                this.cboPaises.Text = "Ecuador";

                #region ASEGURA PARAMETROS

                // Reloads the global parameters and stores them back in Variables.Parametros, so
                // the fincas and certificaciones checks below, and anything else reading Variables
                // afterwards, see the refreshed values. The farming check earlier in this
                // constructor ran before this reload.
                Variables.Parametros = Negocio.Sistema.Parametros.Get().Consultar();

                #endregion ASEGURA PARAMETROS

                #region FINCAS

                // The fincas lookup is loaded and its group shown only when the supplier-fincas
                // parameter is 'S' or 's'.
                if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                {
                    this.ConsultarFincas();
                    this.grpFincas.Visible = true;
                }

                #endregion FINCAS

                #region CERTIFICACIONES

                // Same rule as fincas, driven by the supplier-certificaciones parameter.
                if (Variables.Parametros.Gestionar_Certificaciones_Proveedores.ToUpper().Equals("S"))
                {
                    this.ConsultarCertificaciones();
                    this.grpCertificaciones.Visible = true;
                }

                #endregion CERTIFICACIONES

                if (!Variables.Parametros.Gestionar_Farming_Program.ToUpper().Equals("S"))
                {
                    this.tabDatos.TabPages.Remove(tabFarming);
                }

                this.tabDatos.TabPages.Remove(tabFarming);

                // Prefills the supplier invoice authorization and series text. Only this
                // constructor does so; the typed constructor leaves these boxes as the designer
                // set them.
                this.txtAutorizacionFacturaProveedor.Text = "1234567890";
                this.txtSerieFacturaProveedor.Text = "001001";

                // The birth date defaults to the date returned by Negocio.Sistema.DateTime,
                // formatted with the current culture's short date pattern, so the box does not
                // start empty.
                this.txtFechaNacimiento.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                // MostrarDatos comes last, so every combo it may select from is already populated
                // and the defaults above are already in place.
                this.MostrarDatos();
            }
            catch (Exception exc)
            {
                // The form is still returned to the caller after this message, possibly with only
                // some lookups loaded.
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same setup as the id-only constructor, but the role is fixed by tipo. All six role
        /// checkboxes are disabled, and in Nuevo mode SettingCheckBox presets them from tipo.
        /// Unlike the id-only constructor, it does not reload Variables.Parametros, set the city,
        /// reset the tax-support combo or prefill the supplier invoice fields.
        /// </summary>
        public frmEdicionTercero(Negocio.Sistema.Modo modo, int terceroId, TipoTercero tipo)
        {
            try
            {
                this.Modo = modo;
                this.Tipo = tipo;
                this.TerceroId = terceroId;

                InitializeComponent();
                this.ConsultarTipoIdentificacion();
                this.ConsultarTipoPersona();
                this.ConsultarProvincias();
                this.ConsultarPaises();
                this.ConsultarZonas();
                this.ConsultarListaVenta();
                this.ConsultarFormasPagoCliente();
                this.ConsultarVendedores();
                this.ConsultarTipoDescuento();
                this.ConsultarTipoProveedor();
                this.ConsultarSustentosTributarios();
                this.ConsultarFormasPagoProveedor();
                this.ConsultarUsuarios();
                this.ConsultarParteRelacionada();
                this.ConsultarObligadoContabiliad();
                this.ConsultarActivo();
                this.ConsultarActivoVendedor();

                if (Variables.Parametros.Gestionar_Farming_Program.ToUpper().Equals("S"))
                {
                    this.ConsultarDiscapacidad();
                    this.ConsultarAsociaciones();
                }

                this.btnBuscarIdentificacion.Visible = false;
                if (modo == Negocio.Sistema.Modo.Nuevo)
                {
                    this.btnBuscarIdentificacion.Visible = true;
                }

                #region AJUSTA TAB a GENERAR

                tabDatos.TabPages.Clear();
                tabDatos.TabPages.Add(tabGeneral);
                // Disables every role checkbox, so the user cannot add or drop roles beyond the
                // one the caller chose.
                this.chkCustomer.Enabled = false;
                this.chkSupplier.Enabled = false;
                this.chkSeller.Enabled = false;
                this.chkEmployee.Enabled = false;
                this.chkTransportator.Enabled = false;
                this.chkRecaudador.Enabled = false;

                #endregion AJUSTA TAB a GENERAR

                this.cboPaises.Text = "Ecuador";
                this.cmbTipoIdentificacion_SelectedIndexChanged(this, null);
                this.cboTipoCupoMaximoCompra.SelectedIndex = 0;
                this.cboClaseContribuyente.SelectedIndex = 0;
                this.cboObligadoContabilidad.SelectedIndex = 0;
                this.cboParteRelacionada.SelectedIndex = 0;
                this.cboEstadoContribuyente.SelectedIndex = 0;
                #region AJUSTA TAB a GENERAR

                tabDatos.TabPages.Clear();
                tabDatos.TabPages.Add(tabGeneral);

                // Only a new record has its role checkboxes preset from tipo here; for an existing
                // record this step is skipped.
                if (this.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
                {
                    this.SettingCheckBox(tipo);
                }


                #endregion AJUSTA TAB a GENERAR

                #region FINCAS

                // Reads Variables.Parametros as already loaded elsewhere, because this constructor
                // does not refresh it.
                if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                {
                    this.ConsultarFincas();
                    this.grpFincas.Visible = true;
                }

                #endregion FINCAS

                #region CERTIFICACIONES

                if (Variables.Parametros.Gestionar_Certificaciones_Proveedores.ToUpper().Equals("S"))
                {
                    this.ConsultarCertificaciones();
                    this.grpCertificaciones.Visible = true;
                }

                #endregion CERTIFICACIONES

                if (!Variables.Parametros.Gestionar_Farming_Program.ToUpper().Equals("S"))
                {
                    this.tabDatos.TabPages.Remove(tabFarming);
                }

                this.tabDatos.TabPages.Remove(tabFarming);

                this.txtFechaNacimiento.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                // Runs with the TerceroId given, which is 0 when this constructor is reached
                // through a Tercero-object constructor.
                this.MostrarDatos();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the form on a third party that is not on file yet, such as one found in a tax
        /// registry, so that it can be reviewed and saved.
        /// </summary>
        public frmEdicionTercero(Negocio.Sistema.Modo modo, Tercero tercero, TipoTercero tipo) : this(modo, 0, tipo)
        {
            // The chained constructor has fully run before this line, including its own
            // MostrarDatos with id 0. This body then replaces _Tercero and calls MostrarDatos
            // again to show the supplied object. It has no catch, so an exception here reaches the
            // caller, while one raised in the chained constructor was already caught and shown
            // there.
            this._Tercero = tercero;
            this.Busqueda = true;
            this.MostrarDatos();
        }

        /// <summary>
        /// Untyped counterpart of the constructor above. It chains to the id-only constructor, so
        /// the role checkboxes stay enabled, and then shows the supplied Tercero the same way.
        /// </summary>
        public frmEdicionTercero(Negocio.Sistema.Modo modo, Tercero tercero) : this(modo, 0)
        {
            this._Tercero = tercero;
            this.Busqueda = true;
            this.MostrarDatos();
        }

        #region Métodos

        #region OPERADORES

        /// <summary>
        /// Metodo que sirver para configurar transportistas
        /// </summary>
        public void ConfigurarTransportista()
        {
            try
            {
                // The box is checked before the tab is selected, so anything reacting to the check
                // runs first; focus then moves to the plate field.
                this.chkTransportator.Checked = true;
                this.tabDatos.SelectedTab = this.tabTransportista;
                this.txtPlaca.Focus();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que sirve para mostrar las tab relacionadas con el cliente
        /// </summary>
        public void ConfigurarCliente()
        {
            try
            {
                // Same order as ConfigurarTransportista: check the role, then select its tab,
                // without moving focus.
                this.chkCustomer.Checked = true;
                this.tabDatos.SelectedTab = this.tabCliente;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que sirve para mostrar las tab relacionadas con el proveedor
        /// </summary>
        public void ConfigurarProveedor()
        {
            try
            {
                // Supplier version of the same sequence: checkbox first, then the supplier tab.
                this.chkSupplier.Checked = true;
                this.tabDatos.SelectedTab = this.tabProveedor;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asigna la identificacion al tercero
        /// </summary>
        /// <param name="identificacion">Identificacion Buscada</param>
        public void AsignaIdentificacion(string identificacion)
        {
            try
            {
                // The text is set before the type index, so a change raised by selecting index 0
                // already sees the new identification. Index 0 is whichever type
                // ConsultarTipoIdentificacion lists first.
                this.txtIdentificacion.Text = identificacion;
                this.cboTipoIdentificacion.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asigna el nombre y el nombre comercial al tercero
        /// </summary>
        /// <param name="nombre">Nombre obtenido</param>
        public void AsignaNombre(string nombre)
        {
            try
            {
                // The legal name and the trade name both get the same value; a caller wanting
                // different names has to set the trade name afterwards.
                this.txtNombre.Text = nombre;
                this.txtNombreComercial.Text = nombre;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarAsociaciones()
        {
            try
            {
                // Lists associations ordered by code. It is called only when the farming parameter
                // is enabled, so otherwise the combo stays unbound.
                this.cboAsociaciones.DataSource = Negocio.Farming.Asociaciones.Get().ConsultarOrdenCodigo();
                this.cboAsociaciones.DisplayMember = "Nombre";
                this.cboAsociaciones.ValueMember = "AsociacionId";
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarActivo()
        {
            try
            {
                // DataSource is set before DisplayMember and ValueMember, so for a moment the
                // combo shows the items' default text and may raise selection events before the
                // members apply.
                this.cboActivo.DataSource = SiNo.Get().Consultar();
                this.cboActivo.DisplayMember = "Nombre";
                this.cboActivo.ValueMember = "SiNoId";
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarActivoVendedor()
        {
            try
            {
                // Queried again instead of reusing the cboActivo list. If one list object were
                // bound to two combos on this form, they would share a CurrencyManager and change
                // selection together.
                this.cboActivoVendedor.DataSource = SiNo.Get().Consultar();
                this.cboActivoVendedor.DisplayMember = "Nombre";
                this.cboActivoVendedor.ValueMember = "SiNoId";
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDiscapacidad()
        {
            try
            {
                // Uses the same SiNo query as the other flag combos, but is loaded only when the
                // farming parameter is enabled.
                this.cboDiscapacidad.DataSource = SiNo.Get().Consultar();
                this.cboDiscapacidad.DisplayMember = "Nombre";
                this.cboDiscapacidad.ValueMember = "SiNoId";
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarObligadoContabiliad()
        {
            try
            {
                // Bound to the same SiNo query as the other flag combos; both constructors then
                // set its SelectedIndex to 0 once it is bound.
                this.cboObligadoContabilidad.DataSource = SiNo.Get().Consultar();
                this.cboObligadoContabilidad.DisplayMember = "nombre";
                this.cboObligadoContabilidad.ValueMember = "SiNoId";
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion OPERADORES

        #endregion Métodos
    }
}
