namespace Ixmezo.Winforms.Sistema
{
    partial class frmEdicionTercero
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabDatos = new Ixmezo.Winforms.Controles.TabControl();
            this.tabVendedor = new Ixmezo.Winforms.Controles.TabPage();
            this.tabGeneral = new Ixmezo.Winforms.Controles.TabPage();
            this.tabCliente = new Ixmezo.Winforms.Controles.TabPage();
            this.tabProveedor = new Ixmezo.Winforms.Controles.TabPage();
            this.txtCodigoVendedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label43 = new Ixmezo.Winforms.Controles.Label();
            this.chkEmployee = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkSeller = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkSupplier = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCustomer = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtPorcentajeComisionVendedor = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtMaximoCreditoCliente = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtPorcentajeInteresMoraCliente = new Ixmezo.Winforms.Controles.NumericBox();
            this.cmbFormasPagoCliente = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtMaximoCreditoProveedor = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtAutorizacionFacturaProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.txtPorcentajeInteresMoraProveedor = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtFechaCaducidadProveedor = new Ixmezo.Winforms.Controles.DateBox();
            this.txtSerieFacturaProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.cmbFormasPagoProveedor = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label42 = new Ixmezo.Winforms.Controles.Label();
            this.label41 = new Ixmezo.Winforms.Controles.Label();
            this.label40 = new Ixmezo.Winforms.Controles.Label();
            this.label39 = new Ixmezo.Winforms.Controles.Label();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.label38 = new Ixmezo.Winforms.Controles.Label();
            this.label37 = new Ixmezo.Winforms.Controles.Label();
            this.label36 = new Ixmezo.Winforms.Controles.Label();
            this.txtCuentaCuentasxPagar = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaCuentaCuentasxPagar = new Ixmezo.Winforms.Controles.Button();
            this.label35 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreCuentaCuentasxPagar = new Ixmezo.Winforms.Controles.TextBox();
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this.cmbTipoProveedor = new Ixmezo.Winforms.Controles.ComboBox();
            this.label33 = new Ixmezo.Winforms.Controles.Label();
            this.label32 = new Ixmezo.Winforms.Controles.Label();
            this.label31 = new Ixmezo.Winforms.Controles.Label();
            this.label30 = new Ixmezo.Winforms.Controles.Label();
            this.cmbSustentosTributarios = new Ixmezo.Winforms.Controles.ComboBox();
            this.label29 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitarCuentaCuentasxPagar = new Ixmezo.Winforms.Controles.Button();
            this.btnQuitarCuentaIngresos = new Ixmezo.Winforms.Controles.Button();
            this.btnQuitarCuentaCuentasxCobrar = new Ixmezo.Winforms.Controles.Button();
            this.btnBuscaCuentaCuentasxCobrar = new Ixmezo.Winforms.Controles.Button();
            this.txtCuentaCuentasxCobrar = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombreCuentaCuentasxCobrar = new Ixmezo.Winforms.Controles.TextBox();
            this.label27 = new Ixmezo.Winforms.Controles.Label();
            this.txtCuentaIngresos = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarCuentaIngresos = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreCuentaIngresos = new Ixmezo.Winforms.Controles.TextBox();
            this.cboTipoIdentificacion = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboTipoPersona = new Ixmezo.Winforms.Controles.ComboBox();
            this.label24 = new Ixmezo.Winforms.Controles.Label();
            this.label21 = new Ixmezo.Winforms.Controles.Label();
            this.cmbZonas = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtNombreComercial = new Ixmezo.Winforms.Controles.TextBox();
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigo = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.txtFax = new Ixmezo.Winforms.Controles.TextBox();
            this.txtTelefonos = new Ixmezo.Winforms.Controles.TextBox();
            this.txtContacto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCiudad = new Ixmezo.Winforms.Controles.TextBox();
            this.txtRegistroEmpresarial = new Ixmezo.Winforms.Controles.TextBox();
            this.txtDireccion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnAgregarRowDescuento = new Ixmezo.Winforms.Controles.Button();
            this.cboTipoDescuento = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDescuentos = new Ixmezo.Winforms.Controles.DataGridViewNoReadOnly();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtEmail = new Ixmezo.Winforms.Controles.TextBox();
            this.cmbListasVenta = new Ixmezo.Winforms.Controles.ComboBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label25 = new Ixmezo.Winforms.Controles.Label();
            this.lbltipodescuento = new Ixmezo.Winforms.Controles.Label();
            this.panelDescuentos = new Ixmezo.Winforms.Controles.Panel();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.cmbVendedores = new Ixmezo.Winforms.Controles.ComboBox();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.cboProvincias = new Ixmezo.Winforms.Controles.ComboBox();
            this.label26 = new Ixmezo.Winforms.Controles.Label();
            this.tabEmpleado = new Ixmezo.Winforms.Controles.TabPage();
            this.btnAgregarUsuario = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalleUsuariosPorEmpleados = new Ixmezo.Winforms.Controles.DataGridView();
            this.cmbUsuarios = new Ixmezo.Winforms.Controles.ComboBox();
            this.label44 = new Ixmezo.Winforms.Controles.Label();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.eliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkTransportator = new Ixmezo.Winforms.Controles.CheckBox();
            this.label45 = new Ixmezo.Winforms.Controles.Label();
            this.tabTransportista = new Ixmezo.Winforms.Controles.TabPage();
            this.label46 = new Ixmezo.Winforms.Controles.Label();
            this.txtPlaca = new Ixmezo.Winforms.Controles.TextBox();
            this.chkRecaudador = new Ixmezo.Winforms.Controles.CheckBox();
            this.label47 = new Ixmezo.Winforms.Controles.Label();
            this.tabRecaudador = new Ixmezo.Winforms.Controles.TabPage();
            this.label48 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoRecaudador = new Ixmezo.Winforms.Controles.TextBox();
            this.txtPorcentajeComisionRecaudador = new Ixmezo.Winforms.Controles.NumericBox();
            this.label49 = new Ixmezo.Winforms.Controles.Label();
            this.nombre_usr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBuscarIdentificacion = new Ixmezo.Winforms.Controles.Button();
            this.label50 = new Ixmezo.Winforms.Controles.Label();
            this.cboTipoCupoMaximoCompra = new Ixmezo.Winforms.Controles.ComboBox();
            this.label28 = new Ixmezo.Winforms.Controles.Label();
            this.txtCupoMaximoCompra = new Ixmezo.Winforms.Controles.NumericBox();
            this.cboClaseContribuyente = new Ixmezo.Winforms.Controles.ComboBox();
            this.label51 = new Ixmezo.Winforms.Controles.Label();
            this.label52 = new Ixmezo.Winforms.Controles.Label();
            this.txtActividadComercial = new Ixmezo.Winforms.Controles.TextBox();
            this.cboPaises = new Ixmezo.Winforms.Controles.ComboBox();
            this.label22 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoTerceroEmpleado = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCostoHoraTerceroEmpleado = new Ixmezo.Winforms.Controles.NumericBox();
            this.label53 = new Ixmezo.Winforms.Controles.Label();
            this.cboParteRelacionada = new Ixmezo.Winforms.Controles.ComboBox();
            this.label54 = new Ixmezo.Winforms.Controles.Label();
            this.cboEstadoContribuyente = new Ixmezo.Winforms.Controles.ComboBox();
            this.label55 = new Ixmezo.Winforms.Controles.Label();
            this.cboObligadoContabilidad = new Ixmezo.Winforms.Controles.ComboBox();
            this.label56 = new Ixmezo.Winforms.Controles.Label();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grpFincas = new Ixmezo.Winforms.Controles.GroupBox();
            this.grdDetalleFincasProveedor = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboFincas = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnAgregarFinca = new Ixmezo.Winforms.Controles.Button();
            this.contextMenuFica = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.muEliminarFinca = new System.Windows.Forms.ToolStripMenuItem();
            this.grpCertificaciones = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboCertificaciones = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnAgregarCertificacion = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalleCertificacionesProveedor = new Ixmezo.Winforms.Controles.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuCertificaciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.muEliminarCertificacion = new System.Windows.Forms.ToolStripMenuItem();
            this.cboActivo = new Ixmezo.Winforms.Controles.ComboBox();
            this.label57 = new Ixmezo.Winforms.Controles.Label();
            this.cboSexo = new Ixmezo.Winforms.Controles.ComboBox();
            this.label58 = new Ixmezo.Winforms.Controles.Label();
            this.cboInstruccion = new Ixmezo.Winforms.Controles.ComboBox();
            this.label59 = new Ixmezo.Winforms.Controles.Label();
            this.cboDiscapacidad = new Ixmezo.Winforms.Controles.ComboBox();
            this.label60 = new Ixmezo.Winforms.Controles.Label();
            this.tabFarming = new Ixmezo.Winforms.Controles.TabPage();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaNacimiento = new Ixmezo.Winforms.Controles.DateBox();
            this.cboEstadoCivil = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboAsociaciones = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnModificarPorcentajesRetencionIVA = new Ixmezo.Winforms.Controles.Button();
            this.btnUnificar = new Ixmezo.Winforms.Controles.Button();
            this.chkModificarFechaInicioRimpe = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnAgregarDatoEntrega = new Ixmezo.Winforms.Controles.Button();
            this.btnBorrarDatoEntrega = new Ixmezo.Winforms.Controles.Button();
            this.grdDatosEntrega = new Ixmezo.Winforms.Controles.DataGridViewNoReadOnly();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.grcAreaDistribucionEntregaNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcProvinciaNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantonNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTelefonos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcUbicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkValidarRUC = new System.Windows.Forms.CheckBox();
            this.btnVerVentas = new Ixmezo.Winforms.Controles.Button();
            this.btnVerCompras = new Ixmezo.Winforms.Controles.Button();
            this.cboActivoVendedor = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtWhatsApp = new Ixmezo.Winforms.Controles.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdDescuentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleUsuariosPorEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleFincasProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCertificacionesProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDatosEntrega)).BeginInit();
            this.SuspendLayout();
            // 
            // tabDatos
            // 
            this.tabDatos.Controls.Add(this.tabGeneral);
            this.tabDatos.Controls.Add(this.tabCliente);
            this.tabDatos.Controls.Add(this.tabProveedor);
            this.tabDatos.Controls.Add(this.tabVendedor);
            this.tabDatos.Controls.Add(this.tabEmpleado);
            this.tabDatos.Controls.Add(this.tabTransportista);
            this.tabDatos.Controls.Add(this.tabRecaudador);
            this.tabDatos.Controls.Add(this.tabFarming);
            this.tabDatos.Location = new System.Drawing.Point(7, 43);
            this.tabDatos.Size = new System.Drawing.Size(735, 400);
            this.tabDatos.Name = "tabDatos";
            this.tabDatos.TabIndex = 0;
            // 
            // tabVendedor
            // 
            this.tabVendedor.Controls.Add(this.label49);
            this.tabVendedor.Controls.Add(this.txtCodigoVendedor);
            this.tabVendedor.Controls.Add(this.label50);
            this.tabVendedor.Controls.Add(this.txtPorcentajeComisionVendedor);
            this.tabVendedor.Controls.Add(this.label28);
            this.tabVendedor.Controls.Add(this.cboActivoVendedor);
            this.tabVendedor.Location = new System.Drawing.Point(4, 22);
            this.tabVendedor.Size = new System.Drawing.Size(727, 374);
            this.tabVendedor.Text = "Vendedor";
            this.tabVendedor.Padding = new System.Windows.Forms.Padding(3);
            this.tabVendedor.UseVisualStyleBackColor = true;
            this.tabVendedor.Name = "tabVendedor";
            this.tabVendedor.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.label43);
            this.tabGeneral.Controls.Add(this.cboTipoIdentificacion);
            this.tabGeneral.Controls.Add(this.label42);
            this.tabGeneral.Controls.Add(this.cboTipoPersona);
            this.tabGeneral.Controls.Add(this.label41);
            this.tabGeneral.Controls.Add(this.cboClaseContribuyente);
            this.tabGeneral.Controls.Add(this.label40);
            this.tabGeneral.Controls.Add(this.txtIdentificacion);
            this.tabGeneral.Controls.Add(this.btnBuscarIdentificacion);
            this.tabGeneral.Controls.Add(this.label39);
            this.tabGeneral.Controls.Add(this.txtCodigo);
            this.tabGeneral.Controls.Add(this.label17);
            this.tabGeneral.Controls.Add(this.cboEstadoContribuyente);
            this.tabGeneral.Controls.Add(this.label38);
            this.tabGeneral.Controls.Add(this.txtNombre);
            this.tabGeneral.Controls.Add(this.label37);
            this.tabGeneral.Controls.Add(this.txtNombreComercial);
            this.tabGeneral.Controls.Add(this.label36);
            this.tabGeneral.Controls.Add(this.txtDireccion);
            this.tabGeneral.Controls.Add(this.label35);
            this.tabGeneral.Controls.Add(this.txtCiudad);
            this.tabGeneral.Controls.Add(this.label34);
            this.tabGeneral.Controls.Add(this.cboProvincias);
            this.tabGeneral.Controls.Add(this.label33);
            this.tabGeneral.Controls.Add(this.cboPaises);
            this.tabGeneral.Controls.Add(this.label32);
            this.tabGeneral.Controls.Add(this.txtTelefonos);
            this.tabGeneral.Controls.Add(this.label31);
            this.tabGeneral.Controls.Add(this.txtFax);
            this.tabGeneral.Controls.Add(this.label30);
            this.tabGeneral.Controls.Add(this.txtContacto);
            this.tabGeneral.Controls.Add(this.label29);
            this.tabGeneral.Controls.Add(this.txtEmail);
            this.tabGeneral.Controls.Add(this.label27);
            this.tabGeneral.Controls.Add(this.txtWhatsApp);
            this.tabGeneral.Controls.Add(this.label24);
            this.tabGeneral.Controls.Add(this.txtRegistroEmpresarial);
            this.tabGeneral.Controls.Add(this.label21);
            this.tabGeneral.Controls.Add(this.cboObligadoContabilidad);
            this.tabGeneral.Controls.Add(this.label20);
            this.tabGeneral.Controls.Add(this.cboParteRelacionada);
            this.tabGeneral.Controls.Add(this.label19);
            this.tabGeneral.Controls.Add(this.cboActivo);
            this.tabGeneral.Controls.Add(this.label18);
            this.tabGeneral.Controls.Add(this.txtActividadComercial);
            this.tabGeneral.Controls.Add(this.label13);
            this.tabGeneral.Controls.Add(this.txtNotas);
            this.tabGeneral.Controls.Add(this.groupBox3);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Size = new System.Drawing.Size(727, 374);
            this.tabGeneral.Text = "Datos Generales";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.UseVisualStyleBackColor = true;
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.TabIndex = 1;
            // 
            // tabCliente
            // 
            this.tabCliente.Controls.Add(this.label12);
            this.tabCliente.Controls.Add(this.cmbZonas);
            this.tabCliente.Controls.Add(this.label11);
            this.tabCliente.Controls.Add(this.cmbListasVenta);
            this.tabCliente.Controls.Add(this.label25);
            this.tabCliente.Controls.Add(this.cmbFormasPagoCliente);
            this.tabCliente.Controls.Add(this.label16);
            this.tabCliente.Controls.Add(this.cmbVendedores);
            this.tabCliente.Controls.Add(this.label15);
            this.tabCliente.Controls.Add(this.txtMaximoCreditoCliente);
            this.tabCliente.Controls.Add(this.label14);
            this.tabCliente.Controls.Add(this.txtPorcentajeInteresMoraCliente);
            this.tabCliente.Controls.Add(this.label8);
            this.tabCliente.Controls.Add(this.txtCuentaCuentasxCobrar);
            this.tabCliente.Controls.Add(this.txtNombreCuentaCuentasxCobrar);
            this.tabCliente.Controls.Add(this.btnBuscaCuentaCuentasxCobrar);
            this.tabCliente.Controls.Add(this.btnQuitarCuentaCuentasxCobrar);
            this.tabCliente.Controls.Add(this.label9);
            this.tabCliente.Controls.Add(this.txtCuentaIngresos);
            this.tabCliente.Controls.Add(this.txtNombreCuentaIngresos);
            this.tabCliente.Controls.Add(this.btnBuscarCuentaIngresos);
            this.tabCliente.Controls.Add(this.btnQuitarCuentaIngresos);
            this.tabCliente.Controls.Add(this.panelDescuentos);
            this.tabCliente.Controls.Add(this.groupBox1);
            this.tabCliente.Location = new System.Drawing.Point(4, 22);
            this.tabCliente.Size = new System.Drawing.Size(727, 374);
            this.tabCliente.Text = "Cliente";
            this.tabCliente.Padding = new System.Windows.Forms.Padding(3);
            this.tabCliente.UseVisualStyleBackColor = true;
            this.tabCliente.Name = "tabCliente";
            this.tabCliente.TabIndex = 2;
            // 
            // tabProveedor
            // 
            this.tabProveedor.Controls.Add(this.label5);
            this.tabProveedor.Controls.Add(this.cmbFormasPagoProveedor);
            this.tabProveedor.Controls.Add(this.label7);
            this.tabProveedor.Controls.Add(this.cmbTipoProveedor);
            this.tabProveedor.Controls.Add(this.btnModificarPorcentajesRetencionIVA);
            this.tabProveedor.Controls.Add(this.label4);
            this.tabProveedor.Controls.Add(this.cmbSustentosTributarios);
            this.tabProveedor.Controls.Add(this.label3);
            this.tabProveedor.Controls.Add(this.txtMaximoCreditoProveedor);
            this.tabProveedor.Controls.Add(this.label23);
            this.tabProveedor.Controls.Add(this.txtPorcentajeInteresMoraProveedor);
            this.tabProveedor.Controls.Add(this.label26);
            this.tabProveedor.Controls.Add(this.txtSerieFacturaProveedor);
            this.tabProveedor.Controls.Add(this.label44);
            this.tabProveedor.Controls.Add(this.txtAutorizacionFacturaProveedor);
            this.tabProveedor.Controls.Add(this.label45);
            this.tabProveedor.Controls.Add(this.txtFechaCaducidadProveedor);
            this.tabProveedor.Controls.Add(this.label46);
            this.tabProveedor.Controls.Add(this.txtCuentaCuentasxPagar);
            this.tabProveedor.Controls.Add(this.txtNombreCuentaCuentasxPagar);
            this.tabProveedor.Controls.Add(this.btnBuscaCuentaCuentasxPagar);
            this.tabProveedor.Controls.Add(this.btnQuitarCuentaCuentasxPagar);
            this.tabProveedor.Controls.Add(this.label47);
            this.tabProveedor.Controls.Add(this.txtCupoMaximoCompra);
            this.tabProveedor.Controls.Add(this.label48);
            this.tabProveedor.Controls.Add(this.cboTipoCupoMaximoCompra);
            this.tabProveedor.Controls.Add(this.chkModificarFechaInicioRimpe);
            this.tabProveedor.Controls.Add(this.grpFincas);
            this.tabProveedor.Controls.Add(this.grpCertificaciones);
            this.tabProveedor.Location = new System.Drawing.Point(4, 22);
            this.tabProveedor.Size = new System.Drawing.Size(727, 374);
            this.tabProveedor.Text = "Proveedor";
            this.tabProveedor.Padding = new System.Windows.Forms.Padding(3);
            this.tabProveedor.UseVisualStyleBackColor = true;
            this.tabProveedor.Name = "tabProveedor";
            this.tabProveedor.TabIndex = 3;
            // 
            // txtCodigoVendedor
            // 
            this.txtCodigoVendedor.Location = new System.Drawing.Point(111, 8);
            this.txtCodigoVendedor.Size = new System.Drawing.Size(100, 20);
            this.txtCodigoVendedor.Name = "txtCodigoVendedor";
            this.txtCodigoVendedor.TabIndex = 0;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(7, 11);
            this.label43.Size = new System.Drawing.Size(100, 13);
            this.label43.Text = "Tipo Identificación:";
            this.label43.AutoSize = false;
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label43.Name = "label43";
            this.label43.TabIndex = 0;
            // 
            // chkEmployee
            // 
            this.chkEmployee.Location = new System.Drawing.Point(115, 43);
            this.chkEmployee.Size = new System.Drawing.Size(100, 17);
            this.chkEmployee.Text = "Empleado";
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.TabIndex = 0;
            this.chkEmployee.CheckedChanged += new System.EventHandler(this.chkEmployee_CheckedChanged);
            // 
            // chkSeller
            // 
            this.chkSeller.Location = new System.Drawing.Point(10, 43);
            this.chkSeller.Size = new System.Drawing.Size(100, 17);
            this.chkSeller.Text = "Vendedor";
            this.chkSeller.Name = "chkSeller";
            this.chkSeller.TabIndex = 1;
            this.chkSeller.CheckedChanged += new System.EventHandler(this.chkSeller_CheckedChanged);
            // 
            // chkSupplier
            // 
            this.chkSupplier.Location = new System.Drawing.Point(115, 18);
            this.chkSupplier.Size = new System.Drawing.Size(100, 17);
            this.chkSupplier.Text = "Proveedor";
            this.chkSupplier.Name = "chkSupplier";
            this.chkSupplier.TabIndex = 2;
            this.chkSupplier.CheckedChanged += new System.EventHandler(this.chkSupplier_CheckedChanged);
            // 
            // chkCustomer
            // 
            this.chkCustomer.Location = new System.Drawing.Point(10, 18);
            this.chkCustomer.Size = new System.Drawing.Size(100, 17);
            this.chkCustomer.Text = "Cliente";
            this.chkCustomer.Name = "chkCustomer";
            this.chkCustomer.TabIndex = 3;
            this.chkCustomer.CheckedChanged += new System.EventHandler(this.chkCustomer_CheckedChanged);
            // 
            // txtPorcentajeComisionVendedor
            // 
            this.txtPorcentajeComisionVendedor.Location = new System.Drawing.Point(111, 34);
            this.txtPorcentajeComisionVendedor.Size = new System.Drawing.Size(100, 20);
            this.txtPorcentajeComisionVendedor.Name = "txtPorcentajeComisionVendedor";
            this.txtPorcentajeComisionVendedor.Text = "0.00";
            this.txtPorcentajeComisionVendedor.TabIndex = 1;
            // 
            // txtMaximoCreditoCliente
            // 
            this.txtMaximoCreditoCliente.Location = new System.Drawing.Point(111, 60);
            this.txtMaximoCreditoCliente.Size = new System.Drawing.Size(100, 20);
            this.txtMaximoCreditoCliente.Name = "txtMaximoCreditoCliente";
            this.txtMaximoCreditoCliente.Text = "0.00";
            this.txtMaximoCreditoCliente.TabIndex = 0;
            // 
            // txtPorcentajeInteresMoraCliente
            // 
            this.txtPorcentajeInteresMoraCliente.Location = new System.Drawing.Point(470, 60);
            this.txtPorcentajeInteresMoraCliente.Size = new System.Drawing.Size(100, 20);
            this.txtPorcentajeInteresMoraCliente.Name = "txtPorcentajeInteresMoraCliente";
            this.txtPorcentajeInteresMoraCliente.Text = "0.00";
            this.txtPorcentajeInteresMoraCliente.TabIndex = 1;
            // 
            // cmbFormasPagoCliente
            // 
            this.cmbFormasPagoCliente.Location = new System.Drawing.Point(111, 34);
            this.cmbFormasPagoCliente.Size = new System.Drawing.Size(200, 21);
            this.cmbFormasPagoCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormasPagoCliente.FormattingEnabled = true;
            this.cmbFormasPagoCliente.Name = "cmbFormasPagoCliente";
            this.cmbFormasPagoCliente.TabIndex = 2;
            // 
            // txtMaximoCreditoProveedor
            // 
            this.txtMaximoCreditoProveedor.Location = new System.Drawing.Point(111, 60);
            this.txtMaximoCreditoProveedor.Size = new System.Drawing.Size(100, 20);
            this.txtMaximoCreditoProveedor.Name = "txtMaximoCreditoProveedor";
            this.txtMaximoCreditoProveedor.Text = "0.00";
            this.txtMaximoCreditoProveedor.TabIndex = 0;
            // 
            // txtAutorizacionFacturaProveedor
            // 
            this.txtAutorizacionFacturaProveedor.Location = new System.Drawing.Point(330, 86);
            this.txtAutorizacionFacturaProveedor.Size = new System.Drawing.Size(140, 20);
            this.txtAutorizacionFacturaProveedor.Name = "txtAutorizacionFacturaProveedor";
            this.txtAutorizacionFacturaProveedor.TabIndex = 1;
            // 
            // txtPorcentajeInteresMoraProveedor
            // 
            this.txtPorcentajeInteresMoraProveedor.Location = new System.Drawing.Point(470, 60);
            this.txtPorcentajeInteresMoraProveedor.Size = new System.Drawing.Size(100, 20);
            this.txtPorcentajeInteresMoraProveedor.Name = "txtPorcentajeInteresMoraProveedor";
            this.txtPorcentajeInteresMoraProveedor.Text = "0.00";
            this.txtPorcentajeInteresMoraProveedor.TabIndex = 2;
            // 
            // txtFechaCaducidadProveedor
            // 
            this.txtFechaCaducidadProveedor.Location = new System.Drawing.Point(595, 86);
            this.txtFechaCaducidadProveedor.Size = new System.Drawing.Size(76, 21);
            this.txtFechaCaducidadProveedor.Name = "txtFechaCaducidadProveedor";
            this.txtFechaCaducidadProveedor.TabIndex = 3;
            // 
            // txtSerieFacturaProveedor
            // 
            this.txtSerieFacturaProveedor.Location = new System.Drawing.Point(111, 86);
            this.txtSerieFacturaProveedor.Size = new System.Drawing.Size(100, 20);
            this.txtSerieFacturaProveedor.Name = "txtSerieFacturaProveedor";
            this.txtSerieFacturaProveedor.TabIndex = 4;
            // 
            // cmbFormasPagoProveedor
            // 
            this.cmbFormasPagoProveedor.Location = new System.Drawing.Point(111, 8);
            this.cmbFormasPagoProveedor.Size = new System.Drawing.Size(200, 21);
            this.cmbFormasPagoProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormasPagoProveedor.FormattingEnabled = true;
            this.cmbFormasPagoProveedor.Name = "cmbFormasPagoProveedor";
            this.cmbFormasPagoProveedor.TabIndex = 5;
            // 
            // txtNotas
            // 
            this.txtNotas.Location = new System.Drawing.Point(111, 270);
            this.txtNotas.Size = new System.Drawing.Size(380, 60);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(268, 11);
            this.label42.Size = new System.Drawing.Size(100, 13);
            this.label42.Text = "Tipo Persona:";
            this.label42.AutoSize = false;
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label42.Name = "label42";
            this.label42.TabIndex = 2;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(496, 11);
            this.label41.Size = new System.Drawing.Size(100, 13);
            this.label41.Text = "Clase Contribuyente:";
            this.label41.AutoSize = false;
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label41.Name = "label41";
            this.label41.TabIndex = 3;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(7, 37);
            this.label40.Size = new System.Drawing.Size(100, 13);
            this.label40.Text = "Identificación:";
            this.label40.AutoSize = false;
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label40.Name = "label40";
            this.label40.TabIndex = 4;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(268, 37);
            this.label39.Size = new System.Drawing.Size(100, 13);
            this.label39.Text = "Código:";
            this.label39.AutoSize = false;
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label39.Name = "label39";
            this.label39.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(496, 37);
            this.label17.Size = new System.Drawing.Size(100, 13);
            this.label17.Text = "Estado Contribuyente:";
            this.label17.AutoSize = false;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label17.Name = "label17";
            this.label17.TabIndex = 6;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(7, 63);
            this.label38.Size = new System.Drawing.Size(100, 13);
            this.label38.Text = "Nombre:";
            this.label38.AutoSize = false;
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label38.Name = "label38";
            this.label38.TabIndex = 7;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(7, 88);
            this.label37.Size = new System.Drawing.Size(100, 13);
            this.label37.Text = "Nombre Comercial:";
            this.label37.AutoSize = false;
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label37.Name = "label37";
            this.label37.TabIndex = 8;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(7, 113);
            this.label36.Size = new System.Drawing.Size(100, 13);
            this.label36.Text = "Dirección:";
            this.label36.AutoSize = false;
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label36.Name = "label36";
            this.label36.TabIndex = 9;
            // 
            // txtCuentaCuentasxPagar
            // 
            this.txtCuentaCuentasxPagar.Location = new System.Drawing.Point(111, 112);
            this.txtCuentaCuentasxPagar.Size = new System.Drawing.Size(100, 20);
            this.txtCuentaCuentasxPagar.ReadOnly = true;
            this.txtCuentaCuentasxPagar.Name = "txtCuentaCuentasxPagar";
            this.txtCuentaCuentasxPagar.TabIndex = 6;
            // 
            // btnBuscaCuentaCuentasxPagar
            // 
            this.btnBuscaCuentaCuentasxPagar.Location = new System.Drawing.Point(620, 111);
            this.btnBuscaCuentaCuentasxPagar.Size = new System.Drawing.Size(23, 23);
            this.btnBuscaCuentaCuentasxPagar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaCuentasxPagar.Name = "btnBuscaCuentaCuentasxPagar";
            this.btnBuscaCuentaCuentasxPagar.TabIndex = 7;
            this.btnBuscaCuentaCuentasxPagar.Click += new System.EventHandler(this.btnBuscaCuentaCuentasxPagar_Click);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(7, 138);
            this.label35.Size = new System.Drawing.Size(100, 13);
            this.label35.Text = "Ciudad:";
            this.label35.AutoSize = false;
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label35.Name = "label35";
            this.label35.TabIndex = 10;
            // 
            // txtNombreCuentaCuentasxPagar
            // 
            this.txtNombreCuentaCuentasxPagar.Location = new System.Drawing.Point(215, 112);
            this.txtNombreCuentaCuentasxPagar.Size = new System.Drawing.Size(400, 20);
            this.txtNombreCuentaCuentasxPagar.ReadOnly = true;
            this.txtNombreCuentaCuentasxPagar.Name = "txtNombreCuentaCuentasxPagar";
            this.txtNombreCuentaCuentasxPagar.TabIndex = 8;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(268, 138);
            this.label34.Size = new System.Drawing.Size(100, 13);
            this.label34.Text = "Provincia:";
            this.label34.AutoSize = false;
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label34.Name = "label34";
            this.label34.TabIndex = 11;
            // 
            // cmbTipoProveedor
            // 
            this.cmbTipoProveedor.Location = new System.Drawing.Point(470, 8);
            this.cmbTipoProveedor.Size = new System.Drawing.Size(200, 21);
            this.cmbTipoProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoProveedor.FormattingEnabled = true;
            this.cmbTipoProveedor.Name = "cmbTipoProveedor";
            this.cmbTipoProveedor.TabIndex = 9;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(496, 138);
            this.label33.Size = new System.Drawing.Size(100, 13);
            this.label33.Text = "País:";
            this.label33.AutoSize = false;
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label33.Name = "label33";
            this.label33.TabIndex = 12;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(7, 163);
            this.label32.Size = new System.Drawing.Size(100, 13);
            this.label32.Text = "Teléfonos:";
            this.label32.AutoSize = false;
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label32.Name = "label32";
            this.label32.TabIndex = 13;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(268, 163);
            this.label31.Size = new System.Drawing.Size(100, 13);
            this.label31.Text = "Fax:";
            this.label31.AutoSize = false;
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label31.Name = "label31";
            this.label31.TabIndex = 14;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(496, 163);
            this.label30.Size = new System.Drawing.Size(100, 13);
            this.label30.Text = "Contacto:";
            this.label30.AutoSize = false;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label30.Name = "label30";
            this.label30.TabIndex = 15;
            // 
            // cmbSustentosTributarios
            // 
            this.cmbSustentosTributarios.Location = new System.Drawing.Point(111, 34);
            this.cmbSustentosTributarios.Size = new System.Drawing.Size(559, 21);
            this.cmbSustentosTributarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSustentosTributarios.FormattingEnabled = true;
            this.cmbSustentosTributarios.Name = "cmbSustentosTributarios";
            this.cmbSustentosTributarios.TabIndex = 10;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(7, 188);
            this.label29.Size = new System.Drawing.Size(100, 13);
            this.label29.Text = "Email:";
            this.label29.AutoSize = false;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label29.Name = "label29";
            this.label29.TabIndex = 16;
            // 
            // btnQuitarCuentaCuentasxPagar
            // 
            this.btnQuitarCuentaCuentasxPagar.Location = new System.Drawing.Point(647, 111);
            this.btnQuitarCuentaCuentasxPagar.Size = new System.Drawing.Size(23, 23);
            this.btnQuitarCuentaCuentasxPagar.Text = "X";
            this.btnQuitarCuentaCuentasxPagar.Name = "btnQuitarCuentaCuentasxPagar";
            this.btnQuitarCuentaCuentasxPagar.TabIndex = 11;
            this.btnQuitarCuentaCuentasxPagar.Click += new System.EventHandler(this.btnQuitarCuentaCuentasxPagar_Click);
            // 
            // btnQuitarCuentaIngresos
            // 
            this.btnQuitarCuentaIngresos.Location = new System.Drawing.Point(647, 111);
            this.btnQuitarCuentaIngresos.Size = new System.Drawing.Size(23, 23);
            this.btnQuitarCuentaIngresos.Text = "X";
            this.btnQuitarCuentaIngresos.Name = "btnQuitarCuentaIngresos";
            this.btnQuitarCuentaIngresos.TabIndex = 3;
            this.btnQuitarCuentaIngresos.Click += new System.EventHandler(this.btnQuitarCuentaIngresos_Click);
            // 
            // btnQuitarCuentaCuentasxCobrar
            // 
            this.btnQuitarCuentaCuentasxCobrar.Location = new System.Drawing.Point(647, 85);
            this.btnQuitarCuentaCuentasxCobrar.Size = new System.Drawing.Size(23, 23);
            this.btnQuitarCuentaCuentasxCobrar.Text = "X";
            this.btnQuitarCuentaCuentasxCobrar.Name = "btnQuitarCuentaCuentasxCobrar";
            this.btnQuitarCuentaCuentasxCobrar.TabIndex = 4;
            this.btnQuitarCuentaCuentasxCobrar.Click += new System.EventHandler(this.btnQuitarCuentaCuentasxCobrar_Click);
            // 
            // btnBuscaCuentaCuentasxCobrar
            // 
            this.btnBuscaCuentaCuentasxCobrar.Location = new System.Drawing.Point(620, 85);
            this.btnBuscaCuentaCuentasxCobrar.Size = new System.Drawing.Size(23, 23);
            this.btnBuscaCuentaCuentasxCobrar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaCuentasxCobrar.Name = "btnBuscaCuentaCuentasxCobrar";
            this.btnBuscaCuentaCuentasxCobrar.TabIndex = 5;
            this.btnBuscaCuentaCuentasxCobrar.Click += new System.EventHandler(this.btnBuscaCuentaCuentasxCobrar_Click);
            // 
            // txtCuentaCuentasxCobrar
            // 
            this.txtCuentaCuentasxCobrar.Location = new System.Drawing.Point(111, 86);
            this.txtCuentaCuentasxCobrar.Size = new System.Drawing.Size(100, 20);
            this.txtCuentaCuentasxCobrar.ReadOnly = true;
            this.txtCuentaCuentasxCobrar.Name = "txtCuentaCuentasxCobrar";
            this.txtCuentaCuentasxCobrar.TabIndex = 6;
            // 
            // txtNombreCuentaCuentasxCobrar
            // 
            this.txtNombreCuentaCuentasxCobrar.Location = new System.Drawing.Point(215, 86);
            this.txtNombreCuentaCuentasxCobrar.Size = new System.Drawing.Size(400, 20);
            this.txtNombreCuentaCuentasxCobrar.ReadOnly = true;
            this.txtNombreCuentaCuentasxCobrar.Name = "txtNombreCuentaCuentasxCobrar";
            this.txtNombreCuentaCuentasxCobrar.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(268, 188);
            this.label27.Size = new System.Drawing.Size(100, 13);
            this.label27.Text = "WhatsApp:";
            this.label27.AutoSize = false;
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label27.Name = "label27";
            this.label27.TabIndex = 17;
            // 
            // txtCuentaIngresos
            // 
            this.txtCuentaIngresos.Location = new System.Drawing.Point(111, 112);
            this.txtCuentaIngresos.Size = new System.Drawing.Size(100, 20);
            this.txtCuentaIngresos.ReadOnly = true;
            this.txtCuentaIngresos.Name = "txtCuentaIngresos";
            this.txtCuentaIngresos.TabIndex = 8;
            // 
            // btnBuscarCuentaIngresos
            // 
            this.btnBuscarCuentaIngresos.Location = new System.Drawing.Point(620, 111);
            this.btnBuscarCuentaIngresos.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarCuentaIngresos.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarCuentaIngresos.Name = "btnBuscarCuentaIngresos";
            this.btnBuscarCuentaIngresos.TabIndex = 9;
            this.btnBuscarCuentaIngresos.Click += new System.EventHandler(this.btnBuscaCuentaIngresos_Click);
            // 
            // txtNombreCuentaIngresos
            // 
            this.txtNombreCuentaIngresos.Location = new System.Drawing.Point(215, 112);
            this.txtNombreCuentaIngresos.Size = new System.Drawing.Size(400, 20);
            this.txtNombreCuentaIngresos.ReadOnly = true;
            this.txtNombreCuentaIngresos.Name = "txtNombreCuentaIngresos";
            this.txtNombreCuentaIngresos.TabIndex = 10;
            // 
            // cboTipoIdentificacion
            // 
            this.cboTipoIdentificacion.Location = new System.Drawing.Point(111, 8);
            this.cboTipoIdentificacion.Size = new System.Drawing.Size(140, 21);
            this.cboTipoIdentificacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoIdentificacion.FormattingEnabled = true;
            this.cboTipoIdentificacion.Name = "cboTipoIdentificacion";
            this.cboTipoIdentificacion.TabIndex = 18;
            this.cboTipoIdentificacion.SelectedIndexChanged += new System.EventHandler(this.cmbTipoIdentificacion_SelectedIndexChanged);
            // 
            // cboTipoPersona
            // 
            this.cboTipoPersona.Location = new System.Drawing.Point(372, 8);
            this.cboTipoPersona.Size = new System.Drawing.Size(120, 21);
            this.cboTipoPersona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoPersona.FormattingEnabled = true;
            this.cboTipoPersona.Name = "cboTipoPersona";
            this.cboTipoPersona.TabIndex = 19;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(496, 188);
            this.label24.Size = new System.Drawing.Size(100, 13);
            this.label24.Text = "Registro Empresarial:";
            this.label24.AutoSize = false;
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label24.Name = "label24";
            this.label24.TabIndex = 20;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(7, 213);
            this.label21.Size = new System.Drawing.Size(100, 13);
            this.label21.Text = "Obligado Contabilidad:";
            this.label21.AutoSize = false;
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label21.Name = "label21";
            this.label21.TabIndex = 21;
            // 
            // cmbZonas
            // 
            this.cmbZonas.Location = new System.Drawing.Point(111, 8);
            this.cmbZonas.Size = new System.Drawing.Size(200, 21);
            this.cmbZonas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZonas.FormattingEnabled = true;
            this.cmbZonas.Name = "cmbZonas";
            this.cmbZonas.TabIndex = 11;
            // 
            // txtNombreComercial
            // 
            this.txtNombreComercial.Location = new System.Drawing.Point(111, 85);
            this.txtNombreComercial.Size = new System.Drawing.Size(609, 20);
            this.txtNombreComercial.Name = "txtNombreComercial";
            this.txtNombreComercial.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(268, 213);
            this.label20.Size = new System.Drawing.Size(100, 13);
            this.label20.Text = "Parte Relacionada:";
            this.label20.AutoSize = false;
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Name = "label20";
            this.label20.TabIndex = 23;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(496, 213);
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.Text = "Activo:";
            this.label19.AutoSize = false;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label19.Name = "label19";
            this.label19.TabIndex = 24;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(7, 239);
            this.label18.Size = new System.Drawing.Size(100, 13);
            this.label18.Text = "Actividad Comercial:";
            this.label18.AutoSize = false;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label18.Name = "label18";
            this.label18.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(7, 273);
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.Text = "Notas:";
            this.label13.AutoSize = false;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.Name = "label13";
            this.label13.TabIndex = 26;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(372, 34);
            this.txtCodigo.Size = new System.Drawing.Size(120, 20);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.TabIndex = 27;
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(111, 60);
            this.txtNombre.Size = new System.Drawing.Size(609, 20);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.TabIndex = 28;
            this.txtNombre.Validated += new System.EventHandler(this.txtNombre_Validated);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(572, 449);
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImagePadding = 2;
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(658, 449);
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.TabIndex = 2;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(372, 160);
            this.txtFax.Size = new System.Drawing.Size(120, 20);
            this.txtFax.Name = "txtFax";
            this.txtFax.TabIndex = 29;
            // 
            // txtTelefonos
            // 
            this.txtTelefonos.Location = new System.Drawing.Point(111, 160);
            this.txtTelefonos.Size = new System.Drawing.Size(140, 20);
            this.txtTelefonos.Name = "txtTelefonos";
            this.txtTelefonos.TabIndex = 30;
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new System.Drawing.Point(600, 160);
            this.txtContacto.Size = new System.Drawing.Size(120, 20);
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.TabIndex = 31;
            // 
            // txtCiudad
            // 
            this.txtCiudad.Location = new System.Drawing.Point(111, 135);
            this.txtCiudad.Size = new System.Drawing.Size(140, 20);
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.TabIndex = 32;
            // 
            // txtRegistroEmpresarial
            // 
            this.txtRegistroEmpresarial.Location = new System.Drawing.Point(600, 185);
            this.txtRegistroEmpresarial.Size = new System.Drawing.Size(120, 20);
            this.txtRegistroEmpresarial.Name = "txtRegistroEmpresarial";
            this.txtRegistroEmpresarial.TabIndex = 33;
            // 
            // txtDireccion
            // 
            this.txtDireccion.Location = new System.Drawing.Point(111, 110);
            this.txtDireccion.Size = new System.Drawing.Size(609, 20);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.TabIndex = 34;
            // 
            // btnAgregarRowDescuento
            // 
            this.btnAgregarRowDescuento.Location = new System.Drawing.Point(4, 30);
            this.btnAgregarRowDescuento.Size = new System.Drawing.Size(80, 23);
            this.btnAgregarRowDescuento.Text = "Agregar";
            this.btnAgregarRowDescuento.Name = "btnAgregarRowDescuento";
            this.btnAgregarRowDescuento.TabIndex = 0;
            this.btnAgregarRowDescuento.Click += new System.EventHandler(this.btnAgregarRowDescuento_Click);
            // 
            // cboTipoDescuento
            // 
            this.cboTipoDescuento.Location = new System.Drawing.Point(95, 4);
            this.cboTipoDescuento.Size = new System.Drawing.Size(120, 21);
            this.cboTipoDescuento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDescuento.FormattingEnabled = true;
            this.cboTipoDescuento.Name = "cboTipoDescuento";
            this.cboTipoDescuento.TabIndex = 1;
            this.cboTipoDescuento.SelectedIndexChanged += new System.EventHandler(this.cmbTipoDescuento_SelectedIndexChanged);
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.Location = new System.Drawing.Point(111, 34);
            this.txtIdentificacion.Size = new System.Drawing.Size(140, 20);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.TabIndex = 35;
            this.txtIdentificacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegistroTributario_KeyPress);
            this.txtIdentificacion.Validated += new System.EventHandler(this.txtRegistroTributario_Validated);
            // 
            // grdDescuentos
            // 
            this.grdDescuentos.Location = new System.Drawing.Point(4, 58);
            this.grdDescuentos.Size = new System.Drawing.Size(292, 168);
            this.grdDescuentos.AutoGenerateColumns = false;
            this.grdDescuentos.AllowUserToAddRows = false;
            this.grdDescuentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3});
            this.grdDescuentos.Name = "grdDescuentos";
            this.grdDescuentos.TabIndex = 2;
            this.grdDescuentos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDescuentos_EditingControlShowing);
            this.grdDescuentos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDescuentos_DataError);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(7, 11);
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.Text = "Zona:";
            this.label12.AutoSize = false;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Name = "label12";
            this.label12.TabIndex = 12;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(111, 185);
            this.txtEmail.Size = new System.Drawing.Size(140, 20);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 36;
            // 
            // cmbListasVenta
            // 
            this.cmbListasVenta.Location = new System.Drawing.Point(470, 8);
            this.cmbListasVenta.Size = new System.Drawing.Size(200, 21);
            this.cmbListasVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListasVenta.FormattingEnabled = true;
            this.cmbListasVenta.Name = "cmbListasVenta";
            this.cmbListasVenta.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(366, 11);
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.Text = "Lista de Venta:";
            this.label11.AutoSize = false;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Name = "label11";
            this.label11.TabIndex = 14;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkCustomer);
            this.groupBox3.Controls.Add(this.chkSupplier);
            this.groupBox3.Controls.Add(this.chkSeller);
            this.groupBox3.Controls.Add(this.chkEmployee);
            this.groupBox3.Controls.Add(this.chkTransportator);
            this.groupBox3.Controls.Add(this.chkRecaudador);
            this.groupBox3.Location = new System.Drawing.Point(500, 268);
            this.groupBox3.Size = new System.Drawing.Size(220, 98);
            this.groupBox3.Text = "Tipo de Tercero";
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 37;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(7, 37);
            this.label25.Size = new System.Drawing.Size(100, 13);
            this.label25.Text = "Forma de Pago:";
            this.label25.AutoSize = false;
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label25.Name = "label25";
            this.label25.TabIndex = 15;
            // 
            // lbltipodescuento
            // 
            this.lbltipodescuento.Location = new System.Drawing.Point(220, 7);
            this.lbltipodescuento.Size = new System.Drawing.Size(75, 13);
            this.lbltipodescuento.Text = "";
            this.lbltipodescuento.Name = "lbltipodescuento";
            this.lbltipodescuento.TabIndex = 3;
            // 
            // panelDescuentos
            // 
            this.panelDescuentos.Controls.Add(this.label10);
            this.panelDescuentos.Controls.Add(this.cboTipoDescuento);
            this.panelDescuentos.Controls.Add(this.lbltipodescuento);
            this.panelDescuentos.Controls.Add(this.btnAgregarRowDescuento);
            this.panelDescuentos.Controls.Add(this.grdDescuentos);
            this.panelDescuentos.Location = new System.Drawing.Point(6, 138);
            this.panelDescuentos.Size = new System.Drawing.Size(300, 230);
            this.panelDescuentos.Visible = false;
            this.panelDescuentos.Name = "panelDescuentos";
            this.panelDescuentos.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(366, 37);
            this.label16.Size = new System.Drawing.Size(100, 13);
            this.label16.Text = "Vendedor:";
            this.label16.AutoSize = false;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Name = "label16";
            this.label16.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(7, 63);
            this.label15.Size = new System.Drawing.Size(100, 13);
            this.label15.Text = "Máximo Crédito:";
            this.label15.AutoSize = false;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.Name = "label15";
            this.label15.TabIndex = 18;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(366, 63);
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.Text = "% Interés Mora:";
            this.label14.AutoSize = false;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label14.Name = "label14";
            this.label14.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(7, 89);
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.Text = "Cuenta por Cobrar:";
            this.label8.AutoSize = false;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Name = "label8";
            this.label8.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(7, 115);
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.Text = "Cuenta de Ingresos:";
            this.label9.AutoSize = false;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.Name = "label9";
            this.label9.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 7);
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.Text = "Tipo Descuento:";
            this.label10.AutoSize = false;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Name = "label10";
            this.label10.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 11);
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.Text = "Forma de Pago:";
            this.label5.AutoSize = false;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Name = "label5";
            this.label5.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(366, 11);
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.Text = "Tipo Proveedor:";
            this.label7.AutoSize = false;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 37);
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.Text = "Sustento Tributario:";
            this.label4.AutoSize = false;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Name = "label4";
            this.label4.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 63);
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.Text = "Máximo Crédito:";
            this.label3.AutoSize = false;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Name = "label3";
            this.label3.TabIndex = 15;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(15, 10);
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(39, 11);
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.Text = "Terceros";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(41, 27);
            this.label2.Size = new System.Drawing.Size(280, 13);
            this.label2.Text = "Esta ventana le permite configurar los terceros del sistema";
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            // 
            // cmbVendedores
            // 
            this.cmbVendedores.Location = new System.Drawing.Point(470, 34);
            this.cmbVendedores.Size = new System.Drawing.Size(200, 21);
            this.cmbVendedores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendedores.FormattingEnabled = true;
            this.cmbVendedores.Name = "cmbVendedores";
            this.cmbVendedores.TabIndex = 22;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(366, 63);
            this.label23.Size = new System.Drawing.Size(100, 13);
            this.label23.Text = "% Interés Mora:";
            this.label23.AutoSize = false;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label23.Name = "label23";
            this.label23.TabIndex = 16;
            // 
            // cboProvincias
            // 
            this.cboProvincias.Location = new System.Drawing.Point(372, 135);
            this.cboProvincias.Size = new System.Drawing.Size(120, 21);
            this.cboProvincias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvincias.FormattingEnabled = true;
            this.cboProvincias.Name = "cboProvincias";
            this.cboProvincias.TabIndex = 38;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(7, 89);
            this.label26.Size = new System.Drawing.Size(100, 13);
            this.label26.Text = "Serie Factura:";
            this.label26.AutoSize = false;
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label26.Name = "label26";
            this.label26.TabIndex = 17;
            // 
            // tabEmpleado
            // 
            this.tabEmpleado.Controls.Add(this.label51);
            this.tabEmpleado.Controls.Add(this.txtCodigoTerceroEmpleado);
            this.tabEmpleado.Controls.Add(this.label52);
            this.tabEmpleado.Controls.Add(this.txtCostoHoraTerceroEmpleado);
            this.tabEmpleado.Controls.Add(this.label22);
            this.tabEmpleado.Controls.Add(this.cmbUsuarios);
            this.tabEmpleado.Controls.Add(this.btnAgregarUsuario);
            this.tabEmpleado.Controls.Add(this.grdDetalleUsuariosPorEmpleados);
            this.tabEmpleado.Location = new System.Drawing.Point(4, 22);
            this.tabEmpleado.Size = new System.Drawing.Size(727, 374);
            this.tabEmpleado.Text = "Empleado";
            this.tabEmpleado.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmpleado.UseVisualStyleBackColor = true;
            this.tabEmpleado.Name = "tabEmpleado";
            this.tabEmpleado.TabIndex = 4;
            // 
            // btnAgregarUsuario
            // 
            this.btnAgregarUsuario.Location = new System.Drawing.Point(366, 59);
            this.btnAgregarUsuario.Size = new System.Drawing.Size(80, 23);
            this.btnAgregarUsuario.Text = "Agregar";
            this.btnAgregarUsuario.Name = "btnAgregarUsuario";
            this.btnAgregarUsuario.TabIndex = 0;
            this.btnAgregarUsuario.Click += new System.EventHandler(this.btnAgregarUsuario_Click);
            // 
            // grdDetalleUsuariosPorEmpleados
            // 
            this.grdDetalleUsuariosPorEmpleados.Location = new System.Drawing.Point(111, 88);
            this.grdDetalleUsuariosPorEmpleados.Size = new System.Drawing.Size(335, 200);
            this.grdDetalleUsuariosPorEmpleados.AutoGenerateColumns = false;
            this.grdDetalleUsuariosPorEmpleados.AllowUserToAddRows = false;
            this.grdDetalleUsuariosPorEmpleados.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalleUsuariosPorEmpleados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.nombre_usr});
            this.grdDetalleUsuariosPorEmpleados.Name = "grdDetalleUsuariosPorEmpleados";
            this.grdDetalleUsuariosPorEmpleados.TabIndex = 1;
            this.grdDetalleUsuariosPorEmpleados.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleUsuariosPorEmpleados_CellContextMenuStripNeeded);
            // 
            // cmbUsuarios
            // 
            this.cmbUsuarios.Location = new System.Drawing.Point(111, 60);
            this.cmbUsuarios.Size = new System.Drawing.Size(250, 21);
            this.cmbUsuarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuarios.FormattingEnabled = true;
            this.cmbUsuarios.Name = "cmbUsuarios";
            this.cmbUsuarios.TabIndex = 2;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(246, 89);
            this.label44.Size = new System.Drawing.Size(80, 13);
            this.label44.Text = "Autorización:";
            this.label44.AutoSize = false;
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label44.Name = "label44";
            this.label44.TabIndex = 18;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.eliminarToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // eliminarToolStripMenuItem
            // 
            this.eliminarToolStripMenuItem.Text = "&Eliminar";
            this.eliminarToolStripMenuItem.Name = "eliminarToolStripMenuItem";
            this.eliminarToolStripMenuItem.Click += new System.EventHandler(this.eliminarToolStripMenuItem_Click);
            // 
            // chkTransportator
            // 
            this.chkTransportator.Location = new System.Drawing.Point(10, 68);
            this.chkTransportator.Size = new System.Drawing.Size(100, 17);
            this.chkTransportator.Text = "Transportista";
            this.chkTransportator.Name = "chkTransportator";
            this.chkTransportator.TabIndex = 4;
            this.chkTransportator.CheckedChanged += new System.EventHandler(this.chkTransportator_CheckedChanged);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(531, 89);
            this.label45.Size = new System.Drawing.Size(60, 13);
            this.label45.Text = "Caducidad:";
            this.label45.AutoSize = false;
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label45.Name = "label45";
            this.label45.TabIndex = 19;
            // 
            // tabTransportista
            // 
            this.tabTransportista.Controls.Add(this.label6);
            this.tabTransportista.Controls.Add(this.txtPlaca);
            this.tabTransportista.Location = new System.Drawing.Point(4, 22);
            this.tabTransportista.Size = new System.Drawing.Size(727, 374);
            this.tabTransportista.Text = "Transportista";
            this.tabTransportista.Padding = new System.Windows.Forms.Padding(3);
            this.tabTransportista.UseVisualStyleBackColor = true;
            this.tabTransportista.Name = "tabTransportista";
            this.tabTransportista.TabIndex = 5;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(7, 115);
            this.label46.Size = new System.Drawing.Size(100, 13);
            this.label46.Text = "Cuenta por Pagar:";
            this.label46.AutoSize = false;
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label46.Name = "label46";
            this.label46.TabIndex = 20;
            // 
            // txtPlaca
            // 
            this.txtPlaca.Location = new System.Drawing.Point(111, 8);
            this.txtPlaca.Size = new System.Drawing.Size(100, 20);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.TabIndex = 0;
            // 
            // chkRecaudador
            // 
            this.chkRecaudador.Location = new System.Drawing.Point(115, 68);
            this.chkRecaudador.Size = new System.Drawing.Size(100, 17);
            this.chkRecaudador.Text = "Recaudador";
            this.chkRecaudador.Name = "chkRecaudador";
            this.chkRecaudador.TabIndex = 5;
            this.chkRecaudador.CheckedChanged += new System.EventHandler(this.chkRecaudador_CheckedChanged);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(7, 141);
            this.label47.Size = new System.Drawing.Size(100, 13);
            this.label47.Text = "Cupo Máximo Compra:";
            this.label47.AutoSize = false;
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label47.Name = "label47";
            this.label47.TabIndex = 21;
            // 
            // tabRecaudador
            // 
            this.tabRecaudador.Controls.Add(this.label53);
            this.tabRecaudador.Controls.Add(this.txtCodigoRecaudador);
            this.tabRecaudador.Controls.Add(this.label54);
            this.tabRecaudador.Controls.Add(this.txtPorcentajeComisionRecaudador);
            this.tabRecaudador.Location = new System.Drawing.Point(4, 22);
            this.tabRecaudador.Size = new System.Drawing.Size(727, 374);
            this.tabRecaudador.Text = "Recaudador";
            this.tabRecaudador.Padding = new System.Windows.Forms.Padding(3);
            this.tabRecaudador.UseVisualStyleBackColor = true;
            this.tabRecaudador.Name = "tabRecaudador";
            this.tabRecaudador.TabIndex = 6;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(246, 141);
            this.label48.Size = new System.Drawing.Size(80, 13);
            this.label48.Text = "Tipo Cupo:";
            this.label48.AutoSize = false;
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label48.Name = "label48";
            this.label48.TabIndex = 22;
            // 
            // txtCodigoRecaudador
            // 
            this.txtCodigoRecaudador.Location = new System.Drawing.Point(111, 8);
            this.txtCodigoRecaudador.Size = new System.Drawing.Size(100, 20);
            this.txtCodigoRecaudador.Name = "txtCodigoRecaudador";
            this.txtCodigoRecaudador.TabIndex = 0;
            // 
            // txtPorcentajeComisionRecaudador
            // 
            this.txtPorcentajeComisionRecaudador.Location = new System.Drawing.Point(111, 34);
            this.txtPorcentajeComisionRecaudador.Size = new System.Drawing.Size(100, 20);
            this.txtPorcentajeComisionRecaudador.Name = "txtPorcentajeComisionRecaudador";
            this.txtPorcentajeComisionRecaudador.Text = "0.00";
            this.txtPorcentajeComisionRecaudador.TabIndex = 1;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(7, 11);
            this.label49.Size = new System.Drawing.Size(100, 13);
            this.label49.Text = "Código:";
            this.label49.AutoSize = false;
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label49.Name = "label49";
            this.label49.TabIndex = 2;
            // 
            // nombre_usr
            // 
            this.nombre_usr.DataPropertyName = "Nombre";
            this.nombre_usr.HeaderText = "Usuario";
            this.nombre_usr.Width = 300;
            this.nombre_usr.Name = "nombre_usr";
            // 
            // btnBuscarIdentificacion
            // 
            this.btnBuscarIdentificacion.Location = new System.Drawing.Point(256, 33);
            this.btnBuscarIdentificacion.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarIdentificacion.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarIdentificacion.Name = "btnBuscarIdentificacion";
            this.btnBuscarIdentificacion.TabIndex = 39;
            this.btnBuscarIdentificacion.Click += new System.EventHandler(this.btnBuscarIdentificacion_Click);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(7, 37);
            this.label50.Size = new System.Drawing.Size(100, 13);
            this.label50.Text = "% Comisión:";
            this.label50.AutoSize = false;
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label50.Name = "label50";
            this.label50.TabIndex = 3;
            // 
            // cboTipoCupoMaximoCompra
            // 
            this.cboTipoCupoMaximoCompra.Location = new System.Drawing.Point(330, 138);
            this.cboTipoCupoMaximoCompra.Size = new System.Drawing.Size(140, 21);
            this.cboTipoCupoMaximoCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCupoMaximoCompra.FormattingEnabled = true;
            this.cboTipoCupoMaximoCompra.Items.AddRange(new object[] {"MENSUAL", "ANUAL"});
            this.cboTipoCupoMaximoCompra.Name = "cboTipoCupoMaximoCompra";
            this.cboTipoCupoMaximoCompra.TabIndex = 23;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(7, 63);
            this.label28.Size = new System.Drawing.Size(100, 13);
            this.label28.Text = "Activo:";
            this.label28.AutoSize = false;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label28.Name = "label28";
            this.label28.TabIndex = 4;
            // 
            // txtCupoMaximoCompra
            // 
            this.txtCupoMaximoCompra.Location = new System.Drawing.Point(111, 138);
            this.txtCupoMaximoCompra.Size = new System.Drawing.Size(100, 20);
            this.txtCupoMaximoCompra.Name = "txtCupoMaximoCompra";
            this.txtCupoMaximoCompra.Text = "0.00";
            this.txtCupoMaximoCompra.TabIndex = 24;
            // 
            // cboClaseContribuyente
            // 
            this.cboClaseContribuyente.Location = new System.Drawing.Point(600, 8);
            this.cboClaseContribuyente.Size = new System.Drawing.Size(120, 21);
            this.cboClaseContribuyente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClaseContribuyente.FormattingEnabled = true;
            this.cboClaseContribuyente.Items.AddRange(new object[] {"OTROS", "RISE", "ESPECIAL", "RIMPE", "RIMPE_NEGOCIO_POPULAR"});
            this.cboClaseContribuyente.Name = "cboClaseContribuyente";
            this.cboClaseContribuyente.TabIndex = 40;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(7, 11);
            this.label51.Size = new System.Drawing.Size(100, 13);
            this.label51.Text = "Código:";
            this.label51.AutoSize = false;
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label51.Name = "label51";
            this.label51.TabIndex = 3;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(7, 37);
            this.label52.Size = new System.Drawing.Size(100, 13);
            this.label52.Text = "Costo Hora:";
            this.label52.AutoSize = false;
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label52.Name = "label52";
            this.label52.TabIndex = 4;
            // 
            // txtActividadComercial
            // 
            this.txtActividadComercial.Location = new System.Drawing.Point(111, 236);
            this.txtActividadComercial.Size = new System.Drawing.Size(609, 30);
            this.txtActividadComercial.Multiline = true;
            this.txtActividadComercial.Name = "txtActividadComercial";
            this.txtActividadComercial.TabIndex = 41;
            // 
            // cboPaises
            // 
            this.cboPaises.Location = new System.Drawing.Point(600, 135);
            this.cboPaises.Size = new System.Drawing.Size(120, 21);
            this.cboPaises.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaises.FormattingEnabled = true;
            this.cboPaises.Name = "cboPaises";
            this.cboPaises.TabIndex = 42;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(7, 63);
            this.label22.Size = new System.Drawing.Size(100, 13);
            this.label22.Text = "Usuario:";
            this.label22.AutoSize = false;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Name = "label22";
            this.label22.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 11);
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.Text = "Placa:";
            this.label6.AutoSize = false;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
            this.label6.TabIndex = 1;
            // 
            // txtCodigoTerceroEmpleado
            // 
            this.txtCodigoTerceroEmpleado.Location = new System.Drawing.Point(111, 8);
            this.txtCodigoTerceroEmpleado.Size = new System.Drawing.Size(100, 20);
            this.txtCodigoTerceroEmpleado.Name = "txtCodigoTerceroEmpleado";
            this.txtCodigoTerceroEmpleado.TabIndex = 6;
            // 
            // txtCostoHoraTerceroEmpleado
            // 
            this.txtCostoHoraTerceroEmpleado.Location = new System.Drawing.Point(111, 34);
            this.txtCostoHoraTerceroEmpleado.Size = new System.Drawing.Size(100, 20);
            this.txtCostoHoraTerceroEmpleado.Name = "txtCostoHoraTerceroEmpleado";
            this.txtCostoHoraTerceroEmpleado.Text = "0.00";
            this.txtCostoHoraTerceroEmpleado.TabIndex = 7;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(7, 11);
            this.label53.Size = new System.Drawing.Size(100, 13);
            this.label53.Text = "Código:";
            this.label53.AutoSize = false;
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label53.Name = "label53";
            this.label53.TabIndex = 2;
            // 
            // cboParteRelacionada
            // 
            this.cboParteRelacionada.Location = new System.Drawing.Point(372, 210);
            this.cboParteRelacionada.Size = new System.Drawing.Size(120, 21);
            this.cboParteRelacionada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParteRelacionada.FormattingEnabled = true;
            this.cboParteRelacionada.Name = "cboParteRelacionada";
            this.cboParteRelacionada.TabIndex = 43;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(7, 37);
            this.label54.Size = new System.Drawing.Size(100, 13);
            this.label54.Text = "% Comisión:";
            this.label54.AutoSize = false;
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label54.Name = "label54";
            this.label54.TabIndex = 3;
            // 
            // cboEstadoContribuyente
            // 
            this.cboEstadoContribuyente.Location = new System.Drawing.Point(600, 34);
            this.cboEstadoContribuyente.Size = new System.Drawing.Size(120, 21);
            this.cboEstadoContribuyente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstadoContribuyente.FormattingEnabled = true;
            this.cboEstadoContribuyente.Items.AddRange(new object[] {"ACTIVO", "PASIVO", "SUSPENDIDO"});
            this.cboEstadoContribuyente.Name = "cboEstadoContribuyente";
            this.cboEstadoContribuyente.TabIndex = 44;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(7, 11);
            this.label55.Size = new System.Drawing.Size(100, 13);
            this.label55.Text = "Sexo:";
            this.label55.AutoSize = false;
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label55.Name = "label55";
            this.label55.TabIndex = 0;
            // 
            // cboObligadoContabilidad
            // 
            this.cboObligadoContabilidad.Location = new System.Drawing.Point(111, 210);
            this.cboObligadoContabilidad.Size = new System.Drawing.Size(140, 21);
            this.cboObligadoContabilidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObligadoContabilidad.FormattingEnabled = true;
            this.cboObligadoContabilidad.Name = "cboObligadoContabilidad";
            this.cboObligadoContabilidad.TabIndex = 45;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(7, 37);
            this.label56.Size = new System.Drawing.Size(100, 13);
            this.label56.Text = "Instrucción:";
            this.label56.AutoSize = false;
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label56.Name = "label56";
            this.label56.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ValorDescuento";
            this.dataGridViewTextBoxColumn3.HeaderText = "Valor Descuento";
            this.dataGridViewTextBoxColumn3.Width = 90;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Cantidad";
            this.dataGridViewTextBoxColumn1.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn1.Width = 80;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "PorcentajeDescuento";
            this.dataGridViewTextBoxColumn2.HeaderText = "% Descuento";
            this.dataGridViewTextBoxColumn2.Width = 80;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // grpFincas
            // 
            this.grpFincas.Controls.Add(this.cboFincas);
            this.grpFincas.Controls.Add(this.btnAgregarFinca);
            this.grpFincas.Controls.Add(this.grdDetalleFincasProveedor);
            this.grpFincas.Location = new System.Drawing.Point(6, 166);
            this.grpFincas.Size = new System.Drawing.Size(355, 200);
            this.grpFincas.Text = "Fincas";
            this.grpFincas.Visible = false;
            this.grpFincas.Name = "grpFincas";
            this.grpFincas.TabIndex = 25;
            // 
            // grdDetalleFincasProveedor
            // 
            this.grdDetalleFincasProveedor.Location = new System.Drawing.Point(6, 44);
            this.grdDetalleFincasProveedor.Size = new System.Drawing.Size(343, 150);
            this.grdDetalleFincasProveedor.AutoGenerateColumns = false;
            this.grdDetalleFincasProveedor.AllowUserToAddRows = false;
            this.grdDetalleFincasProveedor.ContextMenuStrip = this.contextMenuFica;
            this.grdDetalleFincasProveedor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.grcCodio, this.grcNombre});
            this.grdDetalleFincasProveedor.Name = "grdDetalleFincasProveedor";
            this.grdDetalleFincasProveedor.TabIndex = 0;
            this.grdDetalleFincasProveedor.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleFincasProveedor_CellContextMenuStripNeeded);
            // 
            // grcCodio
            // 
            this.grcCodio.DataPropertyName = "Codigo";
            this.grcCodio.HeaderText = "Código";
            this.grcCodio.Width = 80;
            this.grcCodio.Name = "grcCodio";
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Width = 220;
            this.grcNombre.Name = "grcNombre";
            // 
            // cboFincas
            // 
            this.cboFincas.Location = new System.Drawing.Point(6, 18);
            this.cboFincas.Size = new System.Drawing.Size(250, 21);
            this.cboFincas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFincas.FormattingEnabled = true;
            this.cboFincas.Name = "cboFincas";
            this.cboFincas.TabIndex = 1;
            // 
            // btnAgregarFinca
            // 
            this.btnAgregarFinca.Location = new System.Drawing.Point(262, 17);
            this.btnAgregarFinca.Size = new System.Drawing.Size(80, 23);
            this.btnAgregarFinca.Text = "Agregar";
            this.btnAgregarFinca.Name = "btnAgregarFinca";
            this.btnAgregarFinca.TabIndex = 2;
            this.btnAgregarFinca.Click += new System.EventHandler(this.btnAgregarFinca_Click);
            // 
            // contextMenuFica
            // 
            this.contextMenuFica.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.muEliminarFinca});
            this.contextMenuFica.Name = "contextMenuFica";
            // 
            // muEliminarFinca
            // 
            this.muEliminarFinca.Text = "&Eliminar";
            this.muEliminarFinca.Name = "muEliminarFinca";
            this.muEliminarFinca.Click += new System.EventHandler(this.muEliminarFinca_Click);
            // 
            // grpCertificaciones
            // 
            this.grpCertificaciones.Controls.Add(this.cboCertificaciones);
            this.grpCertificaciones.Controls.Add(this.btnAgregarCertificacion);
            this.grpCertificaciones.Controls.Add(this.grdDetalleCertificacionesProveedor);
            this.grpCertificaciones.Location = new System.Drawing.Point(365, 166);
            this.grpCertificaciones.Size = new System.Drawing.Size(355, 200);
            this.grpCertificaciones.Text = "Certificaciones";
            this.grpCertificaciones.Visible = false;
            this.grpCertificaciones.Name = "grpCertificaciones";
            this.grpCertificaciones.TabIndex = 26;
            // 
            // cboCertificaciones
            // 
            this.cboCertificaciones.Location = new System.Drawing.Point(6, 18);
            this.cboCertificaciones.Size = new System.Drawing.Size(250, 21);
            this.cboCertificaciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCertificaciones.FormattingEnabled = true;
            this.cboCertificaciones.Name = "cboCertificaciones";
            this.cboCertificaciones.TabIndex = 0;
            // 
            // btnAgregarCertificacion
            // 
            this.btnAgregarCertificacion.Location = new System.Drawing.Point(262, 17);
            this.btnAgregarCertificacion.Size = new System.Drawing.Size(80, 23);
            this.btnAgregarCertificacion.Text = "Agregar";
            this.btnAgregarCertificacion.Name = "btnAgregarCertificacion";
            this.btnAgregarCertificacion.TabIndex = 1;
            this.btnAgregarCertificacion.Click += new System.EventHandler(this.btnAgregarCertificacion_Click);
            // 
            // grdDetalleCertificacionesProveedor
            // 
            this.grdDetalleCertificacionesProveedor.Location = new System.Drawing.Point(6, 44);
            this.grdDetalleCertificacionesProveedor.Size = new System.Drawing.Size(343, 150);
            this.grdDetalleCertificacionesProveedor.AutoGenerateColumns = false;
            this.grdDetalleCertificacionesProveedor.AllowUserToAddRows = false;
            this.grdDetalleCertificacionesProveedor.ContextMenuStrip = this.contextMenuCertificaciones;
            this.grdDetalleCertificacionesProveedor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewTextBoxColumn6, this.dataGridViewTextBoxColumn7});
            this.grdDetalleCertificacionesProveedor.Name = "grdDetalleCertificacionesProveedor";
            this.grdDetalleCertificacionesProveedor.TabIndex = 2;
            this.grdDetalleCertificacionesProveedor.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleCertificacionesProveedor_CellContextMenuStripNeeded);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Codigo";
            this.dataGridViewTextBoxColumn6.HeaderText = "Código";
            this.dataGridViewTextBoxColumn6.Width = 80;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn7.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn7.Width = 220;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // contextMenuCertificaciones
            // 
            this.contextMenuCertificaciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.muEliminarCertificacion});
            this.contextMenuCertificaciones.Name = "contextMenuCertificaciones";
            // 
            // muEliminarCertificacion
            // 
            this.muEliminarCertificacion.Text = "&Eliminar";
            this.muEliminarCertificacion.Name = "muEliminarCertificacion";
            this.muEliminarCertificacion.Click += new System.EventHandler(this.muEliminarCertificacion_Click);
            // 
            // cboActivo
            // 
            this.cboActivo.Location = new System.Drawing.Point(600, 210);
            this.cboActivo.Size = new System.Drawing.Size(120, 21);
            this.cboActivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivo.FormattingEnabled = true;
            this.cboActivo.Name = "cboActivo";
            this.cboActivo.TabIndex = 46;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(7, 63);
            this.label57.Size = new System.Drawing.Size(100, 13);
            this.label57.Text = "Discapacidad:";
            this.label57.AutoSize = false;
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label57.Name = "label57";
            this.label57.TabIndex = 2;
            // 
            // cboSexo
            // 
            this.cboSexo.Location = new System.Drawing.Point(111, 8);
            this.cboSexo.Size = new System.Drawing.Size(140, 21);
            this.cboSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSexo.FormattingEnabled = true;
            this.cboSexo.Items.AddRange(new object[] {"MASCULINO", "FEMENINO"});
            this.cboSexo.Name = "cboSexo";
            this.cboSexo.TabIndex = 3;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(7, 89);
            this.label58.Size = new System.Drawing.Size(100, 13);
            this.label58.Text = "Fecha Nacimiento:";
            this.label58.AutoSize = false;
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label58.Name = "label58";
            this.label58.TabIndex = 4;
            // 
            // cboInstruccion
            // 
            this.cboInstruccion.Location = new System.Drawing.Point(111, 34);
            this.cboInstruccion.Size = new System.Drawing.Size(140, 21);
            this.cboInstruccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstruccion.FormattingEnabled = true;
            this.cboInstruccion.Items.AddRange(new object[] {"NINGUNA", "PRIMARIA", "SECUNDARIA", "SUPERIOR"});
            this.cboInstruccion.Name = "cboInstruccion";
            this.cboInstruccion.TabIndex = 5;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(7, 115);
            this.label59.Size = new System.Drawing.Size(100, 13);
            this.label59.Text = "Estado Civil:";
            this.label59.AutoSize = false;
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label59.Name = "label59";
            this.label59.TabIndex = 6;
            // 
            // cboDiscapacidad
            // 
            this.cboDiscapacidad.Location = new System.Drawing.Point(111, 60);
            this.cboDiscapacidad.Size = new System.Drawing.Size(140, 21);
            this.cboDiscapacidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiscapacidad.FormattingEnabled = true;
            this.cboDiscapacidad.Name = "cboDiscapacidad";
            this.cboDiscapacidad.TabIndex = 7;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(7, 141);
            this.label60.Size = new System.Drawing.Size(100, 13);
            this.label60.Text = "Asociación:";
            this.label60.AutoSize = false;
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label60.Name = "label60";
            this.label60.TabIndex = 8;
            // 
            // tabFarming
            // 
            this.tabFarming.Controls.Add(this.label55);
            this.tabFarming.Controls.Add(this.cboSexo);
            this.tabFarming.Controls.Add(this.label56);
            this.tabFarming.Controls.Add(this.cboInstruccion);
            this.tabFarming.Controls.Add(this.label57);
            this.tabFarming.Controls.Add(this.cboDiscapacidad);
            this.tabFarming.Controls.Add(this.label58);
            this.tabFarming.Controls.Add(this.txtFechaNacimiento);
            this.tabFarming.Controls.Add(this.btnCalendario);
            this.tabFarming.Controls.Add(this.label59);
            this.tabFarming.Controls.Add(this.cboEstadoCivil);
            this.tabFarming.Controls.Add(this.label60);
            this.tabFarming.Controls.Add(this.cboAsociaciones);
            this.tabFarming.Location = new System.Drawing.Point(4, 22);
            this.tabFarming.Size = new System.Drawing.Size(727, 374);
            this.tabFarming.Text = "Farming";
            this.tabFarming.Padding = new System.Windows.Forms.Padding(3);
            this.tabFarming.UseVisualStyleBackColor = true;
            this.tabFarming.Name = "tabFarming";
            this.tabFarming.TabIndex = 7;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Location = new System.Drawing.Point(191, 85);
            this.btnCalendario.Size = new System.Drawing.Size(23, 23);
            this.btnCalendario.Text = "...";
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.TabIndex = 9;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // txtFechaNacimiento
            // 
            this.txtFechaNacimiento.Location = new System.Drawing.Point(111, 86);
            this.txtFechaNacimiento.Size = new System.Drawing.Size(76, 21);
            this.txtFechaNacimiento.Name = "txtFechaNacimiento";
            this.txtFechaNacimiento.TabIndex = 10;
            // 
            // cboEstadoCivil
            // 
            this.cboEstadoCivil.Location = new System.Drawing.Point(111, 112);
            this.cboEstadoCivil.Size = new System.Drawing.Size(140, 21);
            this.cboEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstadoCivil.FormattingEnabled = true;
            this.cboEstadoCivil.Items.AddRange(new object[] {"SOLTERO", "CASADO", "DIVORCIADO", "VIUDO", "UNION LIBRE"});
            this.cboEstadoCivil.Name = "cboEstadoCivil";
            this.cboEstadoCivil.TabIndex = 11;
            // 
            // cboAsociaciones
            // 
            this.cboAsociaciones.Location = new System.Drawing.Point(111, 138);
            this.cboAsociaciones.Size = new System.Drawing.Size(250, 21);
            this.cboAsociaciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAsociaciones.FormattingEnabled = true;
            this.cboAsociaciones.Name = "cboAsociaciones";
            this.cboAsociaciones.TabIndex = 12;
            // 
            // btnModificarPorcentajesRetencionIVA
            // 
            this.btnModificarPorcentajesRetencionIVA.Location = new System.Drawing.Point(675, 7);
            this.btnModificarPorcentajesRetencionIVA.Size = new System.Drawing.Size(23, 23);
            this.btnModificarPorcentajesRetencionIVA.Text = "%";
            this.btnModificarPorcentajesRetencionIVA.Name = "btnModificarPorcentajesRetencionIVA";
            this.btnModificarPorcentajesRetencionIVA.TabIndex = 27;
            this.btnModificarPorcentajesRetencionIVA.Click += new System.EventHandler(this.btnModificarPorcentajesRetencionIVA_Click);
            // 
            // btnUnificar
            // 
            this.btnUnificar.Location = new System.Drawing.Point(300, 449);
            this.btnUnificar.Size = new System.Drawing.Size(80, 25);
            this.btnUnificar.Text = "&Unificar";
            this.btnUnificar.Visible = false;
            this.btnUnificar.Name = "btnUnificar";
            this.btnUnificar.TabIndex = 6;
            this.btnUnificar.Click += new System.EventHandler(this.btnUnificar_Click);
            // 
            // chkModificarFechaInicioRimpe
            // 
            this.chkModificarFechaInicioRimpe.Location = new System.Drawing.Point(490, 140);
            this.chkModificarFechaInicioRimpe.Size = new System.Drawing.Size(200, 17);
            this.chkModificarFechaInicioRimpe.Text = "Modificar fecha inicio RIMPE";
            this.chkModificarFechaInicioRimpe.Name = "chkModificarFechaInicioRimpe";
            this.chkModificarFechaInicioRimpe.TabIndex = 28;
            // 
            // btnAgregarDatoEntrega
            // 
            this.btnAgregarDatoEntrega.Location = new System.Drawing.Point(6, 18);
            this.btnAgregarDatoEntrega.Size = new System.Drawing.Size(80, 23);
            this.btnAgregarDatoEntrega.Text = "Agregar";
            this.btnAgregarDatoEntrega.Name = "btnAgregarDatoEntrega";
            this.btnAgregarDatoEntrega.TabIndex = 0;
            this.btnAgregarDatoEntrega.Click += new System.EventHandler(this.btnAgregarDatoEntrega_Click);
            // 
            // btnBorrarDatoEntrega
            // 
            this.btnBorrarDatoEntrega.Location = new System.Drawing.Point(92, 18);
            this.btnBorrarDatoEntrega.Size = new System.Drawing.Size(80, 23);
            this.btnBorrarDatoEntrega.Text = "Borrar";
            this.btnBorrarDatoEntrega.Name = "btnBorrarDatoEntrega";
            this.btnBorrarDatoEntrega.TabIndex = 1;
            this.btnBorrarDatoEntrega.Click += new System.EventHandler(this.btnBorrarDatoEntrega_Click);
            // 
            // grdDatosEntrega
            // 
            this.grdDatosEntrega.Location = new System.Drawing.Point(6, 46);
            this.grdDatosEntrega.Size = new System.Drawing.Size(396, 178);
            this.grdDatosEntrega.AutoGenerateColumns = false;
            this.grdDatosEntrega.AllowUserToAddRows = false;
            this.grdDatosEntrega.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.grcAreaDistribucionEntregaNombre, this.grcProvinciaNombre, this.grcCantonNombre, this.grcDireccion, this.grcTelefonos, this.grcReferencia, this.grcUbicacion});
            this.grdDatosEntrega.Name = "grdDatosEntrega";
            this.grdDatosEntrega.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAgregarDatoEntrega);
            this.groupBox1.Controls.Add(this.btnBorrarDatoEntrega);
            this.groupBox1.Controls.Add(this.grdDatosEntrega);
            this.groupBox1.Location = new System.Drawing.Point(312, 138);
            this.groupBox1.Size = new System.Drawing.Size(408, 230);
            this.groupBox1.Text = "Datos de Entrega";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 23;
            // 
            // grcAreaDistribucionEntregaNombre
            // 
            this.grcAreaDistribucionEntregaNombre.DataPropertyName = "AreaDistribucionEntregaNombre";
            this.grcAreaDistribucionEntregaNombre.HeaderText = "Área";
            this.grcAreaDistribucionEntregaNombre.Width = 90;
            this.grcAreaDistribucionEntregaNombre.ReadOnly = true;
            this.grcAreaDistribucionEntregaNombre.Name = "grcAreaDistribucionEntregaNombre";
            // 
            // grcProvinciaNombre
            // 
            this.grcProvinciaNombre.DataPropertyName = "ProvinciaNombre";
            this.grcProvinciaNombre.HeaderText = "Provincia";
            this.grcProvinciaNombre.Width = 80;
            this.grcProvinciaNombre.ReadOnly = true;
            this.grcProvinciaNombre.Name = "grcProvinciaNombre";
            // 
            // grcCantonNombre
            // 
            this.grcCantonNombre.DataPropertyName = "CantonNombre";
            this.grcCantonNombre.HeaderText = "Cantón";
            this.grcCantonNombre.Width = 80;
            this.grcCantonNombre.ReadOnly = true;
            this.grcCantonNombre.Name = "grcCantonNombre";
            // 
            // grcDireccion
            // 
            this.grcDireccion.DataPropertyName = "Direccion";
            this.grcDireccion.HeaderText = "Dirección";
            this.grcDireccion.Width = 120;
            this.grcDireccion.ReadOnly = true;
            this.grcDireccion.Name = "grcDireccion";
            // 
            // grcTelefonos
            // 
            this.grcTelefonos.DataPropertyName = "Telefonos";
            this.grcTelefonos.HeaderText = "Teléfonos";
            this.grcTelefonos.Width = 80;
            this.grcTelefonos.ReadOnly = true;
            this.grcTelefonos.Name = "grcTelefonos";
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "Referencia";
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.Width = 90;
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.Name = "grcReferencia";
            // 
            // grcUbicacion
            // 
            this.grcUbicacion.DataPropertyName = "Ubicacion";
            this.grcUbicacion.HeaderText = "Ubicación";
            this.grcUbicacion.Width = 90;
            this.grcUbicacion.ReadOnly = true;
            this.grcUbicacion.Name = "grcUbicacion";
            // 
            // chkValidarRUC
            // 
            this.chkValidarRUC.Location = new System.Drawing.Point(12, 452);
            this.chkValidarRUC.Size = new System.Drawing.Size(150, 17);
            this.chkValidarRUC.Text = "Validar identificación";
            this.chkValidarRUC.Checked = true;
            this.chkValidarRUC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidarRUC.Name = "chkValidarRUC";
            this.chkValidarRUC.TabIndex = 7;
            // 
            // btnVerVentas
            // 
            this.btnVerVentas.Location = new System.Drawing.Point(386, 449);
            this.btnVerVentas.Size = new System.Drawing.Size(80, 25);
            this.btnVerVentas.Text = "Ver &ventas";
            this.btnVerVentas.Visible = false;
            this.btnVerVentas.Name = "btnVerVentas";
            this.btnVerVentas.TabIndex = 8;
            this.btnVerVentas.Click += new System.EventHandler(this.btnVerVentas_Click);
            // 
            // btnVerCompras
            // 
            this.btnVerCompras.Location = new System.Drawing.Point(472, 449);
            this.btnVerCompras.Size = new System.Drawing.Size(80, 25);
            this.btnVerCompras.Text = "Ver c&ompras";
            this.btnVerCompras.Visible = false;
            this.btnVerCompras.Name = "btnVerCompras";
            this.btnVerCompras.TabIndex = 9;
            this.btnVerCompras.Click += new System.EventHandler(this.btnVerCompras_Click);
            // 
            // cboActivoVendedor
            // 
            this.cboActivoVendedor.Location = new System.Drawing.Point(111, 60);
            this.cboActivoVendedor.Size = new System.Drawing.Size(100, 21);
            this.cboActivoVendedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivoVendedor.FormattingEnabled = true;
            this.cboActivoVendedor.Name = "cboActivoVendedor";
            this.cboActivoVendedor.TabIndex = 5;
            // 
            // txtWhatsApp
            // 
            this.txtWhatsApp.Location = new System.Drawing.Point(372, 185);
            this.txtWhatsApp.Size = new System.Drawing.Size(120, 20);
            this.txtWhatsApp.Name = "txtWhatsApp";
            this.txtWhatsApp.TabIndex = 47;
            // 
            // frmEdicionTercero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 484);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tabDatos);
            this.Controls.Add(this.chkValidarRUC);
            this.Controls.Add(this.btnUnificar);
            this.Controls.Add(this.btnVerVentas);
            this.Controls.Add(this.btnVerCompras);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCerrar);
            this.Name = "frmEdicionTercero";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Terceros";
            ((System.ComponentModel.ISupportInitialize)(this.grdDescuentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleUsuariosPorEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleFincasProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCertificacionesProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDatosEntrega)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
