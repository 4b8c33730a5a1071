namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroParametro : Ixmezo.Winforms.Formularios.Maestro
    {
private void InitializeComponentPart9()
        {
              this.label132.Location = new System.Drawing.Point(517, 460);
              this.label132.Name = "label132";
              this.label132.Size = new System.Drawing.Size(268, 13);
              this.label132.TabIndex = 209;
              this.label132.Text = "Reiniciar Numeración Comprobantes Ingresos/Egresos:";
              // 
              // cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos
              // 
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.AutoTab = false;
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.BackColor = System.Drawing.Color.White;
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.ForeColor = System.Drawing.Color.Black;
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.FormattingEnabled = true;
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.Items.AddRange(new object[] {
            "SI",
            "NO"});
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.Location = new System.Drawing.Point(791, 457);
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.Name = "cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos";
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.Size = new System.Drawing.Size(40, 21);
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.TabIndex = 208;
              this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.TabStop = false;
              // 
              // label128
              // 
              this.label128.AutoSize = true;
              this.label128.Location = new System.Drawing.Point(82, 462);
              this.label128.Name = "label128";
              this.label128.Size = new System.Drawing.Size(252, 13);
              this.label128.TabIndex = 207;
              this.label128.Text = "Modo métodos de pago en comprobante de egreso:";
              // 
              // cboModo_Metodos_Pago_Comprobantes_Egreso
              // 
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.AutoTab = false;
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.BackColor = System.Drawing.Color.White;
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.ForeColor = System.Drawing.Color.Black;
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.FormattingEnabled = true;
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.Items.AddRange(new object[] {
            "Multiple",
            "Distintos",
            "Cheque"});
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.Location = new System.Drawing.Point(342, 459);
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.Name = "cboModo_Metodos_Pago_Comprobantes_Egreso";
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.Size = new System.Drawing.Size(100, 21);
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.TabIndex = 206;
              this.cboModo_Metodos_Pago_Comprobantes_Egreso.TabStop = false;
              // 
              // label127
              // 
              this.label127.AutoSize = true;
              this.label127.Location = new System.Drawing.Point(558, 435);
              this.label127.Name = "label127";
              this.label127.Size = new System.Drawing.Size(225, 13);
              this.label127.TabIndex = 205;
              this.label127.Text = "Permitir duplicados detalle comprobante diario:";
              // 
              // cboPermitir_Duplicados_Detalle_Comprobante_Diario
              // 
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.AutoTab = false;
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.BackColor = System.Drawing.Color.White;
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.ForeColor = System.Drawing.Color.Black;
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.FormattingEnabled = true;
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.Items.AddRange(new object[] {
            "SI",
            "NO"});
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.Location = new System.Drawing.Point(791, 432);
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.Name = "cboPermitir_Duplicados_Detalle_Comprobante_Diario";
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.Size = new System.Drawing.Size(40, 21);
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.TabIndex = 204;
              this.cboPermitir_Duplicados_Detalle_Comprobante_Diario.TabStop = false;
              // 
              // btnQuitarCuentaContableProducto
              // 
              this.btnQuitarCuentaContableProducto.ImagePadding = 2;
              this.btnQuitarCuentaContableProducto.Location = new System.Drawing.Point(819, 128);
              this.btnQuitarCuentaContableProducto.Name = "btnQuitarCuentaContableProducto";
              this.btnQuitarCuentaContableProducto.Size = new System.Drawing.Size(25, 25);
              this.btnQuitarCuentaContableProducto.TabIndex = 203;
              this.btnQuitarCuentaContableProducto.Text = "-";
              this.btnQuitarCuentaContableProducto.UseVisualStyleBackColor = true;
              this.btnQuitarCuentaContableProducto.Click += new System.EventHandler(this.btnQuitarCuentaContableProducto_Click);
              // 
              // txtNombreCuentaContableProducto
              // 
              this.txtNombreCuentaContableProducto.AcceptsReturn = true;
              this.txtNombreCuentaContableProducto.AutoTab = true;
              this.txtNombreCuentaContableProducto.BackColor = System.Drawing.Color.White;
              this.txtNombreCuentaContableProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
              this.txtNombreCuentaContableProducto.ForeColor = System.Drawing.Color.Black;
              this.txtNombreCuentaContableProducto.Location = new System.Drawing.Point(477, 131);
              this.txtNombreCuentaContableProducto.Name = "txtNombreCuentaContableProducto";
              this.txtNombreCuentaContableProducto.ReadOnly = true;
              this.txtNombreCuentaContableProducto.Size = new System.Drawing.Size(308, 20);
              this.txtNombreCuentaContableProducto.TabIndex = 202;
              // 
              // btnBuscaCuentaContableProducto
              // 
              this.btnBuscaCuentaContableProducto.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
              this.btnBuscaCuentaContableProducto.ImagePadding = 2;
              this.btnBuscaCuentaContableProducto.Location = new System.Drawing.Point(791, 128);
              this.btnBuscaCuentaContableProducto.Name = "btnBuscaCuentaContableProducto";
              this.btnBuscaCuentaContableProducto.Size = new System.Drawing.Size(25, 25);
              this.btnBuscaCuentaContableProducto.TabIndex = 201;
              this.btnBuscaCuentaContableProducto.UseVisualStyleBackColor = true;
              this.btnBuscaCuentaContableProducto.Click += new System.EventHandler(this.btnBuscaCuentaContableProducto_Click);
              // 
              // txtCodigoCuentaContableProducto
              // 
              this.txtCodigoCuentaContableProducto.AcceptsReturn = true;
              this.txtCodigoCuentaContableProducto.AutoTab = true;
              this.txtCodigoCuentaContableProducto.BackColor = System.Drawing.Color.White;
              this.txtCodigoCuentaContableProducto.BorderColor = System.Drawing.SystemColors.ControlDark;
              this.txtCodigoCuentaContableProducto.ForeColor = System.Drawing.Color.Black;
              this.txtCodigoCuentaContableProducto.Location = new System.Drawing.Point(342, 131);
              this.txtCodigoCuentaContableProducto.Name = "txtCodigoCuentaContableProducto";
              this.txtCodigoCuentaContableProducto.ReadOnly = true;
              this.txtCodigoCuentaContableProducto.Size = new System.Drawing.Size(129, 20);
              this.txtCodigoCuentaContableProducto.TabIndex = 199;
              // 
              // label101
              // 
              this.label101.AutoSize = true;
              this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.label101.Location = new System.Drawing.Point(194, 134);
              this.label101.Name = "label101";
              this.label101.Size = new System.Drawing.Size(140, 13);
              this.label101.TabIndex = 200;
              this.label101.Text = "Cuenta Contable Productos:";
              this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
              // 
              // btnQuitarCuentaCuentasxPagar
              // 
              this.btnQuitarCuentaCuentasxPagar.ImagePadding = 2;
              this.btnQuitarCuentaCuentasxPagar.Location = new System.Drawing.Point(819, 96);
              this.btnQuitarCuentaCuentasxPagar.Name = "btnQuitarCuentaCuentasxPagar";
              this.btnQuitarCuentaCuentasxPagar.Size = new System.Drawing.Size(25, 25);
              this.btnQuitarCuentaCuentasxPagar.TabIndex = 197;
              this.btnQuitarCuentaCuentasxPagar.Text = "-";
              this.btnQuitarCuentaCuentasxPagar.UseVisualStyleBackColor = true;
              this.btnQuitarCuentaCuentasxPagar.Click += new System.EventHandler(this.btnQuitarCuentaCuentasxPagar_Click);
              // 
              // txtNombreCuentaCuentasxPagar
              // 
              this.txtNombreCuentaCuentasxPagar.AcceptsReturn = true;
              this.txtNombreCuentaCuentasxPagar.AutoTab = true;
              this.txtNombreCuentaCuentasxPagar.BackColor = System.Drawing.Color.White;
              this.txtNombreCuentaCuentasxPagar.BorderColor = System.Drawing.SystemColors.ControlDark;
              this.txtNombreCuentaCuentasxPagar.ForeColor = System.Drawing.Color.Black;
              this.txtNombreCuentaCuentasxPagar.Location = new System.Drawing.Point(477, 99);
              this.txtNombreCuentaCuentasxPagar.Name = "txtNombreCuentaCuentasxPagar";
              this.txtNombreCuentaCuentasxPagar.ReadOnly = true;
              this.txtNombreCuentaCuentasxPagar.Size = new System.Drawing.Size(308, 20);
              this.txtNombreCuentaCuentasxPagar.TabIndex = 195;
              // 
              // label100
              // 
              this.label100.AutoSize = true;
              this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.label100.Location = new System.Drawing.Point(154, 102);
              this.label100.Name = "label100";
              this.label100.Size = new System.Drawing.Size(180, 13);
              this.label100.TabIndex = 196;
              this.label100.Text = "Cuenta Contable Cuentas por Pagar:";
              this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
              // 
              // btnBuscaCuentaCuentasxPagar
              // 
              this.btnBuscaCuentaCuentasxPagar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
              this.btnBuscaCuentaCuentasxPagar.ImagePadding = 2;
              this.btnBuscaCuentaCuentasxPagar.Location = new System.Drawing.Point(791, 96);
              this.btnBuscaCuentaCuentasxPagar.Name = "btnBuscaCuentaCuentasxPagar";
              this.btnBuscaCuentaCuentasxPagar.Size = new System.Drawing.Size(25, 25);
              this.btnBuscaCuentaCuentasxPagar.TabIndex = 198;
              this.btnBuscaCuentaCuentasxPagar.Click += new System.EventHandler(this.btnBuscaCuentaCuentasxPagar_Click);
              // 
              // txtCuentaCuentasxPagar
              // 
              this.txtCuentaCuentasxPagar.AcceptsReturn = true;
              this.txtCuentaCuentasxPagar.AutoTab = true;
              this.txtCuentaCuentasxPagar.BackColor = System.Drawing.Color.White;
              this.txtCuentaCuentasxPagar.BorderColor = System.Drawing.SystemColors.ControlDark;
              this.txtCuentaCuentasxPagar.ForeColor = System.Drawing.Color.Black;
              this.txtCuentaCuentasxPagar.Location = new System.Drawing.Point(342, 99);
              this.txtCuentaCuentasxPagar.Name = "txtCuentaCuentasxPagar";
              this.txtCuentaCuentasxPagar.ReadOnly = true;
              this.txtCuentaCuentasxPagar.Size = new System.Drawing.Size(128, 20);
              this.txtCuentaCuentasxPagar.TabIndex = 194;
              // 
              // btnQuitarCuentaCuentasxCobrar
              // 
              this.btnQuitarCuentaCuentasxCobrar.ImagePadding = 2;
              this.btnQuitarCuentaCuentasxCobrar.Location = new System.Drawing.Point(819, 65);
              this.btnQuitarCuentaCuentasxCobrar.Name = "btnQuitarCuentaCuentasxCobrar";
              this.btnQuitarCuentaCuentasxCobrar.Size = new System.Drawing.Size(25, 25);
              this.btnQuitarCuentaCuentasxCobrar.TabIndex = 193;
              this.btnQuitarCuentaCuentasxCobrar.Text = "-";
              this.btnQuitarCuentaCuentasxCobrar.UseVisualStyleBackColor = true;
              this.btnQuitarCuentaCuentasxCobrar.Click += new System.EventHandler(this.btnQuitarCuentaCuentasxCobrar_Click);
              // 
              // txtNombreCuentaCuentasxCobrar
              // 
              this.txtNombreCuentaCuentasxCobrar.AcceptsReturn = true;
              this.txtNombreCuentaCuentasxCobrar.AutoTab = true;
              this.txtNombreCuentaCuentasxCobrar.BackColor = System.Drawing.Color.White;
              this.txtNombreCuentaCuentasxCobrar.BorderColor = System.Drawing.SystemColors.ControlDark;
              this.txtNombreCuentaCuentasxCobrar.ForeColor = System.Drawing.Color.Black;
              this.txtNombreCuentaCuentasxCobrar.Location = new System.Drawing.Point(477, 68);
              this.txtNombreCuentaCuentasxCobrar.Name = "txtNombreCuentaCuentasxCobrar";
              this.txtNombreCuentaCuentasxCobrar.ReadOnly = true;
              this.txtNombreCuentaCuentasxCobrar.Size = new System.Drawing.Size(308, 20);
              this.txtNombreCuentaCuentasxCobrar.TabIndex = 192;
              // 
              // btnBuscaCuentaCuentasxCobrar
              // 
              this.btnBuscaCuentaCuentasxCobrar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
              this.btnBuscaCuentaCuentasxCobrar.ImagePadding = 2;
              this.btnBuscaCuentaCuentasxCobrar.Location = new System.Drawing.Point(791, 65);
              this.btnBuscaCuentaCuentasxCobrar.Name = "btnBuscaCuentaCuentasxCobrar";
              this.btnBuscaCuentaCuentasxCobrar.Size = new System.Drawing.Size(25, 25);
              this.btnBuscaCuentaCuentasxCobrar.TabIndex = 191;
              this.btnBuscaCuentaCuentasxCobrar.UseVisualStyleBackColor = true;
              this.btnBuscaCuentaCuentasxCobrar.Click += new System.EventHandler(this.btnBuscaCuentaCuentasxCobrar_Click);
              // 
              // txtCuentaCuentasxCobrar
              // 
              this.txtCuentaCuentasxCobrar.AcceptsReturn = true;
              this.txtCuentaCuentasxCobrar.AutoTab = true;
              this.txtCuentaCuentasxCobrar.BackColor = System.Drawing.Color.White;
              this.txtCuentaCuentasxCobrar.BorderColor = System.Drawing.SystemColors.ControlDark;
              this.txtCuentaCuentasxCobrar.ForeColor = System.Drawing.Color.Black;
              this.txtCuentaCuentasxCobrar.Location = new System.Drawing.Point(342, 68);
              this.txtCuentaCuentasxCobrar.Name = "txtCuentaCuentasxCobrar";
              this.txtCuentaCuentasxCobrar.ReadOnly = true;
              this.txtCuentaCuentasxCobrar.Size = new System.Drawing.Size(128, 20);
              this.txtCuentaCuentasxCobrar.TabIndex = 189;
              // 
              // label99
              // 
              this.label99.AutoSize = true;
              this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.label99.Location = new System.Drawing.Point(151, 71);
              this.label99.Name = "label99";
              this.label99.Size = new System.Drawing.Size(183, 13);
              this.label99.TabIndex = 190;
              this.label99.Text = "Cuenta Contable Cuentas por Cobrar:";
              this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
              // 
              // label4
              // 
              this.label4.AutoSize = true;
              this.label4.Location = new System.Drawing.Point(206, 17);
              this.label4.Name = "label4";
              this.label4.Size = new System.Drawing.Size(128, 13);
              this.label4.TabIndex = 188;
              this.label4.Text = "Mayorización Automática:";
              // 
              // cmbtipo_desplazamiento_detalle_comprobante_diario
              // 
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                          | System.Windows.Forms.AnchorStyles.Right)));
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.AutoTab = false;
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.BackColor = System.Drawing.Color.White;
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.ForeColor = System.Drawing.Color.Black;
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.FormattingEnabled = true;
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.Items.AddRange(new object[] {
            "No se desplaza",
            "Comentario y debe o haber al seleccionar la cuenta y luego al Codigo de la siguiente" +
                " fila despues haber ingresado el valor de debe o haber",
            "Comentario y debe o haber al seleccionar la cuenta y luego al Nombre de la siguiente" +
                " fila despues haber ingresado el valor de debe o haber",
            "Debe o haber al seleccionar la cuenta y luego al Codigo de la siguiente fila despue" +
                "s haber ingresado el valor de debe o haber",
            "Debe o haber al seleccionar la cuenta y luego al Nombre de la siguiente fila despue" +
                "s haber ingresado el valor de debe o haber"});
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.Location = new System.Drawing.Point(342, 41);
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.Name = "cmbtipo_desplazamiento_detalle_comprobante_diario";
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.Size = new System.Drawing.Size(502, 21);
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.TabIndex = 183;
              this.cmbtipo_desplazamiento_detalle_comprobante_diario.TabStop = false;
              // 
              // label106
              // 
              this.label106.AutoSize = true;
              this.label106.Location = new System.Drawing.Point(81, 45);
              this.label106.Name = "label106";
              this.label106.Size = new System.Drawing.Size(253, 13);
              this.label106.TabIndex = 182;
              this.label106.Text = "En el detalle de diario mover el cursor a la casilla de:";
              // 
              // cmbMayorizar_automaticamente_comprobantes_contabilidad
              // 
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.AutoTab = false;
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.BackColor = System.Drawing.Color.White;
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.ForeColor = System.Drawing.Color.Black;
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.FormattingEnabled = true;
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.Items.AddRange(new object[] {
            "SI",
            "NO"});
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.Location = new System.Drawing.Point(342, 14);
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.Name = "cmbMayorizar_automaticamente_comprobantes_contabilidad";
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.Size = new System.Drawing.Size(40, 21);
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.TabIndex = 187;
              this.cmbMayorizar_automaticamente_comprobantes_contabilidad.TabStop = false;
              // 
              // tabTributación
              // 
            this.tabTributación.Controls.Add(this.label134);
            this.tabTributación.Controls.Add(this.txtDirectorio_XML_ATS);
            this.tabTributación.Location = new System.Drawing.Point(4, 22);
            this.tabTributación.Name = "tabTributación";
            this.tabTributación.Padding = new System.Windows.Forms.Padding(3);
            this.tabTributación.Size = new System.Drawing.Size(1039, 754);
            this.tabTributación.TabIndex = 14;
            this.tabTributación.Text = "Tributación";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(23, 30);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(104, 13);
            this.label134.TabIndex = 1;
            this.label134.Text = "Directorio XML ATS:";
            // 
            // txtDirectorio_XML_ATS
            // 
            this.txtDirectorio_XML_ATS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirectorio_XML_ATS.AutoTab = true;
            this.txtDirectorio_XML_ATS.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDirectorio_XML_ATS.Location = new System.Drawing.Point(133, 27);
            this.txtDirectorio_XML_ATS.Name = "txtDirectorio_XML_ATS";
            this.txtDirectorio_XML_ATS.Size = new System.Drawing.Size(883, 20);
            this.txtDirectorio_XML_ATS.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal);
            this.tabPage4.Controls.Add(this.label220);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones);
            this.tabPage4.Controls.Add(this.label212);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
            this.tabPage4.Controls.Add(this.label213);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
            this.tabPage4.Controls.Add(this.label214);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
            this.tabPage4.Controls.Add(this.label215);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones);
            this.tabPage4.Controls.Add(this.label216);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo);
            this.tabPage4.Controls.Add(this.label217);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios);
            this.tabPage4.Controls.Add(this.label218);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Retenciones);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Retenciones);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Retenciones);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Retenciones);
            this.tabPage4.Controls.Add(this.label219);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Aporte_Personal);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal);
            this.tabPage4.Controls.Add(this.label211);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
            this.tabPage4.Controls.Add(this.label209);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
            this.tabPage4.Controls.Add(this.label208);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
            this.tabPage4.Controls.Add(this.label207);
            this.tabPage4.Controls.Add(this.btnQuitar);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Horas_Extras);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Horas_Extras);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Horas_Extras);
            this.tabPage4.Controls.Add(this.label206);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Bonificaciones);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Bonificaciones);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones);
            this.tabPage4.Controls.Add(this.label205);
            this.tabPage4.Controls.Add(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo);
            this.tabPage4.Controls.Add(this.label204);
            this.tabPage4.Controls.Add(this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo);
            this.tabPage4.Controls.Add(this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo);
            this.tabPage4.Controls.Add(this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo);
            this.tabPage4.Controls.Add(this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo);
            this.tabPage4.Controls.Add(this.label196);
            this.tabPage4.Controls.Add(this.label193);
            this.tabPage4.Controls.Add(this.txtCosto_Hora_Calculo_Rol_Nomina);
            this.tabPage4.Controls.Add(this.label192);
            this.tabPage4.Controls.Add(this.txtNumero_Dias_Mes_Calculo_Rol_Nomina);
            this.tabPage4.Controls.Add(this.label191);
            this.tabPage4.Controls.Add(this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina);
            this.tabPage4.Controls.Add(this.label190);
            this.tabPage4.Controls.Add(this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1039, 754);
            this.tabPage4.TabIndex = 15;
            this.tabPage4.Text = "Nómina";
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.ImagePadding = 2;
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Location = new System.Drawing.Point(799, 548);
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Name = "btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal";
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.TabIndex = 335;
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Location = new System.Drawing.Point(454, 551);
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Name = "txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal";
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Size = new System.Drawing.Size(308, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.TabIndex = 334;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.ImagePadding = 2;
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Location = new System.Drawing.Point(768, 548);
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Name = "btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal";
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal.TabIndex = 333;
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
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Location = new System.Drawing.Point(319, 551);
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Name = "txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal";
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.TabIndex = 331;
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.Location = new System.Drawing.Point(24, 554);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(204, 13);
            this.label220.TabIndex = 332;
            this.label220.Text = "Cuenta Contable Nomina Aporte Patronal:";
            this.label220.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.ImagePadding = 2;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Location = new System.Drawing.Point(799, 520);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Name = "btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.TabIndex = 330;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Location = new System.Drawing.Point(454, 523);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Name = "txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones";
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Size = new System.Drawing.Size(308, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.TabIndex = 329;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.ImagePadding = 2;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Location = new System.Drawing.Point(768, 520);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Name = "btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones";
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones.TabIndex = 328;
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
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Location = new System.Drawing.Point(319, 523);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Name = "txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones";
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.TabIndex = 326;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.Location = new System.Drawing.Point(24, 526);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(222, 13);
            this.label212.TabIndex = 327;
            this.label212.Text = "Cuenta Contable Nomina Pasivo Vacaciones:";
            this.label212.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ImagePadding = 2;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Location = new System.Drawing.Point(799, 493);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Name = "btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.TabIndex = 325;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Location = new System.Drawing.Point(454, 496);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Name = "txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva";
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Size = new System.Drawing.Size(308, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.TabIndex = 324;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ImagePadding = 2;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Location = new System.Drawing.Point(768, 493);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Name = "btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva";
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.TabIndex = 323;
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
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Location = new System.Drawing.Point(319, 496);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Name = "txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva";
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.ReadOnly = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Size = new System.Drawing.Size(128, 20);
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.TabIndex = 321;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.Location = new System.Drawing.Point(24, 499);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(244, 13);
            this.label213.TabIndex = 322;
            this.label213.Text = "Cuenta Contable Nomina Pasivo Fondos Reserva:";
            this.label213.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo
            // 
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ImagePadding = 2;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(799, 466);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Name = "btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.TabIndex = 320;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = "-";
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.UseVisualStyleBackColor = true;
            this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Click += new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo_Click);
            // 
            // txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo
            // 
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.AcceptsReturn = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.AutoTab = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(454, 469);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Name = "txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo";
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ReadOnly = true;
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(308, 20);
            this.txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.TabIndex = 319;
            // 
            // btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo
            // 
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.ImagePadding = 2;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Location = new System.Drawing.Point(768, 466);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Name = "btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo";
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.TabIndex = 318;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.UseVisualStyleBackColor = true;
            this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Click += new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo_Click);
            // 
            // txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo
            // 
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.AcceptsReturn = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.AutoTab = true;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.BorderColor = System.Drawing.SystemColors.ControlDark;
        }

    }
}
