namespace Ixmezo.Winforms.Nomina
{
    partial class frmEdicionContratoNomina
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionContratoNomina));
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.cboEmpleados = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboTiposContratoNomina = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboHorariosNomina = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboCargosNomina = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboDepartamentosNomina = new Ixmezo.Winforms.Controles.ComboBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.cboActivo = new Ixmezo.Winforms.Controles.ComboBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtAnticipo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.txtSueldo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.txtSalario = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.txtBono = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.txtComisiones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.cboDecimoTercerSueldo = new Ixmezo.Winforms.Controles.ComboBox();
            this.label21 = new Ixmezo.Winforms.Controles.Label();
            this.label22 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtFondoDeReserva = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.cboTipoFondoReserva = new Ixmezo.Winforms.Controles.ComboBox();
            this.label24 = new Ixmezo.Winforms.Controles.Label();
            this.cboVacaciones = new Ixmezo.Winforms.Controles.ComboBox();
            this.label25 = new Ixmezo.Winforms.Controles.Label();
            this.txtLuch = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label26 = new Ixmezo.Winforms.Controles.Label();
            this.cboTipoFalta = new Ixmezo.Winforms.Controles.ComboBox();
            this.label27 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeAportacionIESS = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label28 = new Ixmezo.Winforms.Controles.Label();
            this.txtValorFalta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label29 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeAportePatronalESS = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label30 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroArchivoAsistencia = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.cboDecimoCuartoSueldo = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboSalarioDigno = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtTiempoLunch = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnModificarTercero = new Ixmezo.Winforms.Controles.Button();
            this.btnAgregarTercero = new Ixmezo.Winforms.Controles.Button();
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage1 = new Ixmezo.Winforms.Controles.TabPage();
            this.tabPage2 = new Ixmezo.Winforms.Controles.TabPage();
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal = new Ixmezo.Winforms.Controles.TextBox();
            this.label220 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones = new Ixmezo.Winforms.Controles.TextBox();
            this.label212 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva = new Ixmezo.Winforms.Controles.TextBox();
            this.label213 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.label214 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.label215 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones = new Ixmezo.Winforms.Controles.TextBox();
            this.label216 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.label217 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios = new Ixmezo.Winforms.Controles.TextBox();
            this.label218 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Retenciones = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Retenciones = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones = new Ixmezo.Winforms.Controles.TextBox();
            this.label219 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal = new Ixmezo.Winforms.Controles.TextBox();
            this.label211 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva = new Ixmezo.Winforms.Controles.TextBox();
            this.label209 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.label208 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.label207 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras = new Ixmezo.Winforms.Controles.TextBox();
            this.label206 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones = new Ixmezo.Winforms.Controles.TextBox();
            this.label205 = new Ixmezo.Winforms.Controles.Label();
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.label204 = new Ixmezo.Winforms.Controles.Label();
            this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo = new Ixmezo.Winforms.Controles.TextBox();
            this.label196 = new Ixmezo.Winforms.Controles.Label();
            this.label31 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(40, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(344, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Esta ventana le permite configurar los contratos de  nómina del sistema.";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(656, 400);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.Guardar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(742, 400);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(18, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Edición de Contrato de Nómina";
            // 
            // cboEmpleados
            // 
            this.cboEmpleados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEmpleados.AutoTab = false;
            this.cboEmpleados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmpleados.FormattingEnabled = true;
            this.cboEmpleados.Location = new System.Drawing.Point(295, 61);
            this.cboEmpleados.Name = "cboEmpleados";
            this.cboEmpleados.Size = new System.Drawing.Size(425, 21);
            this.cboEmpleados.TabIndex = 8;
            // 
            // cboTiposContratoNomina
            // 
            this.cboTiposContratoNomina.AutoTab = false;
            this.cboTiposContratoNomina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposContratoNomina.FormattingEnabled = true;
            this.cboTiposContratoNomina.Location = new System.Drawing.Point(94, 90);
            this.cboTiposContratoNomina.Name = "cboTiposContratoNomina";
            this.cboTiposContratoNomina.Size = new System.Drawing.Size(110, 21);
            this.cboTiposContratoNomina.TabIndex = 9;
            // 
            // cboHorariosNomina
            // 
            this.cboHorariosNomina.AutoTab = false;
            this.cboHorariosNomina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHorariosNomina.FormattingEnabled = true;
            this.cboHorariosNomina.Location = new System.Drawing.Point(61, 119);
            this.cboHorariosNomina.Name = "cboHorariosNomina";
            this.cboHorariosNomina.Size = new System.Drawing.Size(131, 21);
            this.cboHorariosNomina.TabIndex = 10;
            // 
            // cboCargosNomina
            // 
            this.cboCargosNomina.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCargosNomina.AutoTab = false;
            this.cboCargosNomina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCargosNomina.FormattingEnabled = true;
            this.cboCargosNomina.Location = new System.Drawing.Point(294, 90);
            this.cboCargosNomina.Name = "cboCargosNomina";
            this.cboCargosNomina.Size = new System.Drawing.Size(204, 21);
            this.cboCargosNomina.TabIndex = 11;
            // 
            // cboDepartamentosNomina
            // 
            this.cboDepartamentosNomina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartamentosNomina.AutoTab = false;
            this.cboDepartamentosNomina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartamentosNomina.FormattingEnabled = true;
            this.cboDepartamentosNomina.Location = new System.Drawing.Point(551, 90);
            this.cboDepartamentosNomina.Name = "cboDepartamentosNomina";
            this.cboDepartamentosNomina.Size = new System.Drawing.Size(225, 21);
            this.cboDepartamentosNomina.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Tipo Contrato:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(232, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Empleado:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(505, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Cargo:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(211, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Departamento:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Horario:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(724, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Activo:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboActivo
            // 
            this.cboActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActivo.AutoTab = false;
            this.cboActivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivo.FormattingEnabled = true;
            this.cboActivo.Location = new System.Drawing.Point(725, 34);
            this.cboActivo.Name = "cboActivo";
            this.cboActivo.Size = new System.Drawing.Size(50, 21);
            this.cboActivo.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(476, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 64;
            this.label11.Text = "Fecha Emisión:";
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(479, 34);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 62;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(558, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 68;
            this.label13.Text = "Desde:";
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(561, 34);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 67;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(640, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 70;
            this.label14.Text = "Hasta:";
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(643, 34);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 69;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(198, 123);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 72;
            this.label15.Text = "Anticipo:";
            // 
            // txtAnticipo
            // 
            this.txtAnticipo.AllowNegative = true;
            this.txtAnticipo.AutoSelectText = true;
            this.txtAnticipo.AutoTab = true;
            this.txtAnticipo.BackColor = System.Drawing.Color.White;
            this.txtAnticipo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtAnticipo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAnticipo.EnterFocusColor = System.Drawing.Color.White;
            this.txtAnticipo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtAnticipo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAnticipo.Location = new System.Drawing.Point(251, 119);
            this.txtAnticipo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtAnticipo.Name = "txtAnticipo";
            this.txtAnticipo.NumericPrecision = 50;
            this.txtAnticipo.NumericScaleOnFocus = 2;
            this.txtAnticipo.NumericScaleOnLostFocus = 2;
            this.txtAnticipo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAnticipo.Size = new System.Drawing.Size(50, 21);
            this.txtAnticipo.TabIndex = 71;
            this.txtAnticipo.Text = "0.00";
            this.txtAnticipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAnticipo.ZeroIsValid = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(305, 123);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 13);
            this.label16.TabIndex = 74;
            this.label16.Text = "Sueldo:";
            // 
            // txtSueldo
            // 
            this.txtSueldo.AllowNegative = true;
            this.txtSueldo.AutoSelectText = true;
            this.txtSueldo.AutoTab = true;
            this.txtSueldo.BackColor = System.Drawing.Color.White;
            this.txtSueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSueldo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSueldo.EnterFocusColor = System.Drawing.Color.White;
            this.txtSueldo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtSueldo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtSueldo.Location = new System.Drawing.Point(353, 119);
            this.txtSueldo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSueldo.Name = "txtSueldo";
            this.txtSueldo.NumericPrecision = 50;
            this.txtSueldo.NumericScaleOnFocus = 2;
            this.txtSueldo.NumericScaleOnLostFocus = 2;
            this.txtSueldo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSueldo.Size = new System.Drawing.Size(70, 21);
            this.txtSueldo.TabIndex = 73;
            this.txtSueldo.Text = "0.00";
            this.txtSueldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSueldo.ZeroIsValid = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(428, 123);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 76;
            this.label17.Text = "Salario:";
            // 
            // txtSalario
            // 
            this.txtSalario.AllowNegative = true;
            this.txtSalario.AutoSelectText = true;
            this.txtSalario.AutoTab = true;
            this.txtSalario.BackColor = System.Drawing.Color.White;
            this.txtSalario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSalario.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSalario.EnterFocusColor = System.Drawing.Color.White;
            this.txtSalario.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtSalario.LeaveFocusColor = System.Drawing.Color.White;
            this.txtSalario.Location = new System.Drawing.Point(474, 119);
            this.txtSalario.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSalario.Name = "txtSalario";
            this.txtSalario.NumericPrecision = 50;
            this.txtSalario.NumericScaleOnFocus = 2;
            this.txtSalario.NumericScaleOnLostFocus = 2;
            this.txtSalario.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSalario.Size = new System.Drawing.Size(70, 21);
            this.txtSalario.TabIndex = 75;
            this.txtSalario.Text = "0.00";
            this.txtSalario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalario.ZeroIsValid = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(548, 123);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 78;
            this.label18.Text = "Bono:";
            // 
            // txtBono
            // 
            this.txtBono.AllowNegative = true;
            this.txtBono.AutoSelectText = true;
            this.txtBono.AutoTab = true;
            this.txtBono.BackColor = System.Drawing.Color.White;
            this.txtBono.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtBono.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBono.EnterFocusColor = System.Drawing.Color.White;
            this.txtBono.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtBono.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBono.Location = new System.Drawing.Point(586, 119);
            this.txtBono.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBono.Name = "txtBono";
            this.txtBono.NumericPrecision = 50;
            this.txtBono.NumericScaleOnFocus = 2;
            this.txtBono.NumericScaleOnLostFocus = 2;
            this.txtBono.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBono.Size = new System.Drawing.Size(70, 21);
            this.txtBono.TabIndex = 77;
            this.txtBono.Text = "0.00";
            this.txtBono.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBono.ZeroIsValid = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(662, 123);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 13);
            this.label19.TabIndex = 80;
            this.label19.Text = "Comisiones:";
            // 
            // txtComisiones
            // 
            this.txtComisiones.AllowNegative = true;
            this.txtComisiones.AutoSelectText = true;
            this.txtComisiones.AutoTab = true;
            this.txtComisiones.BackColor = System.Drawing.Color.White;
            this.txtComisiones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtComisiones.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtComisiones.EnterFocusColor = System.Drawing.Color.White;
            this.txtComisiones.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtComisiones.LeaveFocusColor = System.Drawing.Color.White;
            this.txtComisiones.Location = new System.Drawing.Point(729, 120);
            this.txtComisiones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtComisiones.Name = "txtComisiones";
            this.txtComisiones.NumericPrecision = 50;
            this.txtComisiones.NumericScaleOnFocus = 2;
            this.txtComisiones.NumericScaleOnLostFocus = 2;
            this.txtComisiones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtComisiones.Size = new System.Drawing.Size(47, 21);
            this.txtComisiones.TabIndex = 79;
            this.txtComisiones.Text = "0.00";
            this.txtComisiones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtComisiones.ZeroIsValid = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(10, 151);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(116, 13);
            this.label20.TabIndex = 82;
            this.label20.Text = "Decimo Tercer Sueldo:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboDecimoTercerSueldo
            // 
            this.cboDecimoTercerSueldo.AutoTab = false;
            this.cboDecimoTercerSueldo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDecimoTercerSueldo.FormattingEnabled = true;
            this.cboDecimoTercerSueldo.Items.AddRange(new object[] {
            "Mensual",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cboDecimoTercerSueldo.Location = new System.Drawing.Point(133, 147);
            this.cboDecimoTercerSueldo.Name = "cboDecimoTercerSueldo";
            this.cboDecimoTercerSueldo.Size = new System.Drawing.Size(100, 21);
            this.cboDecimoTercerSueldo.TabIndex = 81;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(240, 151);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(116, 13);
            this.label21.TabIndex = 84;
            this.label21.Text = "Decimo Cuarto Sueldo:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(469, 151);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 13);
            this.label22.TabIndex = 86;
            this.label22.Text = "Salario Digno:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(246, 179);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 90;
            this.label4.Text = "Fondo de  Reserva:";
            // 
            // txtFondoDeReserva
            // 
            this.txtFondoDeReserva.AllowNegative = true;
            this.txtFondoDeReserva.AutoSelectText = true;
            this.txtFondoDeReserva.AutoTab = true;
            this.txtFondoDeReserva.BackColor = System.Drawing.Color.White;
            this.txtFondoDeReserva.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFondoDeReserva.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFondoDeReserva.EnterFocusColor = System.Drawing.Color.White;
            this.txtFondoDeReserva.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFondoDeReserva.LeaveFocusColor = System.Drawing.Color.White;
            this.txtFondoDeReserva.Location = new System.Drawing.Point(352, 175);
            this.txtFondoDeReserva.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtFondoDeReserva.Name = "txtFondoDeReserva";
            this.txtFondoDeReserva.NumericPrecision = 50;
            this.txtFondoDeReserva.NumericScaleOnFocus = 2;
            this.txtFondoDeReserva.NumericScaleOnLostFocus = 2;
            this.txtFondoDeReserva.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFondoDeReserva.Size = new System.Drawing.Size(70, 21);
            this.txtFondoDeReserva.TabIndex = 89;
            this.txtFondoDeReserva.Text = "0.00";
            this.txtFondoDeReserva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFondoDeReserva.ZeroIsValid = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(428, 179);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(107, 13);
            this.label23.TabIndex = 92;
            this.label23.Text = "Tipo Fondo Reserva:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTipoFondoReserva
            // 
            this.cboTipoFondoReserva.AutoTab = false;
            this.cboTipoFondoReserva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoFondoReserva.FormattingEnabled = true;
            this.cboTipoFondoReserva.Items.AddRange(new object[] {
            "IESS",
            "Empleado"});
            this.cboTipoFondoReserva.Location = new System.Drawing.Point(538, 175);
            this.cboTipoFondoReserva.Name = "cboTipoFondoReserva";
            this.cboTipoFondoReserva.Size = new System.Drawing.Size(103, 21);
            this.cboTipoFondoReserva.TabIndex = 91;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(288, 207);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 13);
            this.label24.TabIndex = 96;
            this.label24.Text = "Vacaciones:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboVacaciones
            // 
            this.cboVacaciones.AutoTab = false;
            this.cboVacaciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVacaciones.FormattingEnabled = true;
            this.cboVacaciones.Location = new System.Drawing.Point(359, 203);
            this.cboVacaciones.Name = "cboVacaciones";
            this.cboVacaciones.Size = new System.Drawing.Size(48, 21);
            this.cboVacaciones.TabIndex = 95;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 207);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 13);
            this.label25.TabIndex = 94;
            this.label25.Text = "Lunch:";
            // 
            // txtLuch
            // 
            this.txtLuch.AllowNegative = true;
            this.txtLuch.AutoSelectText = true;
            this.txtLuch.AutoTab = true;
            this.txtLuch.BackColor = System.Drawing.Color.White;
            this.txtLuch.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtLuch.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLuch.EnterFocusColor = System.Drawing.Color.White;
            this.txtLuch.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtLuch.LeaveFocusColor = System.Drawing.Color.White;
            this.txtLuch.Location = new System.Drawing.Point(61, 203);
            this.txtLuch.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtLuch.Name = "txtLuch";
            this.txtLuch.NumericPrecision = 50;
            this.txtLuch.NumericScaleOnFocus = 2;
            this.txtLuch.NumericScaleOnLostFocus = 2;
            this.txtLuch.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLuch.Size = new System.Drawing.Size(70, 21);
            this.txtLuch.TabIndex = 93;
            this.txtLuch.Text = "0.00";
            this.txtLuch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLuch.ZeroIsValid = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(558, 207);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 13);
            this.label26.TabIndex = 100;
            this.label26.Text = "Tipo Falta:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTipoFalta
            // 
            this.cboTipoFalta.AutoTab = false;
            this.cboTipoFalta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoFalta.FormattingEnabled = true;
            this.cboTipoFalta.Items.AddRange(new object[] {
            "Dia",
            "Hora"});
            this.cboTipoFalta.Location = new System.Drawing.Point(621, 203);
            this.cboTipoFalta.Name = "cboTipoFalta";
            this.cboTipoFalta.Size = new System.Drawing.Size(71, 21);
            this.cboTipoFalta.TabIndex = 99;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 180);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(45, 13);
            this.label27.TabIndex = 98;
            this.label27.Text = "% IESS:";
            // 
            // txtPorcentajeAportacionIESS
            // 
            this.txtPorcentajeAportacionIESS.AllowNegative = true;
            this.txtPorcentajeAportacionIESS.AutoSelectText = true;
            this.txtPorcentajeAportacionIESS.AutoTab = true;
            this.txtPorcentajeAportacionIESS.BackColor = System.Drawing.Color.White;
            this.txtPorcentajeAportacionIESS.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPorcentajeAportacionIESS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPorcentajeAportacionIESS.EnterFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeAportacionIESS.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtPorcentajeAportacionIESS.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeAportacionIESS.Location = new System.Drawing.Point(61, 176);
            this.txtPorcentajeAportacionIESS.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPorcentajeAportacionIESS.Name = "txtPorcentajeAportacionIESS";
            this.txtPorcentajeAportacionIESS.NumericPrecision = 50;
            this.txtPorcentajeAportacionIESS.NumericScaleOnFocus = 2;
            this.txtPorcentajeAportacionIESS.NumericScaleOnLostFocus = 2;
            this.txtPorcentajeAportacionIESS.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPorcentajeAportacionIESS.Size = new System.Drawing.Size(38, 21);
            this.txtPorcentajeAportacionIESS.TabIndex = 97;
            this.txtPorcentajeAportacionIESS.Text = "0.00";
            this.txtPorcentajeAportacionIESS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentajeAportacionIESS.ZeroIsValid = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(415, 207);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 13);
            this.label28.TabIndex = 102;
            this.label28.Text = "Valor Falta:";
            // 
            // txtValorFalta
            // 
            this.txtValorFalta.AllowNegative = true;
            this.txtValorFalta.AutoSelectText = true;
            this.txtValorFalta.AutoTab = true;
            this.txtValorFalta.BackColor = System.Drawing.Color.White;
            this.txtValorFalta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtValorFalta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtValorFalta.EnterFocusColor = System.Drawing.Color.White;
            this.txtValorFalta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtValorFalta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtValorFalta.Location = new System.Drawing.Point(479, 203);
            this.txtValorFalta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtValorFalta.Name = "txtValorFalta";
            this.txtValorFalta.NumericPrecision = 50;
            this.txtValorFalta.NumericScaleOnFocus = 2;
            this.txtValorFalta.NumericScaleOnLostFocus = 2;
            this.txtValorFalta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValorFalta.Size = new System.Drawing.Size(70, 21);
            this.txtValorFalta.TabIndex = 101;
            this.txtValorFalta.Text = "0.00";
            this.txtValorFalta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFalta.ZeroIsValid = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(103, 179);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 13);
            this.label29.TabIndex = 104;
            this.label29.Text = "% Aporte Patronal:";
            // 
            // txtPorcentajeAportePatronalESS
            // 
            this.txtPorcentajeAportePatronalESS.AllowNegative = true;
            this.txtPorcentajeAportePatronalESS.AutoSelectText = true;
            this.txtPorcentajeAportePatronalESS.AutoTab = true;
            this.txtPorcentajeAportePatronalESS.BackColor = System.Drawing.Color.White;
            this.txtPorcentajeAportePatronalESS.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPorcentajeAportePatronalESS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPorcentajeAportePatronalESS.EnterFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeAportePatronalESS.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtPorcentajeAportePatronalESS.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeAportePatronalESS.Location = new System.Drawing.Point(199, 176);
            this.txtPorcentajeAportePatronalESS.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPorcentajeAportePatronalESS.Name = "txtPorcentajeAportePatronalESS";
            this.txtPorcentajeAportePatronalESS.NumericPrecision = 50;
            this.txtPorcentajeAportePatronalESS.NumericScaleOnFocus = 2;
            this.txtPorcentajeAportePatronalESS.NumericScaleOnLostFocus = 2;
            this.txtPorcentajeAportePatronalESS.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPorcentajeAportePatronalESS.Size = new System.Drawing.Size(40, 21);
            this.txtPorcentajeAportePatronalESS.TabIndex = 103;
            this.txtPorcentajeAportePatronalESS.Text = "0.00";
            this.txtPorcentajeAportePatronalESS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentajeAportePatronalESS.ZeroIsValid = true;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(186, 38);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(137, 13);
            this.label30.TabIndex = 106;
            this.label30.Text = "Número Archivo Asistencia:";
            this.label30.Visible = false;
            // 
            // txtNumeroArchivoAsistencia
            // 
            this.txtNumeroArchivoAsistencia.AllowNegative = true;
            this.txtNumeroArchivoAsistencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroArchivoAsistencia.AutoSelectText = true;
            this.txtNumeroArchivoAsistencia.AutoTab = true;
            this.txtNumeroArchivoAsistencia.BackColor = System.Drawing.Color.White;
            this.txtNumeroArchivoAsistencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroArchivoAsistencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroArchivoAsistencia.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroArchivoAsistencia.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumeroArchivoAsistencia.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroArchivoAsistencia.Location = new System.Drawing.Point(327, 34);
            this.txtNumeroArchivoAsistencia.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroArchivoAsistencia.Name = "txtNumeroArchivoAsistencia";
            this.txtNumeroArchivoAsistencia.NumericPrecision = 50;
            this.txtNumeroArchivoAsistencia.NumericScaleOnFocus = 0;
            this.txtNumeroArchivoAsistencia.NumericScaleOnLostFocus = 0;
            this.txtNumeroArchivoAsistencia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroArchivoAsistencia.Size = new System.Drawing.Size(70, 21);
            this.txtNumeroArchivoAsistencia.TabIndex = 105;
            this.txtNumeroArchivoAsistencia.Text = "0";
            this.txtNumeroArchivoAsistencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroArchivoAsistencia.Visible = false;
            this.txtNumeroArchivoAsistencia.ZeroIsValid = true;
            // 
            // cboDecimoCuartoSueldo
            // 
            this.cboDecimoCuartoSueldo.AutoTab = false;
            this.cboDecimoCuartoSueldo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDecimoCuartoSueldo.FormattingEnabled = true;
            this.cboDecimoCuartoSueldo.Items.AddRange(new object[] {
            "Mensual",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cboDecimoCuartoSueldo.Location = new System.Drawing.Point(362, 147);
            this.cboDecimoCuartoSueldo.Name = "cboDecimoCuartoSueldo";
            this.cboDecimoCuartoSueldo.Size = new System.Drawing.Size(100, 21);
            this.cboDecimoCuartoSueldo.TabIndex = 107;
            // 
            // cboSalarioDigno
            // 
            this.cboSalarioDigno.AutoTab = false;
            this.cboSalarioDigno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSalarioDigno.FormattingEnabled = true;
            this.cboSalarioDigno.Items.AddRange(new object[] {
            "Mensual",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cboSalarioDigno.Location = new System.Drawing.Point(547, 147);
            this.cboSalarioDigno.Name = "cboSalarioDigno";
            this.cboSalarioDigno.Size = new System.Drawing.Size(100, 21);
            this.cboSalarioDigno.TabIndex = 108;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(61, 232);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(715, 55);
            this.txtNotas.TabIndex = 168;
            this.txtNotas.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(17, 233);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 169;
            this.label3.Text = "Notas:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AllowNegative = true;
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(403, 34);
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(70, 21);
            this.txtNumero.TabIndex = 65;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.Visible = false;
            this.txtNumero.ZeroIsValid = true;
            // 
            // lblNumero
            // 
            this.lblNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(400, 18);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(47, 13);
            this.lblNumero.TabIndex = 66;
            this.lblNumero.Text = "Número:";
            this.lblNumero.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(144, 205);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 13);
            this.label12.TabIndex = 171;
            this.label12.Text = "Tiempo Lunch:";
            // 
            // txtTiempoLunch
            // 
            this.txtTiempoLunch.AllowNegative = true;
            this.txtTiempoLunch.AutoSelectText = true;
            this.txtTiempoLunch.AutoTab = true;
            this.txtTiempoLunch.BackColor = System.Drawing.Color.White;
            this.txtTiempoLunch.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTiempoLunch.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTiempoLunch.EnterFocusColor = System.Drawing.Color.White;
            this.txtTiempoLunch.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtTiempoLunch.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTiempoLunch.Location = new System.Drawing.Point(225, 202);
            this.txtTiempoLunch.Monto = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtTiempoLunch.Name = "txtTiempoLunch";
            this.txtTiempoLunch.NumericPrecision = 50;
            this.txtTiempoLunch.NumericScaleOnFocus = 0;
            this.txtTiempoLunch.NumericScaleOnLostFocus = 0;
            this.txtTiempoLunch.NumericValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtTiempoLunch.Size = new System.Drawing.Size(47, 21);
            this.txtTiempoLunch.TabIndex = 170;
            this.txtTiempoLunch.Text = "60";
            this.txtTiempoLunch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTiempoLunch.ZeroIsValid = true;
            // 
            // btnModificarTercero
            // 
            this.btnModificarTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificarTercero.Location = new System.Drawing.Point(751, 60);
            this.btnModificarTercero.Name = "btnModificarTercero";
            this.btnModificarTercero.Size = new System.Drawing.Size(24, 24);
            this.btnModificarTercero.TabIndex = 342;
            this.btnModificarTercero.TabStop = false;
            this.btnModificarTercero.Text = "...";
            this.btnModificarTercero.UseVisualStyleBackColor = true;
            this.btnModificarTercero.Click += new System.EventHandler(this.btnModificarTercero_Click);
            // 
            // btnAgregarTercero
            // 
            this.btnAgregarTercero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarTercero.Location = new System.Drawing.Point(725, 60);
            this.btnAgregarTercero.Name = "btnAgregarTercero";
            this.btnAgregarTercero.Size = new System.Drawing.Size(24, 24);
            this.btnAgregarTercero.TabIndex = 343;
            this.btnAgregarTercero.TabStop = false;
            this.btnAgregarTercero.Text = "+";
            this.btnAgregarTercero.UseVisualStyleBackColor = true;
            this.btnAgregarTercero.Click += new System.EventHandler(this.btnAgregarTercero_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(8, 66);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(822, 329);
            this.tabControl1.TabIndex = 344;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cboTiposContratoNomina);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtNotas);
            this.tabPage1.Controls.Add(this.btnAgregarTercero);
            this.tabPage1.Controls.Add(this.cboEmpleados);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.btnModificarTercero);
            this.tabPage1.Controls.Add(this.txtNumeroArchivoAsistencia);
            this.tabPage1.Controls.Add(this.cboHorariosNomina);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.cboCargosNomina);
            this.tabPage1.Controls.Add(this.txtTiempoLunch);
            this.tabPage1.Controls.Add(this.cboDepartamentosNomina);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.cboSalarioDigno);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.cboDecimoCuartoSueldo);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.cboActivo);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.txtPorcentajeAportePatronalESS);
            this.tabPage1.Controls.Add(this.txtFechaEmision);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.txtValorFalta);
            this.tabPage1.Controls.Add(this.txtNumero);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.lblNumero);
            this.tabPage1.Controls.Add(this.cboTipoFalta);
            this.tabPage1.Controls.Add(this.txtFechaDesde);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txtPorcentajeAportacionIESS);
            this.tabPage1.Controls.Add(this.txtFechaHasta);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.cboVacaciones);
            this.tabPage1.Controls.Add(this.txtAnticipo);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.txtLuch);
            this.tabPage1.Controls.Add(this.txtSueldo);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.cboTipoFondoReserva);
            this.tabPage1.Controls.Add(this.txtSalario);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.txtFondoDeReserva);
            this.tabPage1.Controls.Add(this.txtBono);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.txtComisiones);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.cboDecimoTercerSueldo);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(784, 303);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Datos Generales";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal);
            this.tabPage2.Controls.Add(this.label220);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones);
            this.tabPage2.Controls.Add(this.label212);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
            this.tabPage2.Controls.Add(this.label213);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
            this.tabPage2.Controls.Add(this.label214);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
            this.tabPage2.Controls.Add(this.label215);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones);
            this.tabPage2.Controls.Add(this.label216);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo);
            this.tabPage2.Controls.Add(this.label217);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios);
            this.tabPage2.Controls.Add(this.label218);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Retenciones);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Retenciones);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Retenciones);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Retenciones);
            this.tabPage2.Controls.Add(this.label219);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal);
            this.tabPage2.Controls.Add(this.label211);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
            this.tabPage2.Controls.Add(this.label209);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
            this.tabPage2.Controls.Add(this.label208);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
            this.tabPage2.Controls.Add(this.label207);
            this.tabPage2.Controls.Add(this.btnQuitar);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras);
            this.tabPage2.Controls.Add(this.label206);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones);
            this.tabPage2.Controls.Add(this.label205);
            this.tabPage2.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo);
            this.tabPage2.Controls.Add(this.label204);
            this.tabPage2.Controls.Add(this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo);
            this.tabPage2.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo);
            this.tabPage2.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo);
            this.tabPage2.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo);
            this.tabPage2.Controls.Add(this.label196);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(814, 303);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Cuentas Relacionadas";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Location = new System.Drawing.Point(761, 439);
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Name = "btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal";
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.TabIndex = 420;
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Location = new System.Drawing.Point(450, 442);
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Name = "txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal";
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.TabIndex = 419;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Location = new System.Drawing.Point(730, 439);
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Name = "btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal";
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.TabIndex = 418;
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Location = new System.Drawing.Point(315, 442);
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Name = "txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal";
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.TabIndex = 416;
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.Location = new System.Drawing.Point(20, 445);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(204, 13);
            this.label220.TabIndex = 417;
            this.label220.Text = "Cuenta Contable Nomina Aporte Patronal:";
            this.label220.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Location = new System.Drawing.Point(761, 411);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Name = "btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.TabIndex = 415;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Location = new System.Drawing.Point(450, 414);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Name = "txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones";
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.TabIndex = 414;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Location = new System.Drawing.Point(730, 411);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Name = "btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones";
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.TabIndex = 413;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Location = new System.Drawing.Point(315, 414);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Name = "txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones";
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.TabIndex = 411;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.Location = new System.Drawing.Point(20, 417);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(222, 13);
            this.label212.TabIndex = 412;
            this.label212.Text = "Cuenta Contable Nomina Pasivo Vacaciones:";
            this.label212.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Location = new System.Drawing.Point(761, 384);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Name = "btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.TabIndex = 410;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Location = new System.Drawing.Point(450, 387);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Name = "txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva";
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.TabIndex = 409;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Location = new System.Drawing.Point(730, 384);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Name = "btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva";
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.TabIndex = 408;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Location = new System.Drawing.Point(315, 387);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Name = "txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva";
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.TabIndex = 406;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.Location = new System.Drawing.Point(20, 390);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(244, 13);
            this.label213.TabIndex = 407;
            this.label213.Text = "Cuenta Contable Nomina Pasivo Fondos Reserva:";
            this.label213.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(761, 357);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Name = "btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.TabIndex = 405;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(450, 360);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Name = "txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo";
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.TabIndex = 404;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(730, 357);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Name = "btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo";
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.TabIndex = 403;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(315, 360);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Name = "txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo";
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.TabIndex = 401;
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label214.Location = new System.Drawing.Point(20, 363);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(272, 13);
            this.label214.TabIndex = 402;
            this.label214.Text = "Cuenta Contable Nomina Pasivo Decimo Cuarto Sueldo:";
            this.label214.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Location = new System.Drawing.Point(761, 329);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Name = "btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.TabIndex = 400;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Location = new System.Drawing.Point(450, 332);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Name = "txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo";
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.TabIndex = 399;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Location = new System.Drawing.Point(730, 329);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Name = "btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo";
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.TabIndex = 398;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Location = new System.Drawing.Point(315, 332);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Name = "txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo";
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.TabIndex = 396;
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label215.Location = new System.Drawing.Point(20, 335);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(272, 13);
            this.label215.TabIndex = 397;
            this.label215.Text = "Cuenta Contable Nomina Pasivo Decimo Tercer Sueldo:";
            this.label215.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Location = new System.Drawing.Point(761, 302);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Name = "btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones.TabIndex = 395;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Location = new System.Drawing.Point(450, 305);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Name = "txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones";
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.TabIndex = 394;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Location = new System.Drawing.Point(730, 302);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Name = "btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones";
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones.TabIndex = 393;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.Location = new System.Drawing.Point(315, 305);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.Name = "txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones";
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.TabIndex = 391;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.Location = new System.Drawing.Point(20, 308);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(218, 13);
            this.label216.TabIndex = 392;
            this.label216.Text = "Cuenta Contable Nomina Gasto Vacaciones:";
            this.label216.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Location = new System.Drawing.Point(761, 275);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Name = "btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo.TabIndex = 390;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Location = new System.Drawing.Point(450, 278);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Name = "txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo";
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.TabIndex = 389;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Location = new System.Drawing.Point(730, 275);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Name = "btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo";
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo.TabIndex = 388;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.Location = new System.Drawing.Point(315, 278);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.Name = "txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo";
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.TabIndex = 386;
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label217.Location = new System.Drawing.Point(20, 281);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(199, 13);
            this.label217.TabIndex = 387;
            this.label217.Text = "Cuenta Contable Nomina Pasivo Sueldo:";
            this.label217.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Location = new System.Drawing.Point(761, 248);
            this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Name = "btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios";
            this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.TabIndex = 385;
            this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Location = new System.Drawing.Point(450, 251);
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Name = "txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios";
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.TabIndex = 384;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Location = new System.Drawing.Point(730, 248);
            this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Name = "btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios";
            this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.TabIndex = 383;
            this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Location = new System.Drawing.Point(315, 251);
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Name = "txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios";
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.TabIndex = 381;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label218.Location = new System.Drawing.Point(20, 254);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(248, 13);
            this.label218.TabIndex = 382;
            this.label218.Text = "Cuenta Contable Nomina Prestamos Quirografarios:";
            this.label218.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Retenciones
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Retenciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Retenciones.Location = new System.Drawing.Point(761, 221);
            this.btnQuitar_Cuenta_Contable_Nomina_Retenciones.Name = "btnQuitar_Cuenta_Contable_Nomina_Retenciones";
            this.btnQuitar_Cuenta_Contable_Nomina_Retenciones.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Retenciones.TabIndex = 380;
            this.btnQuitar_Cuenta_Contable_Nomina_Retenciones.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Retenciones.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Retenciones.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Retenciones_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Retenciones
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.Location = new System.Drawing.Point(450, 224);
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.Name = "txtNombre_Cuenta_Contable_Nomina_Retenciones";
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Retenciones.TabIndex = 379;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Retenciones
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Retenciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Retenciones.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Retenciones.Location = new System.Drawing.Point(730, 221);
            this.btnBuscar_Cuenta_Contable_Nomina_Retenciones.Name = "btnBuscar_Cuenta_Contable_Nomina_Retenciones";
            this.btnBuscar_Cuenta_Contable_Nomina_Retenciones.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Retenciones.TabIndex = 378;
            this.btnBuscar_Cuenta_Contable_Nomina_Retenciones.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Retenciones.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Retenciones_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Retenciones
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.Location = new System.Drawing.Point(315, 224);
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.Name = "txtCodigo_Cuenta_Contable_Nomina_Retenciones";
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Retenciones.TabIndex = 376;
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.Location = new System.Drawing.Point(20, 227);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(188, 13);
            this.label219.TabIndex = 377;
            this.label219.Text = "Cuenta Contable Nomina Retenciones";
            this.label219.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal.Location = new System.Drawing.Point(761, 194);
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal.Name = "btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal";
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal.TabIndex = 375;
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Aporte_Personal
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Location = new System.Drawing.Point(450, 197);
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Name = "txtNombre_Cuenta_Contable_Nomina_Aporte_Personal";
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.TabIndex = 374;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal.Location = new System.Drawing.Point(730, 194);
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal.Name = "btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal";
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal.TabIndex = 373;
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.Location = new System.Drawing.Point(315, 197);
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.Name = "txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal";
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.TabIndex = 371;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.Location = new System.Drawing.Point(20, 200);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(206, 13);
            this.label211.TabIndex = 372;
            this.label211.Text = "Cuenta Contable Nomina Aporte Personal:";
            this.label211.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Location = new System.Drawing.Point(761, 168);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Name = "btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.TabIndex = 370;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Fondos_Reserva_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Location = new System.Drawing.Point(450, 171);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Name = "txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva";
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.TabIndex = 369;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Location = new System.Drawing.Point(730, 168);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Name = "btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva";
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.TabIndex = 368;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Fondos_Reserva_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Location = new System.Drawing.Point(315, 171);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Name = "txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva";
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.TabIndex = 366;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.Location = new System.Drawing.Point(20, 174);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(209, 13);
            this.label209.TabIndex = 367;
            this.label209.Text = "Cuenta Contable Nomina Fondos Reserva:";
            this.label209.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(761, 142);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Name = "btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.TabIndex = 365;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Decimo_Cuarto_Sueldo_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(450, 145);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Name = "txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo";
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.TabIndex = 364;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(730, 142);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Name = "btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo";
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.TabIndex = 363;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Decimo_Cuarto_Sueldo_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(315, 145);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Name = "txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo";
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.TabIndex = 361;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label208.Location = new System.Drawing.Point(20, 148);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(237, 13);
            this.label208.TabIndex = 362;
            this.label208.Text = "Cuenta Contable Nomina Decimo Cuarto Sueldo:";
            this.label208.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Location = new System.Drawing.Point(761, 115);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Name = "btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.TabIndex = 360;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Decimo_Tercer_Sueldo_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Location = new System.Drawing.Point(450, 118);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Name = "txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo";
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.TabIndex = 359;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Location = new System.Drawing.Point(730, 115);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Name = "btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo";
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.TabIndex = 358;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Decimo_Tercer_Sueldo_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Location = new System.Drawing.Point(315, 118);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Name = "txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo";
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.TabIndex = 356;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label207.Location = new System.Drawing.Point(20, 121);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(237, 13);
            this.label207.TabIndex = 357;
            this.label207.Text = "Cuenta Contable Nomina Decimo Tercer Sueldo:";
            this.label207.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar
            // 
            this.btnQuitar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar.Location = new System.Drawing.Point(761, 88);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar.TabIndex = 355;
            this.btnQuitar.Text = "-";
            this.btnQuitar.UseVisualStyleBackColor = true;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Horas_Extras
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Location = new System.Drawing.Point(450, 91);
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Name = "txtNombre_Cuenta_Contable_Nomina_Horas_Extras";
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras.TabIndex = 354;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Horas_Extras
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras.Location = new System.Drawing.Point(730, 88);
            this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras.Name = "btnBuscar_Cuenta_Contable_Nomina_Horas_Extras";
            this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras.TabIndex = 353;
            this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Horas_Extras
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.Location = new System.Drawing.Point(315, 91);
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.Name = "txtCodigo_Cuenta_Contable_Nomina_Horas_Extras";
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.TabIndex = 351;
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label206.Location = new System.Drawing.Point(20, 94);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(191, 13);
            this.label206.TabIndex = 352;
            this.label206.Text = "Cuenta Contable Nomina Horas Extras:";
            this.label206.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Bonificaciones
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones.Location = new System.Drawing.Point(761, 61);
            this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones.Name = "btnQuitar_Cuenta_Contable_Nomina_Bonificaciones";
            this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones.TabIndex = 350;
            this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Bonificaciones
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Location = new System.Drawing.Point(450, 64);
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Name = "txtNombre_Cuenta_Contable_Nomina_Bonificaciones";
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones.TabIndex = 349;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Bonificaciones
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones.Location = new System.Drawing.Point(730, 61);
            this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones.Name = "btnBuscar_Cuenta_Contable_Nomina_Bonificaciones";
            this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones.TabIndex = 348;
            this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Bonificaciones
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Location = new System.Drawing.Point(315, 64);
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Name = "txtCodigo_Cuenta_Contable_Nomina_Bonificaciones";
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.TabIndex = 346;
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label205.Location = new System.Drawing.Point(20, 67);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(200, 13);
            this.label205.TabIndex = 347;
            this.label205.Text = "Cuenta Contable Nomina Bonificaciones:";
            this.label205.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Location = new System.Drawing.Point(761, 34);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Name = "btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.TabIndex = 345;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Location = new System.Drawing.Point(450, 37);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Name = "txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo";
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.TabIndex = 344;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Location = new System.Drawing.Point(730, 34);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Name = "btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo";
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.TabIndex = 343;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Location = new System.Drawing.Point(315, 37);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Name = "txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo";
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.TabIndex = 341;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label204.Location = new System.Drawing.Point(20, 40);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(195, 13);
            this.label204.TabIndex = 342;
            this.label204.Text = "Cuenta Contable Nomina Gasto Sueldo:";
            this.label204.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo
            // 
            this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Location = new System.Drawing.Point(761, 7);
            this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Name = "bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo";
            this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.TabIndex = 340;
            this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = "-";
            this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.UseVisualStyleBackColor = true;
            this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Click += new System.EventHandler(this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Location = new System.Drawing.Point(450, 10);
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Name = "txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo";
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Size = new System.Drawing.Size(274, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.TabIndex = 339;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Location = new System.Drawing.Point(730, 7);
            this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Name = "btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo";
            this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.TabIndex = 338;
            this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Location = new System.Drawing.Point(315, 10);
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Name = "txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo";
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.TabIndex = 336;
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label196.Location = new System.Drawing.Point(20, 13);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(205, 13);
            this.label196.TabIndex = 337;
            this.label196.Text = "Cuenta Contable Nomina Anticipo Sueldo:";
            this.label196.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(22, 506);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(19, 13);
            this.label31.TabIndex = 421;
            this.label31.Text = "-->";
            // 
            // frmEdicionContratoNomina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(837, 434);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionContratoNomina";
            this.Text = "Edición de Contrato Nómina";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.new_bodegas_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
