namespace Ixmezo.Winforms.Sistema
{
    public partial class frmAnalisisDatos
    {
        private void InitializeComponentPart5()
        {
            this._txtCuentasPorCobrarFacturas.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarFacturas.Location = new System.Drawing.Point(287, 81);
            this._txtCuentasPorCobrarFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this._txtCuentasPorCobrarFacturas.Name = "_txtCuentasPorCobrarFacturas";
            this._txtCuentasPorCobrarFacturas.NumericPrecision = 50;
            this._txtCuentasPorCobrarFacturas.NumericScaleOnFocus = 2;
            this._txtCuentasPorCobrarFacturas.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorCobrarFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._txtCuentasPorCobrarFacturas.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorCobrarFacturas.TabIndex = 66;
            this._txtCuentasPorCobrarFacturas.Text = "0.00";
            this._txtCuentasPorCobrarFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorCobrarFacturas.ZeroIsValid = true;
            // 
            // txtCuentasPorCobrarVentas
            // 
            this.txtCuentasPorCobrarVentas.AllowNegative = true;
            this.txtCuentasPorCobrarVentas.AutoSelectText = true;
            this.txtCuentasPorCobrarVentas.AutoTab = true;
            this.txtCuentasPorCobrarVentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorCobrarVentas.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarVentas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarVentas.Location = new System.Drawing.Point(174, 55);
            this.txtCuentasPorCobrarVentas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCuentasPorCobrarVentas.Name = "txtCuentasPorCobrarVentas";
            this.txtCuentasPorCobrarVentas.NumericPrecision = 50;
            this.txtCuentasPorCobrarVentas.NumericScaleOnFocus = 2;
            this.txtCuentasPorCobrarVentas.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorCobrarVentas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuentasPorCobrarVentas.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorCobrarVentas.TabIndex = 61;
            this.txtCuentasPorCobrarVentas.Text = "0.00";
            this.txtCuentasPorCobrarVentas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorCobrarVentas.ZeroIsValid = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(28, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(51, 13);
            this.label25.TabIndex = 65;
            this.label25.Text = "Facturas:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(28, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 62;
            this.label26.Text = "Ventas";
            // 
            // txtCuentasPorCobrarFacturas
            // 
            this.txtCuentasPorCobrarFacturas.AllowNegative = true;
            this.txtCuentasPorCobrarFacturas.AutoSelectText = true;
            this.txtCuentasPorCobrarFacturas.AutoTab = true;
            this.txtCuentasPorCobrarFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorCobrarFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarFacturas.Location = new System.Drawing.Point(174, 81);
            this.txtCuentasPorCobrarFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCuentasPorCobrarFacturas.Name = "txtCuentasPorCobrarFacturas";
            this.txtCuentasPorCobrarFacturas.NumericPrecision = 50;
            this.txtCuentasPorCobrarFacturas.NumericScaleOnFocus = 2;
            this.txtCuentasPorCobrarFacturas.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorCobrarFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuentasPorCobrarFacturas.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorCobrarFacturas.TabIndex = 64;
            this.txtCuentasPorCobrarFacturas.Text = "0.00";
            this.txtCuentasPorCobrarFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorCobrarFacturas.ZeroIsValid = true;
            // 
            // _txtCuentasPorCobrarVentas
            // 
            this._txtCuentasPorCobrarVentas.AllowNegative = true;
            this._txtCuentasPorCobrarVentas.AutoSelectText = true;
            this._txtCuentasPorCobrarVentas.AutoTab = true;
            this._txtCuentasPorCobrarVentas.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorCobrarVentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorCobrarVentas.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarVentas.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarVentas.Location = new System.Drawing.Point(287, 55);
            this._txtCuentasPorCobrarVentas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this._txtCuentasPorCobrarVentas.Name = "_txtCuentasPorCobrarVentas";
            this._txtCuentasPorCobrarVentas.NumericPrecision = 50;
            this._txtCuentasPorCobrarVentas.NumericScaleOnFocus = 2;
            this._txtCuentasPorCobrarVentas.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorCobrarVentas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._txtCuentasPorCobrarVentas.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorCobrarVentas.TabIndex = 63;
            this._txtCuentasPorCobrarVentas.Text = "0.00";
            this._txtCuentasPorCobrarVentas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorCobrarVentas.ZeroIsValid = true;
            //
            // tabPage5
            //
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarBalance);
            this.tabPage5.Controls.Add(this.label47);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarBalance);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarBalance);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarRetencionesLiquidaciones);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarRetencionesFacturas);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarRetencionesCompras);
            this.tabPage5.Controls.Add(this.label41);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarRetencionesLiquidaciones);
            this.tabPage5.Controls.Add(this.label40);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarRetencionesCompras);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarRetencionesFacturas);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarRetencionesLiquidaciones);
            this.tabPage5.Controls.Add(this.label39);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarRetencionesFacturas);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarRetencionesCompras);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarLiquidaciones);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarLiquidaciones);
            this.tabPage5.Controls.Add(this.label38);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarLiquidaciones);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarNotasDebito);
            this.tabPage5.Controls.Add(this.label29);
            this.tabPage5.Controls.Add(this.label30);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarNotasDebito);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarSaldoInicial);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarNotasDebito);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarSaldoInicial);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarNotasVenta);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarSaldoInicial);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarFacturas);
            this.tabPage5.Controls.Add(this.label31);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarCompras);
            this.tabPage5.Controls.Add(this.label32);
            this.tabPage5.Controls.Add(this.__txtCuentasPorPagarNotasCredito);
            this.tabPage5.Controls.Add(this.label33);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarNotasVenta);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarNotasCredito);
            this.tabPage5.Controls.Add(this.label34);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarNotasCredito);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarNotasVenta);
            this.tabPage5.Controls.Add(this.label35);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarFacturas);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarCompras);
            this.tabPage5.Controls.Add(this.label36);
            this.tabPage5.Controls.Add(this.label37);
            this.tabPage5.Controls.Add(this.txtCuentasPorPagarFacturas);
            this.tabPage5.Controls.Add(this._txtCuentasPorPagarCompras);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(974, 545);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Cuentas Por Pagar";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // __txtCuentasPorPagarBalance
            // 
            this.__txtCuentasPorPagarBalance.AllowNegative = true;
            this.__txtCuentasPorPagarBalance.AutoSelectText = true;
            this.__txtCuentasPorPagarBalance.AutoTab = true;
            this.__txtCuentasPorPagarBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarBalance.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarBalance.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarBalance.Location = new System.Drawing.Point(607, 214);
            this.__txtCuentasPorPagarBalance.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarBalance.Name = "__txtCuentasPorPagarBalance";
            this.__txtCuentasPorPagarBalance.NumericPrecision = 50;
            this.__txtCuentasPorPagarBalance.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarBalance.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarBalance.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarBalance.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorPagarBalance.TabIndex = 140;
            this.__txtCuentasPorPagarBalance.Text = "0.00";
            this.__txtCuentasPorPagarBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarBalance.ZeroIsValid = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(7, 217);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(49, 13);
            this.label47.TabIndex = 139;
            this.label47.Text = "Balance:";
            // 
            // _txtCuentasPorPagarBalance
            // 
            this._txtCuentasPorPagarBalance.AllowNegative = true;
            this._txtCuentasPorPagarBalance.AutoSelectText = true;
            this._txtCuentasPorPagarBalance.AutoTab = true;
            this._txtCuentasPorPagarBalance.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarBalance.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarBalance.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarBalance.Location = new System.Drawing.Point(266, 214);
            this._txtCuentasPorPagarBalance.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this._txtCuentasPorPagarBalance.Name = "_txtCuentasPorPagarBalance";
            this._txtCuentasPorPagarBalance.NumericPrecision = 50;
            this._txtCuentasPorPagarBalance.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarBalance.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarBalance.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._txtCuentasPorPagarBalance.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorPagarBalance.TabIndex = 138;
            this._txtCuentasPorPagarBalance.Text = "0.00";
            this._txtCuentasPorPagarBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarBalance.ZeroIsValid = true;
            // 
            // txtCuentasPorPagarBalance
            // 
            this.txtCuentasPorPagarBalance.AllowNegative = true;
            this.txtCuentasPorPagarBalance.AutoSelectText = true;
            this.txtCuentasPorPagarBalance.AutoTab = true;
            this.txtCuentasPorPagarBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarBalance.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarBalance.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarBalance.Location = new System.Drawing.Point(153, 214);
            this.txtCuentasPorPagarBalance.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCuentasPorPagarBalance.Name = "txtCuentasPorPagarBalance";
            this.txtCuentasPorPagarBalance.NumericPrecision = 50;
            this.txtCuentasPorPagarBalance.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarBalance.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarBalance.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuentasPorPagarBalance.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorPagarBalance.TabIndex = 137;
            this.txtCuentasPorPagarBalance.Text = "0.00";
            this.txtCuentasPorPagarBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarBalance.ZeroIsValid = true;
            // 
            // __txtCuentasPorPagarRetencionesLiquidaciones
            // 
            this.__txtCuentasPorPagarRetencionesLiquidaciones.AllowNegative = true;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.AutoSelectText = true;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.AutoTab = true;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.Location = new System.Drawing.Point(522, 110);
            this.__txtCuentasPorPagarRetencionesLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarRetencionesLiquidaciones.Name = "__txtCuentasPorPagarRetencionesLiquidaciones";
            this.__txtCuentasPorPagarRetencionesLiquidaciones.NumericPrecision = 50;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarRetencionesLiquidaciones.Size = new System.Drawing.Size(79, 20);
            this.__txtCuentasPorPagarRetencionesLiquidaciones.TabIndex = 132;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.Text = "0.00";
            this.__txtCuentasPorPagarRetencionesLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarRetencionesLiquidaciones.ZeroIsValid = true;
            // 
            // __txtCuentasPorPagarRetencionesFacturas
            // 
            this.__txtCuentasPorPagarRetencionesFacturas.AllowNegative = true;
            this.__txtCuentasPorPagarRetencionesFacturas.AutoSelectText = true;
            this.__txtCuentasPorPagarRetencionesFacturas.AutoTab = true;
            this.__txtCuentasPorPagarRetencionesFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarRetencionesFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarRetencionesFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarRetencionesFacturas.Location = new System.Drawing.Point(522, 84);
            this.__txtCuentasPorPagarRetencionesFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarRetencionesFacturas.Name = "__txtCuentasPorPagarRetencionesFacturas";
            this.__txtCuentasPorPagarRetencionesFacturas.NumericPrecision = 50;
            this.__txtCuentasPorPagarRetencionesFacturas.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarRetencionesFacturas.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarRetencionesFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarRetencionesFacturas.Size = new System.Drawing.Size(79, 20);
            this.__txtCuentasPorPagarRetencionesFacturas.TabIndex = 129;
            this.__txtCuentasPorPagarRetencionesFacturas.Text = "0.00";
            this.__txtCuentasPorPagarRetencionesFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarRetencionesFacturas.ZeroIsValid = true;
            // 
            // __txtCuentasPorPagarRetencionesCompras
            // 
            this.__txtCuentasPorPagarRetencionesCompras.AllowNegative = true;
            this.__txtCuentasPorPagarRetencionesCompras.AutoSelectText = true;
            this.__txtCuentasPorPagarRetencionesCompras.AutoTab = true;
            this.__txtCuentasPorPagarRetencionesCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarRetencionesCompras.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarRetencionesCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarRetencionesCompras.Location = new System.Drawing.Point(522, 58);
            this.__txtCuentasPorPagarRetencionesCompras.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarRetencionesCompras.Name = "__txtCuentasPorPagarRetencionesCompras";
            this.__txtCuentasPorPagarRetencionesCompras.NumericPrecision = 50;
            this.__txtCuentasPorPagarRetencionesCompras.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarRetencionesCompras.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarRetencionesCompras.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarRetencionesCompras.Size = new System.Drawing.Size(79, 20);
            this.__txtCuentasPorPagarRetencionesCompras.TabIndex = 128;
            this.__txtCuentasPorPagarRetencionesCompras.Text = "0.00";
            this.__txtCuentasPorPagarRetencionesCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarRetencionesCompras.ZeroIsValid = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(537, 38);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(55, 13);
            this.label41.TabIndex = 126;
            this.label41.Text = "Ret. Dif.";
            // 
            // txtCuentasPorPagarRetencionesLiquidaciones
            // 
            this.txtCuentasPorPagarRetencionesLiquidaciones.AllowNegative = true;
            this.txtCuentasPorPagarRetencionesLiquidaciones.AutoSelectText = true;
            this.txtCuentasPorPagarRetencionesLiquidaciones.AutoTab = true;
            this.txtCuentasPorPagarRetencionesLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarRetencionesLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarRetencionesLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarRetencionesLiquidaciones.Location = new System.Drawing.Point(378, 110);
            this.txtCuentasPorPagarRetencionesLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCuentasPorPagarRetencionesLiquidaciones.Name = "txtCuentasPorPagarRetencionesLiquidaciones";
            this.txtCuentasPorPagarRetencionesLiquidaciones.NumericPrecision = 50;
            this.txtCuentasPorPagarRetencionesLiquidaciones.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarRetencionesLiquidaciones.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarRetencionesLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuentasPorPagarRetencionesLiquidaciones.Size = new System.Drawing.Size(65, 20);
            this.txtCuentasPorPagarRetencionesLiquidaciones.TabIndex = 124;
            this.txtCuentasPorPagarRetencionesLiquidaciones.Text = "0.00";
            this.txtCuentasPorPagarRetencionesLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarRetencionesLiquidaciones.ZeroIsValid = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(375, 38);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(76, 13);
            this.label40.TabIndex = 118;
            this.label40.Text = "Ret. Módulo";
            // 
            // txtCuentasPorPagarRetencionesCompras
            // 
            this.txtCuentasPorPagarRetencionesCompras.AllowNegative = true;
            this.txtCuentasPorPagarRetencionesCompras.AutoSelectText = true;
            this.txtCuentasPorPagarRetencionesCompras.AutoTab = true;
            this.txtCuentasPorPagarRetencionesCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarRetencionesCompras.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarRetencionesCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarRetencionesCompras.Location = new System.Drawing.Point(378, 58);
            this.txtCuentasPorPagarRetencionesCompras.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCuentasPorPagarRetencionesCompras.Name = "txtCuentasPorPagarRetencionesCompras";
            this.txtCuentasPorPagarRetencionesCompras.NumericPrecision = 50;
            this.txtCuentasPorPagarRetencionesCompras.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarRetencionesCompras.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarRetencionesCompras.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuentasPorPagarRetencionesCompras.Size = new System.Drawing.Size(65, 20);
            this.txtCuentasPorPagarRetencionesCompras.TabIndex = 120;
            this.txtCuentasPorPagarRetencionesCompras.Text = "0.00";
            this.txtCuentasPorPagarRetencionesCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarRetencionesCompras.ZeroIsValid = true;
            // 
            // txtCuentasPorPagarRetencionesFacturas
            // 
            this.txtCuentasPorPagarRetencionesFacturas.AllowNegative = true;
            this.txtCuentasPorPagarRetencionesFacturas.AutoSelectText = true;
            this.txtCuentasPorPagarRetencionesFacturas.AutoTab = true;
            this.txtCuentasPorPagarRetencionesFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarRetencionesFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarRetencionesFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarRetencionesFacturas.Location = new System.Drawing.Point(378, 84);
            this.txtCuentasPorPagarRetencionesFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCuentasPorPagarRetencionesFacturas.Name = "txtCuentasPorPagarRetencionesFacturas";
            this.txtCuentasPorPagarRetencionesFacturas.NumericPrecision = 50;
            this.txtCuentasPorPagarRetencionesFacturas.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarRetencionesFacturas.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarRetencionesFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuentasPorPagarRetencionesFacturas.Size = new System.Drawing.Size(65, 20);
            this.txtCuentasPorPagarRetencionesFacturas.TabIndex = 121;
            this.txtCuentasPorPagarRetencionesFacturas.Text = "0.00";
            this.txtCuentasPorPagarRetencionesFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarRetencionesFacturas.ZeroIsValid = true;
            // 
            // _txtCuentasPorPagarRetencionesLiquidaciones
            // 
            this._txtCuentasPorPagarRetencionesLiquidaciones.AllowNegative = true;
            this._txtCuentasPorPagarRetencionesLiquidaciones.AutoSelectText = true;
            this._txtCuentasPorPagarRetencionesLiquidaciones.AutoTab = true;
            this._txtCuentasPorPagarRetencionesLiquidaciones.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarRetencionesLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarRetencionesLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarRetencionesLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarRetencionesLiquidaciones.Location = new System.Drawing.Point(450, 110);
            this._txtCuentasPorPagarRetencionesLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this._txtCuentasPorPagarRetencionesLiquidaciones.Name = "_txtCuentasPorPagarRetencionesLiquidaciones";
            this._txtCuentasPorPagarRetencionesLiquidaciones.NumericPrecision = 50;
            this._txtCuentasPorPagarRetencionesLiquidaciones.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarRetencionesLiquidaciones.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarRetencionesLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._txtCuentasPorPagarRetencionesLiquidaciones.Size = new System.Drawing.Size(66, 20);
            this._txtCuentasPorPagarRetencionesLiquidaciones.TabIndex = 116;
            this._txtCuentasPorPagarRetencionesLiquidaciones.Text = "0.00";
            this._txtCuentasPorPagarRetencionesLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarRetencionesLiquidaciones.ZeroIsValid = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(456, 38);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 110;
            this.label39.Text = "Ret. Cont.";
            // 
            // _txtCuentasPorPagarRetencionesFacturas
            // 
            this._txtCuentasPorPagarRetencionesFacturas.AllowNegative = true;
            this._txtCuentasPorPagarRetencionesFacturas.AutoSelectText = true;
            this._txtCuentasPorPagarRetencionesFacturas.AutoTab = true;
            this._txtCuentasPorPagarRetencionesFacturas.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarRetencionesFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarRetencionesFacturas.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarRetencionesFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarRetencionesFacturas.Location = new System.Drawing.Point(450, 84);
            this._txtCuentasPorPagarRetencionesFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this._txtCuentasPorPagarRetencionesFacturas.Name = "_txtCuentasPorPagarRetencionesFacturas";
            this._txtCuentasPorPagarRetencionesFacturas.NumericPrecision = 50;
            this._txtCuentasPorPagarRetencionesFacturas.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarRetencionesFacturas.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarRetencionesFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._txtCuentasPorPagarRetencionesFacturas.Size = new System.Drawing.Size(66, 20);
            this._txtCuentasPorPagarRetencionesFacturas.TabIndex = 113;
            this._txtCuentasPorPagarRetencionesFacturas.Text = "0.00";
            this._txtCuentasPorPagarRetencionesFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarRetencionesFacturas.ZeroIsValid = true;
            // 
            // _txtCuentasPorPagarRetencionesCompras
            // 
            this._txtCuentasPorPagarRetencionesCompras.AllowNegative = true;
            this._txtCuentasPorPagarRetencionesCompras.AutoSelectText = true;
            this._txtCuentasPorPagarRetencionesCompras.AutoTab = true;
            this._txtCuentasPorPagarRetencionesCompras.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarRetencionesCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarRetencionesCompras.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarRetencionesCompras.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarRetencionesCompras.Location = new System.Drawing.Point(450, 58);
            this._txtCuentasPorPagarRetencionesCompras.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this._txtCuentasPorPagarRetencionesCompras.Name = "_txtCuentasPorPagarRetencionesCompras";
            this._txtCuentasPorPagarRetencionesCompras.NumericPrecision = 50;
            this._txtCuentasPorPagarRetencionesCompras.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarRetencionesCompras.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarRetencionesCompras.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._txtCuentasPorPagarRetencionesCompras.Size = new System.Drawing.Size(66, 20);
            this._txtCuentasPorPagarRetencionesCompras.TabIndex = 112;
            this._txtCuentasPorPagarRetencionesCompras.Text = "0.00";
            this._txtCuentasPorPagarRetencionesCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarRetencionesCompras.ZeroIsValid = true;
            // 
            // __txtCuentasPorPagarLiquidaciones
            // 
            this.__txtCuentasPorPagarLiquidaciones.AllowNegative = true;
            this.__txtCuentasPorPagarLiquidaciones.AutoSelectText = true;
            this.__txtCuentasPorPagarLiquidaciones.AutoTab = true;
            this.__txtCuentasPorPagarLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarLiquidaciones.Location = new System.Drawing.Point(607, 110);
            this.__txtCuentasPorPagarLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarLiquidaciones.Name = "__txtCuentasPorPagarLiquidaciones";
            this.__txtCuentasPorPagarLiquidaciones.NumericPrecision = 50;
            this.__txtCuentasPorPagarLiquidaciones.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarLiquidaciones.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorPagarLiquidaciones.TabIndex = 108;
            this.__txtCuentasPorPagarLiquidaciones.Text = "0.00";
            this.__txtCuentasPorPagarLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarLiquidaciones.ZeroIsValid = true;
            // 
            // _txtCuentasPorPagarLiquidaciones
            // 
            this._txtCuentasPorPagarLiquidaciones.AllowNegative = true;
            this._txtCuentasPorPagarLiquidaciones.AutoSelectText = true;
            this._txtCuentasPorPagarLiquidaciones.AutoTab = true;
            this._txtCuentasPorPagarLiquidaciones.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarLiquidaciones.Location = new System.Drawing.Point(266, 110);
            this._txtCuentasPorPagarLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this._txtCuentasPorPagarLiquidaciones.Name = "_txtCuentasPorPagarLiquidaciones";
            this._txtCuentasPorPagarLiquidaciones.NumericPrecision = 50;
            this._txtCuentasPorPagarLiquidaciones.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarLiquidaciones.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._txtCuentasPorPagarLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorPagarLiquidaciones.TabIndex = 107;
            this._txtCuentasPorPagarLiquidaciones.Text = "0.00";
            this._txtCuentasPorPagarLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarLiquidaciones.ZeroIsValid = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(7, 113);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(129, 13);
            this.label38.TabIndex = 106;
            this.label38.Text = "Liquidaciones de Compra:";
            // 
            // txtCuentasPorPagarLiquidaciones
            // 
            this.txtCuentasPorPagarLiquidaciones.AllowNegative = true;
            this.txtCuentasPorPagarLiquidaciones.AutoSelectText = true;
            this.txtCuentasPorPagarLiquidaciones.AutoTab = true;
            this.txtCuentasPorPagarLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarLiquidaciones.Location = new System.Drawing.Point(153, 110);
            this.txtCuentasPorPagarLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCuentasPorPagarLiquidaciones.Name = "txtCuentasPorPagarLiquidaciones";
            this.txtCuentasPorPagarLiquidaciones.NumericPrecision = 50;
            this.txtCuentasPorPagarLiquidaciones.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarLiquidaciones.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuentasPorPagarLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorPagarLiquidaciones.TabIndex = 105;
            this.txtCuentasPorPagarLiquidaciones.Text = "0.00";
            this.txtCuentasPorPagarLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarLiquidaciones.ZeroIsValid = true;
            // 
            // __txtCuentasPorPagarNotasDebito
            // 
            this.__txtCuentasPorPagarNotasDebito.AllowNegative = true;
            this.__txtCuentasPorPagarNotasDebito.AutoSelectText = true;
            this.__txtCuentasPorPagarNotasDebito.AutoTab = true;
            this.__txtCuentasPorPagarNotasDebito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarNotasDebito.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarNotasDebito.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarNotasDebito.Location = new System.Drawing.Point(607, 188);
            this.__txtCuentasPorPagarNotasDebito.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarNotasDebito.Name = "__txtCuentasPorPagarNotasDebito";
            this.__txtCuentasPorPagarNotasDebito.NumericPrecision = 50;
            this.__txtCuentasPorPagarNotasDebito.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarNotasDebito.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarNotasDebito.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarNotasDebito.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorPagarNotasDebito.TabIndex = 104;
            this.__txtCuentasPorPagarNotasDebito.Text = "0.00";
            this.__txtCuentasPorPagarNotasDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarNotasDebito.ZeroIsValid = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(7, 191);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(87, 13);
            this.label29.TabIndex = 103;
            this.label29.Text = "Notas de Débito:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(7, 35);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(67, 13);
            this.label30.TabIndex = 79;
            this.label30.Text = "Saldo Inicial:";
            // 
            // _txtCuentasPorPagarNotasDebito
            // 
            this._txtCuentasPorPagarNotasDebito.AllowNegative = true;
            this._txtCuentasPorPagarNotasDebito.AutoSelectText = true;
            this._txtCuentasPorPagarNotasDebito.AutoTab = true;
            this._txtCuentasPorPagarNotasDebito.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarNotasDebito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarNotasDebito.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarNotasDebito.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarNotasDebito.Location = new System.Drawing.Point(266, 188);
            this._txtCuentasPorPagarNotasDebito.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this._txtCuentasPorPagarNotasDebito.Name = "_txtCuentasPorPagarNotasDebito";
            this._txtCuentasPorPagarNotasDebito.NumericPrecision = 50;
            this._txtCuentasPorPagarNotasDebito.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarNotasDebito.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarNotasDebito.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._txtCuentasPorPagarNotasDebito.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorPagarNotasDebito.TabIndex = 102;
            this._txtCuentasPorPagarNotasDebito.Text = "0.00";
            this._txtCuentasPorPagarNotasDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarNotasDebito.ZeroIsValid = true;
            // 
            // txtCuentasPorPagarSaldoInicial
            // 
            this.txtCuentasPorPagarSaldoInicial.AllowNegative = true;
            this.txtCuentasPorPagarSaldoInicial.AutoSelectText = true;
            this.txtCuentasPorPagarSaldoInicial.AutoTab = true;
            this.txtCuentasPorPagarSaldoInicial.BackColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarSaldoInicial.Location = new System.Drawing.Point(154, 32);
            this.txtCuentasPorPagarSaldoInicial.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCuentasPorPagarSaldoInicial.Name = "txtCuentasPorPagarSaldoInicial";
            this.txtCuentasPorPagarSaldoInicial.NumericPrecision = 50;
            this.txtCuentasPorPagarSaldoInicial.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarSaldoInicial.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarSaldoInicial.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuentasPorPagarSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorPagarSaldoInicial.TabIndex = 78;
            this.txtCuentasPorPagarSaldoInicial.Text = "0.00";
            this.txtCuentasPorPagarSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarSaldoInicial.ZeroIsValid = true;
            // 
            // txtCuentasPorPagarNotasDebito
            // 
            this.txtCuentasPorPagarNotasDebito.AllowNegative = true;
            this.txtCuentasPorPagarNotasDebito.AutoSelectText = true;
            this.txtCuentasPorPagarNotasDebito.AutoTab = true;
            this.txtCuentasPorPagarNotasDebito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarNotasDebito.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarNotasDebito.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarNotasDebito.Location = new System.Drawing.Point(153, 188);
            this.txtCuentasPorPagarNotasDebito.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCuentasPorPagarNotasDebito.Name = "txtCuentasPorPagarNotasDebito";
            this.txtCuentasPorPagarNotasDebito.NumericPrecision = 50;
            this.txtCuentasPorPagarNotasDebito.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarNotasDebito.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarNotasDebito.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCuentasPorPagarNotasDebito.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorPagarNotasDebito.TabIndex = 101;
            this.txtCuentasPorPagarNotasDebito.Text = "0.00";
            this.txtCuentasPorPagarNotasDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarNotasDebito.ZeroIsValid = true;
            // 
            // _txtCuentasPorPagarSaldoInicial
            // 
            this._txtCuentasPorPagarSaldoInicial.AllowNegative = true;
            this._txtCuentasPorPagarSaldoInicial.AutoSelectText = true;
            this._txtCuentasPorPagarSaldoInicial.AutoTab = true;
            this._txtCuentasPorPagarSaldoInicial.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarSaldoInicial.Location = new System.Drawing.Point(266, 32);
            this._txtCuentasPorPagarSaldoInicial.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this._txtCuentasPorPagarSaldoInicial.Name = "_txtCuentasPorPagarSaldoInicial";
            this._txtCuentasPorPagarSaldoInicial.NumericPrecision = 50;
            this._txtCuentasPorPagarSaldoInicial.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarSaldoInicial.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarSaldoInicial.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._txtCuentasPorPagarSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorPagarSaldoInicial.TabIndex = 80;
            this._txtCuentasPorPagarSaldoInicial.Text = "0.00";
            this._txtCuentasPorPagarSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarSaldoInicial.ZeroIsValid = true;
            // 
            // __txtCuentasPorPagarNotasVenta
            // 
            this.__txtCuentasPorPagarNotasVenta.AllowNegative = true;
            this.__txtCuentasPorPagarNotasVenta.AutoSelectText = true;
            this.__txtCuentasPorPagarNotasVenta.AutoTab = true;
            this.__txtCuentasPorPagarNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarNotasVenta.Location = new System.Drawing.Point(607, 136);
            this.__txtCuentasPorPagarNotasVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarNotasVenta.Name = "__txtCuentasPorPagarNotasVenta";
            this.__txtCuentasPorPagarNotasVenta.NumericPrecision = 50;
            this.__txtCuentasPorPagarNotasVenta.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarNotasVenta.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarNotasVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorPagarNotasVenta.TabIndex = 100;
            this.__txtCuentasPorPagarNotasVenta.Text = "0.00";
            this.__txtCuentasPorPagarNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarNotasVenta.ZeroIsValid = true;
            // 
            // __txtCuentasPorPagarSaldoInicial
            // 
            this.__txtCuentasPorPagarSaldoInicial.AllowNegative = true;
            this.__txtCuentasPorPagarSaldoInicial.AutoSelectText = true;
            this.__txtCuentasPorPagarSaldoInicial.AutoTab = true;
            this.__txtCuentasPorPagarSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarSaldoInicial.Location = new System.Drawing.Point(607, 32);
            this.__txtCuentasPorPagarSaldoInicial.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarSaldoInicial.Name = "__txtCuentasPorPagarSaldoInicial";
            this.__txtCuentasPorPagarSaldoInicial.NumericPrecision = 50;
            this.__txtCuentasPorPagarSaldoInicial.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarSaldoInicial.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarSaldoInicial.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorPagarSaldoInicial.TabIndex = 81;
            this.__txtCuentasPorPagarSaldoInicial.Text = "0.00";
            this.__txtCuentasPorPagarSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarSaldoInicial.ZeroIsValid = true;
            // 
            // __txtCuentasPorPagarFacturas
            // 
            this.__txtCuentasPorPagarFacturas.AllowNegative = true;
            this.__txtCuentasPorPagarFacturas.AutoSelectText = true;
            this.__txtCuentasPorPagarFacturas.AutoTab = true;
            this.__txtCuentasPorPagarFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarFacturas.Location = new System.Drawing.Point(607, 84);
            this.__txtCuentasPorPagarFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarFacturas.Name = "__txtCuentasPorPagarFacturas";
            this.__txtCuentasPorPagarFacturas.NumericPrecision = 50;
            this.__txtCuentasPorPagarFacturas.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarFacturas.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarFacturas.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorPagarFacturas.TabIndex = 99;
            this.__txtCuentasPorPagarFacturas.Text = "0.00";
            this.__txtCuentasPorPagarFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarFacturas.ZeroIsValid = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(170, 12);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(77, 13);
            this.label31.TabIndex = 82;
            this.label31.Text = "Documentos";
            // 
            // __txtCuentasPorPagarCompras
            // 
            this.__txtCuentasPorPagarCompras.AllowNegative = true;
            this.__txtCuentasPorPagarCompras.AutoSelectText = true;
            this.__txtCuentasPorPagarCompras.AutoTab = true;
            this.__txtCuentasPorPagarCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarCompras.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarCompras.Location = new System.Drawing.Point(607, 58);
            this.__txtCuentasPorPagarCompras.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtCuentasPorPagarCompras.Name = "__txtCuentasPorPagarCompras";
            this.__txtCuentasPorPagarCompras.NumericPrecision = 50;
            this.__txtCuentasPorPagarCompras.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarCompras.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarCompras.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtCuentasPorPagarCompras.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorPagarCompras.TabIndex = 98;
            this.__txtCuentasPorPagarCompras.Text = "0.00";
            this.__txtCuentasPorPagarCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarCompras.ZeroIsValid = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(273, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(93, 13);
            this.label32.TabIndex = 83;
            this.label32.Text = "Contabilización";
            // 
            // __txtCuentasPorPagarNotasCredito
            // 
            this.__txtCuentasPorPagarNotasCredito.AllowNegative = true;
            this.__txtCuentasPorPagarNotasCredito.AutoSelectText = true;
            this.__txtCuentasPorPagarNotasCredito.AutoTab = true;
            this.__txtCuentasPorPagarNotasCredito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorPagarNotasCredito.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarNotasCredito.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorPagarNotasCredito.Location = new System.Drawing.Point(607, 162);
            this.__txtCuentasPorPagarNotasCredito.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
        }
    }
}
