namespace Ixmezo.Winforms.Sistema
{
    public partial class frmAnalisisDatos : Ixmezo.Winforms.Formularios.Maestro
    {
        private void InitializeComponentPart3()
        {
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(189, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 13);
            this.label17.TabIndex = 44;
            this.label17.Text = "Documentos";
            this.txtInventarioSaldoInicial.AllowNegative = true;
            this.txtInventarioSaldoInicial.AutoSelectText = true;
            this.txtInventarioSaldoInicial.AutoTab = true;
            this.txtInventarioSaldoInicial.BackColor = System.Drawing.Color.White;
            this.txtInventarioSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioSaldoInicial.Location = new System.Drawing.Point(174, 29);
            this.txtInventarioSaldoInicial.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioSaldoInicial.Name = "txtInventarioSaldoInicial";
            this.txtInventarioSaldoInicial.NumericPrecision = 50;
            this.txtInventarioSaldoInicial.NumericScaleOnFocus = 2;
            this.txtInventarioSaldoInicial.NumericScaleOnLostFocus = 2;
            this.txtInventarioSaldoInicial.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioSaldoInicial.TabIndex = 0;
            this.txtInventarioSaldoInicial.Text = "0.00";
            this.txtInventarioSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioSaldoInicial.ZeroIsValid = true;
            this.__txtInventarioComprasNotasVenta.AllowNegative = true;
            this.__txtInventarioComprasNotasVenta.AutoSelectText = true;
            this.__txtInventarioComprasNotasVenta.AutoTab = true;
            this.__txtInventarioComprasNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioComprasNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioComprasNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioComprasNotasVenta.Location = new System.Drawing.Point(739, 133);
            this.__txtInventarioComprasNotasVenta.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioComprasNotasVenta.Name = "__txtInventarioComprasNotasVenta";
            this.__txtInventarioComprasNotasVenta.NumericPrecision = 50;
            this.__txtInventarioComprasNotasVenta.NumericScaleOnFocus = 2;
            this.__txtInventarioComprasNotasVenta.NumericScaleOnLostFocus = 2;
            this.__txtInventarioComprasNotasVenta.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioComprasNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioComprasNotasVenta.TabIndex = 43;
            this.__txtInventarioComprasNotasVenta.Text = "0.00";
            this.__txtInventarioComprasNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioComprasNotasVenta.ZeroIsValid = true;
            this.txtInventarioBalance.AllowNegative = true;
            this.txtInventarioBalance.AutoSelectText = true;
            this.txtInventarioBalance.AutoTab = true;
            this.txtInventarioBalance.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioBalance.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioBalance.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioBalance.Location = new System.Drawing.Point(174, 289);
            this.txtInventarioBalance.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioBalance.Name = "txtInventarioBalance";
            this.txtInventarioBalance.NumericPrecision = 50;
            this.txtInventarioBalance.NumericScaleOnFocus = 2;
            this.txtInventarioBalance.NumericScaleOnLostFocus = 2;
            this.txtInventarioBalance.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioBalance.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioBalance.TabIndex = 2;
            this.txtInventarioBalance.Text = "0.00";
            this.txtInventarioBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioBalance.ZeroIsValid = true;
            this.__txtInventarioComprasLiquidaciones.AllowNegative = true;
            this.__txtInventarioComprasLiquidaciones.AutoSelectText = true;
            this.__txtInventarioComprasLiquidaciones.AutoTab = true;
            this.__txtInventarioComprasLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioComprasLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioComprasLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioComprasLiquidaciones.Location = new System.Drawing.Point(739, 107);
            this.__txtInventarioComprasLiquidaciones.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioComprasLiquidaciones.Name = "__txtInventarioComprasLiquidaciones";
            this.__txtInventarioComprasLiquidaciones.NumericPrecision = 50;
            this.__txtInventarioComprasLiquidaciones.NumericScaleOnFocus = 2;
            this.__txtInventarioComprasLiquidaciones.NumericScaleOnLostFocus = 2;
            this.__txtInventarioComprasLiquidaciones.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioComprasLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioComprasLiquidaciones.TabIndex = 42;
            this.__txtInventarioComprasLiquidaciones.Text = "0.00";
            this.__txtInventarioComprasLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioComprasLiquidaciones.ZeroIsValid = true;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(28, 292);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Balance:";
            this.__txtInventarioComprasFacturas.AllowNegative = true;
            this.__txtInventarioComprasFacturas.AutoSelectText = true;
            this.__txtInventarioComprasFacturas.AutoTab = true;
            this.__txtInventarioComprasFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioComprasFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioComprasFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioComprasFacturas.Location = new System.Drawing.Point(739, 81);
            this.__txtInventarioComprasFacturas.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioComprasFacturas.Name = "__txtInventarioComprasFacturas";
            this.__txtInventarioComprasFacturas.NumericPrecision = 50;
            this.__txtInventarioComprasFacturas.NumericScaleOnFocus = 2;
            this.__txtInventarioComprasFacturas.NumericScaleOnLostFocus = 2;
            this.__txtInventarioComprasFacturas.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioComprasFacturas.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioComprasFacturas.TabIndex = 41;
            this.__txtInventarioComprasFacturas.Text = "0.00";
            this.__txtInventarioComprasFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioComprasFacturas.ZeroIsValid = true;
            this._txtInventarioSaldoInicial.AllowNegative = true;
            this._txtInventarioSaldoInicial.AutoSelectText = true;
            this._txtInventarioSaldoInicial.AutoTab = true;
            this._txtInventarioSaldoInicial.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioSaldoInicial.Location = new System.Drawing.Point(626, 29);
            this._txtInventarioSaldoInicial.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioSaldoInicial.Name = "_txtInventarioSaldoInicial";
            this._txtInventarioSaldoInicial.NumericPrecision = 50;
            this._txtInventarioSaldoInicial.NumericScaleOnFocus = 2;
            this._txtInventarioSaldoInicial.NumericScaleOnLostFocus = 2;
            this._txtInventarioSaldoInicial.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioSaldoInicial.TabIndex = 4;
            this._txtInventarioSaldoInicial.Text = "0.00";
            this._txtInventarioSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioSaldoInicial.ZeroIsValid = true;
            this.__txtInventarioNotasCreditoVenta.AllowNegative = true;
            this.__txtInventarioNotasCreditoVenta.AutoSelectText = true;
            this.__txtInventarioNotasCreditoVenta.AutoTab = true;
            this.__txtInventarioNotasCreditoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioNotasCreditoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioNotasCreditoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioNotasCreditoVenta.Location = new System.Drawing.Point(739, 263);
            this.__txtInventarioNotasCreditoVenta.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioNotasCreditoVenta.Name = "__txtInventarioNotasCreditoVenta";
            this.__txtInventarioNotasCreditoVenta.NumericPrecision = 50;
            this.__txtInventarioNotasCreditoVenta.NumericScaleOnFocus = 2;
            this.__txtInventarioNotasCreditoVenta.NumericScaleOnLostFocus = 2;
            this.__txtInventarioNotasCreditoVenta.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioNotasCreditoVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioNotasCreditoVenta.TabIndex = 40;
            this.__txtInventarioNotasCreditoVenta.Text = "0.00";
            this.__txtInventarioNotasCreditoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioNotasCreditoVenta.ZeroIsValid = true;
            this.txtInventarioCompras.AllowNegative = true;
            this.txtInventarioCompras.AutoSelectText = true;
            this.txtInventarioCompras.AutoTab = true;
            this.txtInventarioCompras.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioCompras.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioCompras.Location = new System.Drawing.Point(174, 55);
            this.txtInventarioCompras.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioCompras.Name = "txtInventarioCompras";
            this.txtInventarioCompras.NumericPrecision = 50;
            this.txtInventarioCompras.NumericScaleOnFocus = 2;
            this.txtInventarioCompras.NumericScaleOnLostFocus = 2;
            this.txtInventarioCompras.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioCompras.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioCompras.TabIndex = 5;
            this.txtInventarioCompras.Text = "0.00";
            this.txtInventarioCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioCompras.ZeroIsValid = true;
            this.__txtInventarioCostoVenta.AllowNegative = true;
            this.__txtInventarioCostoVenta.AutoSelectText = true;
            this.__txtInventarioCostoVenta.AutoTab = true;
            this.__txtInventarioCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioCostoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioCostoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioCostoVenta.Location = new System.Drawing.Point(739, 237);
            this.__txtInventarioCostoVenta.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioCostoVenta.Name = "__txtInventarioCostoVenta";
            this.__txtInventarioCostoVenta.NumericPrecision = 50;
            this.__txtInventarioCostoVenta.NumericScaleOnFocus = 2;
            this.__txtInventarioCostoVenta.NumericScaleOnLostFocus = 2;
            this.__txtInventarioCostoVenta.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioCostoVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioCostoVenta.TabIndex = 39;
            this.__txtInventarioCostoVenta.Text = "0.00";
            this.__txtInventarioCostoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioCostoVenta.ZeroIsValid = true;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(28, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Compras Inventario:";
            this.__txtInventarioBalance.AllowNegative = true;
            this.__txtInventarioBalance.AutoSelectText = true;
            this.__txtInventarioBalance.AutoTab = true;
            this.__txtInventarioBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioBalance.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioBalance.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioBalance.Location = new System.Drawing.Point(739, 289);
            this.__txtInventarioBalance.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioBalance.Name = "__txtInventarioBalance";
            this.__txtInventarioBalance.NumericPrecision = 50;
            this.__txtInventarioBalance.NumericScaleOnFocus = 2;
            this.__txtInventarioBalance.NumericScaleOnLostFocus = 2;
            this.__txtInventarioBalance.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioBalance.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioBalance.TabIndex = 38;
            this.__txtInventarioBalance.Text = "0.00";
            this.__txtInventarioBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioBalance.ZeroIsValid = true;
            this._txtInventarioCompras.AllowNegative = true;
            this._txtInventarioCompras.AutoSelectText = true;
            this._txtInventarioCompras.AutoTab = true;
            this._txtInventarioCompras.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioCompras.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioCompras.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioCompras.Location = new System.Drawing.Point(626, 55);
            this._txtInventarioCompras.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioCompras.Name = "_txtInventarioCompras";
            this._txtInventarioCompras.NumericPrecision = 50;
            this._txtInventarioCompras.NumericScaleOnFocus = 2;
            this._txtInventarioCompras.NumericScaleOnLostFocus = 2;
            this._txtInventarioCompras.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioCompras.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioCompras.TabIndex = 7;
            this._txtInventarioCompras.Text = "0.00";
            this._txtInventarioCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioCompras.ZeroIsValid = true;
            this.__txtInventarioOtrosEgresos.AllowNegative = true;
            this.__txtInventarioOtrosEgresos.AutoSelectText = true;
            this.__txtInventarioOtrosEgresos.AutoTab = true;
            this.__txtInventarioOtrosEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioOtrosEgresos.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioOtrosEgresos.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioOtrosEgresos.Location = new System.Drawing.Point(739, 211);
            this.__txtInventarioOtrosEgresos.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioOtrosEgresos.Name = "__txtInventarioOtrosEgresos";
            this.__txtInventarioOtrosEgresos.NumericPrecision = 50;
            this.__txtInventarioOtrosEgresos.NumericScaleOnFocus = 2;
            this.__txtInventarioOtrosEgresos.NumericScaleOnLostFocus = 2;
            this.__txtInventarioOtrosEgresos.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioOtrosEgresos.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioOtrosEgresos.TabIndex = 37;
            this.__txtInventarioOtrosEgresos.Text = "0.00";
            this.__txtInventarioOtrosEgresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioOtrosEgresos.ZeroIsValid = true;
            this.txtInventarioNotasCreditoCompra.AllowNegative = true;
            this.txtInventarioNotasCreditoCompra.AutoSelectText = true;
            this.txtInventarioNotasCreditoCompra.AutoTab = true;
            this.txtInventarioNotasCreditoCompra.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioNotasCreditoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioNotasCreditoCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioNotasCreditoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioNotasCreditoCompra.Location = new System.Drawing.Point(174, 159);
            this.txtInventarioNotasCreditoCompra.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioNotasCreditoCompra.Name = "txtInventarioNotasCreditoCompra";
            this.txtInventarioNotasCreditoCompra.NumericPrecision = 50;
            this.txtInventarioNotasCreditoCompra.NumericScaleOnFocus = 2;
            this.txtInventarioNotasCreditoCompra.NumericScaleOnLostFocus = 2;
            this.txtInventarioNotasCreditoCompra.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioNotasCreditoCompra.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioNotasCreditoCompra.TabIndex = 8;
            this.txtInventarioNotasCreditoCompra.Text = "0.00";
            this.txtInventarioNotasCreditoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioNotasCreditoCompra.ZeroIsValid = true;
            this.__txtInventarioOtrosIngresos.AllowNegative = true;
            this.__txtInventarioOtrosIngresos.AutoSelectText = true;
            this.__txtInventarioOtrosIngresos.AutoTab = true;
            this.__txtInventarioOtrosIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioOtrosIngresos.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioOtrosIngresos.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioOtrosIngresos.Location = new System.Drawing.Point(739, 185);
            this.__txtInventarioOtrosIngresos.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioOtrosIngresos.Name = "__txtInventarioOtrosIngresos";
            this.__txtInventarioOtrosIngresos.NumericPrecision = 50;
            this.__txtInventarioOtrosIngresos.NumericScaleOnFocus = 2;
            this.__txtInventarioOtrosIngresos.NumericScaleOnLostFocus = 2;
            this.__txtInventarioOtrosIngresos.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioOtrosIngresos.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioOtrosIngresos.TabIndex = 36;
            this.__txtInventarioOtrosIngresos.Text = "0.00";
            this.__txtInventarioOtrosIngresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioOtrosIngresos.ZeroIsValid = true;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(28, 188);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Otros Ingresos:";
            this.__txtInventarioNotasCreditoCompra.AllowNegative = true;
            this.__txtInventarioNotasCreditoCompra.AutoSelectText = true;
            this.__txtInventarioNotasCreditoCompra.AutoTab = true;
            this.__txtInventarioNotasCreditoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioNotasCreditoCompra.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioNotasCreditoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioNotasCreditoCompra.Location = new System.Drawing.Point(739, 159);
            this.__txtInventarioNotasCreditoCompra.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioNotasCreditoCompra.Name = "__txtInventarioNotasCreditoCompra";
            this.__txtInventarioNotasCreditoCompra.NumericPrecision = 50;
            this.__txtInventarioNotasCreditoCompra.NumericScaleOnFocus = 2;
            this.__txtInventarioNotasCreditoCompra.NumericScaleOnLostFocus = 2;
            this.__txtInventarioNotasCreditoCompra.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioNotasCreditoCompra.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioNotasCreditoCompra.TabIndex = 35;
            this.__txtInventarioNotasCreditoCompra.Text = "0.00";
            this.__txtInventarioNotasCreditoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioNotasCreditoCompra.ZeroIsValid = true;
            this._txtInventarioNotasCreditoCompra.AllowNegative = true;
            this._txtInventarioNotasCreditoCompra.AutoSelectText = true;
            this._txtInventarioNotasCreditoCompra.AutoTab = true;
            this._txtInventarioNotasCreditoCompra.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioNotasCreditoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioNotasCreditoCompra.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioNotasCreditoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioNotasCreditoCompra.Location = new System.Drawing.Point(626, 159);
            this._txtInventarioNotasCreditoCompra.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioNotasCreditoCompra.Name = "_txtInventarioNotasCreditoCompra";
            this._txtInventarioNotasCreditoCompra.NumericPrecision = 50;
            this._txtInventarioNotasCreditoCompra.NumericScaleOnFocus = 2;
            this._txtInventarioNotasCreditoCompra.NumericScaleOnLostFocus = 2;
            this._txtInventarioNotasCreditoCompra.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioNotasCreditoCompra.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioNotasCreditoCompra.TabIndex = 10;
            this._txtInventarioNotasCreditoCompra.Text = "0.00";
            this._txtInventarioNotasCreditoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioNotasCreditoCompra.ZeroIsValid = true;
            this.__txtInventarioCompras.AllowNegative = true;
            this.__txtInventarioCompras.AutoSelectText = true;
            this.__txtInventarioCompras.AutoTab = true;
            this.__txtInventarioCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioCompras.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioCompras.Location = new System.Drawing.Point(739, 55);
            this.__txtInventarioCompras.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioCompras.Name = "__txtInventarioCompras";
            this.__txtInventarioCompras.NumericPrecision = 50;
            this.__txtInventarioCompras.NumericScaleOnFocus = 2;
            this.__txtInventarioCompras.NumericScaleOnLostFocus = 2;
            this.__txtInventarioCompras.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioCompras.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioCompras.TabIndex = 34;
            this.__txtInventarioCompras.Text = "0.00";
            this.__txtInventarioCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioCompras.ZeroIsValid = true;
            this.txtInventarioOtrosIngresos.AllowNegative = true;
            this.txtInventarioOtrosIngresos.AutoSelectText = true;
            this.txtInventarioOtrosIngresos.AutoTab = true;
            this.txtInventarioOtrosIngresos.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioOtrosIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioOtrosIngresos.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosIngresos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosIngresos.Location = new System.Drawing.Point(174, 185);
            this.txtInventarioOtrosIngresos.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioOtrosIngresos.Name = "txtInventarioOtrosIngresos";
            this.txtInventarioOtrosIngresos.NumericPrecision = 50;
            this.txtInventarioOtrosIngresos.NumericScaleOnFocus = 2;
            this.txtInventarioOtrosIngresos.NumericScaleOnLostFocus = 2;
            this.txtInventarioOtrosIngresos.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioOtrosIngresos.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioOtrosIngresos.TabIndex = 11;
            this.txtInventarioOtrosIngresos.Text = "0.00";
            this.txtInventarioOtrosIngresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioOtrosIngresos.ZeroIsValid = true;
            this.__txtInventarioSaldoInicial.AllowNegative = true;
            this.__txtInventarioSaldoInicial.AutoSelectText = true;
            this.__txtInventarioSaldoInicial.AutoTab = true;
            this.__txtInventarioSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioSaldoInicial.Location = new System.Drawing.Point(739, 29);
            this.__txtInventarioSaldoInicial.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.__txtInventarioSaldoInicial.Name = "__txtInventarioSaldoInicial";
            this.__txtInventarioSaldoInicial.NumericPrecision = 50;
            this.__txtInventarioSaldoInicial.NumericScaleOnFocus = 2;
            this.__txtInventarioSaldoInicial.NumericScaleOnLostFocus = 2;
            this.__txtInventarioSaldoInicial.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.__txtInventarioSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioSaldoInicial.TabIndex = 33;
            this.__txtInventarioSaldoInicial.Text = "0.00";
            this.__txtInventarioSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioSaldoInicial.ZeroIsValid = true;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(28, 214);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Otros Egresos:";
            this._txtInventarioComprasNotasVenta.AllowNegative = true;
            this._txtInventarioComprasNotasVenta.AutoSelectText = true;
            this._txtInventarioComprasNotasVenta.AutoTab = true;
            this._txtInventarioComprasNotasVenta.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioComprasNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioComprasNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioComprasNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioComprasNotasVenta.Location = new System.Drawing.Point(626, 133);
            this._txtInventarioComprasNotasVenta.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioComprasNotasVenta.Name = "_txtInventarioComprasNotasVenta";
            this._txtInventarioComprasNotasVenta.NumericPrecision = 50;
            this._txtInventarioComprasNotasVenta.NumericScaleOnFocus = 2;
            this._txtInventarioComprasNotasVenta.NumericScaleOnLostFocus = 2;
            this._txtInventarioComprasNotasVenta.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioComprasNotasVenta.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioComprasNotasVenta.TabIndex = 32;
            this._txtInventarioComprasNotasVenta.Text = "0.00";
            this._txtInventarioComprasNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioComprasNotasVenta.ZeroIsValid = true;
            this._txtInventarioOtrosIngresos.AllowNegative = true;
            this._txtInventarioOtrosIngresos.AutoSelectText = true;
            this._txtInventarioOtrosIngresos.AutoTab = true;
            this._txtInventarioOtrosIngresos.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioOtrosIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioOtrosIngresos.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioOtrosIngresos.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioOtrosIngresos.Location = new System.Drawing.Point(626, 185);
            this._txtInventarioOtrosIngresos.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioOtrosIngresos.Name = "_txtInventarioOtrosIngresos";
            this._txtInventarioOtrosIngresos.NumericPrecision = 50;
            this._txtInventarioOtrosIngresos.NumericScaleOnFocus = 2;
            this._txtInventarioOtrosIngresos.NumericScaleOnLostFocus = 2;
            this._txtInventarioOtrosIngresos.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioOtrosIngresos.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioOtrosIngresos.TabIndex = 13;
            this._txtInventarioOtrosIngresos.Text = "0.00";
            this._txtInventarioOtrosIngresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioOtrosIngresos.ZeroIsValid = true;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(28, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "Notas de Venta:";
            this.txtInventarioOtrosEgresos.AllowNegative = true;
            this.txtInventarioOtrosEgresos.AutoSelectText = true;
            this.txtInventarioOtrosEgresos.AutoTab = true;
            this.txtInventarioOtrosEgresos.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioOtrosEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioOtrosEgresos.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosEgresos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosEgresos.Location = new System.Drawing.Point(174, 211);
            this.txtInventarioOtrosEgresos.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioOtrosEgresos.Name = "txtInventarioOtrosEgresos";
            this.txtInventarioOtrosEgresos.NumericPrecision = 50;
            this.txtInventarioOtrosEgresos.NumericScaleOnFocus = 2;
            this.txtInventarioOtrosEgresos.NumericScaleOnLostFocus = 2;
            this.txtInventarioOtrosEgresos.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioOtrosEgresos.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioOtrosEgresos.TabIndex = 14;
            this.txtInventarioOtrosEgresos.Text = "0.00";
            this.txtInventarioOtrosEgresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioOtrosEgresos.ZeroIsValid = true;
            this.txtInventarioComprasNotasVenta.AllowNegative = true;
            this.txtInventarioComprasNotasVenta.AutoSelectText = true;
            this.txtInventarioComprasNotasVenta.AutoTab = true;
            this.txtInventarioComprasNotasVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioComprasNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioComprasNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasNotasVenta.Location = new System.Drawing.Point(174, 133);
            this.txtInventarioComprasNotasVenta.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioComprasNotasVenta.Name = "txtInventarioComprasNotasVenta";
            this.txtInventarioComprasNotasVenta.NumericPrecision = 50;
            this.txtInventarioComprasNotasVenta.NumericScaleOnFocus = 2;
            this.txtInventarioComprasNotasVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioComprasNotasVenta.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioComprasNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioComprasNotasVenta.TabIndex = 30;
            this.txtInventarioComprasNotasVenta.Text = "0.00";
            this.txtInventarioComprasNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioComprasNotasVenta.ZeroIsValid = true;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(28, 240);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Costo de Venta:";
            this._txtInventarioComprasLiquidaciones.AllowNegative = true;
            this._txtInventarioComprasLiquidaciones.AutoSelectText = true;
            this._txtInventarioComprasLiquidaciones.AutoTab = true;
            this._txtInventarioComprasLiquidaciones.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioComprasLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioComprasLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioComprasLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioComprasLiquidaciones.Location = new System.Drawing.Point(626, 107);
            this._txtInventarioComprasLiquidaciones.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioComprasLiquidaciones.Name = "_txtInventarioComprasLiquidaciones";
            this._txtInventarioComprasLiquidaciones.NumericPrecision = 50;
            this._txtInventarioComprasLiquidaciones.NumericScaleOnFocus = 2;
            this._txtInventarioComprasLiquidaciones.NumericScaleOnLostFocus = 2;
            this._txtInventarioComprasLiquidaciones.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioComprasLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioComprasLiquidaciones.TabIndex = 29;
            this._txtInventarioComprasLiquidaciones.Text = "0.00";
            this._txtInventarioComprasLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioComprasLiquidaciones.ZeroIsValid = true;
            this._txtInventarioOtrosEgresos.AllowNegative = true;
            this._txtInventarioOtrosEgresos.AutoSelectText = true;
            this._txtInventarioOtrosEgresos.AutoTab = true;
            this._txtInventarioOtrosEgresos.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioOtrosEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioOtrosEgresos.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioOtrosEgresos.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioOtrosEgresos.Location = new System.Drawing.Point(626, 211);
            this._txtInventarioOtrosEgresos.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioOtrosEgresos.Name = "_txtInventarioOtrosEgresos";
            this._txtInventarioOtrosEgresos.NumericPrecision = 50;
            this._txtInventarioOtrosEgresos.NumericScaleOnFocus = 2;
            this._txtInventarioOtrosEgresos.NumericScaleOnLostFocus = 2;
            this._txtInventarioOtrosEgresos.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioOtrosEgresos.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioOtrosEgresos.TabIndex = 16;
            this._txtInventarioOtrosEgresos.Text = "0.00";
            this._txtInventarioOtrosEgresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioOtrosEgresos.ZeroIsValid = true;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(28, 110);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Liquidaciones:";
            this._txtInventarioBalance.AllowNegative = true;
            this._txtInventarioBalance.AutoSelectText = true;
            this._txtInventarioBalance.AutoTab = true;
            this._txtInventarioBalance.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioBalance.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioBalance.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioBalance.Location = new System.Drawing.Point(626, 289);
            this._txtInventarioBalance.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioBalance.Name = "_txtInventarioBalance";
            this._txtInventarioBalance.NumericPrecision = 50;
            this._txtInventarioBalance.NumericScaleOnFocus = 2;
            this._txtInventarioBalance.NumericScaleOnLostFocus = 2;
            this._txtInventarioBalance.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioBalance.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioBalance.TabIndex = 17;
            this._txtInventarioBalance.Text = "0.00";
            this._txtInventarioBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioBalance.ZeroIsValid = true;
            this.txtInventarioComprasLiquidaciones.AllowNegative = true;
            this.txtInventarioComprasLiquidaciones.AutoSelectText = true;
            this.txtInventarioComprasLiquidaciones.AutoTab = true;
            this.txtInventarioComprasLiquidaciones.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioComprasLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioComprasLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasLiquidaciones.Location = new System.Drawing.Point(174, 107);
            this.txtInventarioComprasLiquidaciones.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioComprasLiquidaciones.Name = "txtInventarioComprasLiquidaciones";
            this.txtInventarioComprasLiquidaciones.NumericPrecision = 50;
            this.txtInventarioComprasLiquidaciones.NumericScaleOnFocus = 2;
            this.txtInventarioComprasLiquidaciones.NumericScaleOnLostFocus = 2;
            this.txtInventarioComprasLiquidaciones.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioComprasLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioComprasLiquidaciones.TabIndex = 27;
            this.txtInventarioComprasLiquidaciones.Text = "0.00";
            this.txtInventarioComprasLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioComprasLiquidaciones.ZeroIsValid = true;
            this.txtInventarioCostoVenta.AllowNegative = true;
            this.txtInventarioCostoVenta.AutoSelectText = true;
            this.txtInventarioCostoVenta.AutoTab = true;
            this.txtInventarioCostoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioCostoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioCostoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioCostoVenta.Location = new System.Drawing.Point(174, 237);
            this.txtInventarioCostoVenta.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioCostoVenta.Name = "txtInventarioCostoVenta";
            this.txtInventarioCostoVenta.NumericPrecision = 50;
            this.txtInventarioCostoVenta.NumericScaleOnFocus = 2;
            this.txtInventarioCostoVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioCostoVenta.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioCostoVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioCostoVenta.TabIndex = 18;
            this.txtInventarioCostoVenta.Text = "0.00";
            this.txtInventarioCostoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioCostoVenta.ZeroIsValid = true;
            this._txtInventarioComprasFacturas.AllowNegative = true;
            this._txtInventarioComprasFacturas.AutoSelectText = true;
            this._txtInventarioComprasFacturas.AutoTab = true;
            this._txtInventarioComprasFacturas.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioComprasFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioComprasFacturas.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioComprasFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioComprasFacturas.Location = new System.Drawing.Point(626, 81);
            this._txtInventarioComprasFacturas.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioComprasFacturas.Name = "_txtInventarioComprasFacturas";
            this._txtInventarioComprasFacturas.NumericPrecision = 50;
            this._txtInventarioComprasFacturas.NumericScaleOnFocus = 2;
            this._txtInventarioComprasFacturas.NumericScaleOnLostFocus = 2;
            this._txtInventarioComprasFacturas.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioComprasFacturas.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioComprasFacturas.TabIndex = 26;
            this._txtInventarioComprasFacturas.Text = "0.00";
            this._txtInventarioComprasFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioComprasFacturas.ZeroIsValid = true;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(28, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(128, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Notas de Crédito Compra:";
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(28, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Facturas:";
            this._txtInventarioCostoVenta.AllowNegative = true;
            this._txtInventarioCostoVenta.AutoSelectText = true;
            this._txtInventarioCostoVenta.AutoTab = true;
            this._txtInventarioCostoVenta.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioCostoVenta.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioCostoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioCostoVenta.Location = new System.Drawing.Point(626, 237);
            this._txtInventarioCostoVenta.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioCostoVenta.Name = "_txtInventarioCostoVenta";
            this._txtInventarioCostoVenta.NumericPrecision = 50;
            this._txtInventarioCostoVenta.NumericScaleOnFocus = 2;
            this._txtInventarioCostoVenta.NumericScaleOnLostFocus = 2;
            this._txtInventarioCostoVenta.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioCostoVenta.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioCostoVenta.TabIndex = 20;
            this._txtInventarioCostoVenta.Text = "0.00";
            this._txtInventarioCostoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioCostoVenta.ZeroIsValid = true;
            this.txtInventarioComprasFacturas.AllowNegative = true;
            this.txtInventarioComprasFacturas.AutoSelectText = true;
            this.txtInventarioComprasFacturas.AutoTab = true;
            this.txtInventarioComprasFacturas.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioComprasFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioComprasFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioComprasFacturas.Location = new System.Drawing.Point(174, 81);
            this.txtInventarioComprasFacturas.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioComprasFacturas.Name = "txtInventarioComprasFacturas";
            this.txtInventarioComprasFacturas.NumericPrecision = 50;
            this.txtInventarioComprasFacturas.NumericScaleOnFocus = 2;
            this.txtInventarioComprasFacturas.NumericScaleOnLostFocus = 2;
            this.txtInventarioComprasFacturas.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioComprasFacturas.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioComprasFacturas.TabIndex = 24;
            this.txtInventarioComprasFacturas.Text = "0.00";
            this.txtInventarioComprasFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioComprasFacturas.ZeroIsValid = true;
            this.txtInventarioNotasCreditoVenta.AllowNegative = true;
            this.txtInventarioNotasCreditoVenta.AutoSelectText = true;
            this.txtInventarioNotasCreditoVenta.AutoTab = true;
            this.txtInventarioNotasCreditoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioNotasCreditoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioNotasCreditoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioNotasCreditoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioNotasCreditoVenta.Location = new System.Drawing.Point(174, 263);
            this.txtInventarioNotasCreditoVenta.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this.txtInventarioNotasCreditoVenta.Name = "txtInventarioNotasCreditoVenta";
            this.txtInventarioNotasCreditoVenta.NumericPrecision = 50;
            this.txtInventarioNotasCreditoVenta.NumericScaleOnFocus = 2;
            this.txtInventarioNotasCreditoVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioNotasCreditoVenta.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this.txtInventarioNotasCreditoVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioNotasCreditoVenta.TabIndex = 21;
            this.txtInventarioNotasCreditoVenta.Text = "0.00";
            this.txtInventarioNotasCreditoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioNotasCreditoVenta.ZeroIsValid = true;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(28, 266);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Notas de Crédito Venta:";
            this._txtInventarioNotasCreditoVenta.AllowNegative = true;
            this._txtInventarioNotasCreditoVenta.AutoSelectText = true;
            this._txtInventarioNotasCreditoVenta.AutoTab = true;
            this._txtInventarioNotasCreditoVenta.BackColor = System.Drawing.SystemColors.Info;
            this._txtInventarioNotasCreditoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtInventarioNotasCreditoVenta.EnterFocusColor = System.Drawing.Color.White;
            this._txtInventarioNotasCreditoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this._txtInventarioNotasCreditoVenta.Location = new System.Drawing.Point(626, 263);
            this._txtInventarioNotasCreditoVenta.Monto = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            this._txtInventarioNotasCreditoVenta.Name = "_txtInventarioNotasCreditoVenta";
            this._txtInventarioNotasCreditoVenta.NumericPrecision = 50;
            this._txtInventarioNotasCreditoVenta.NumericScaleOnFocus = 2;
            this._txtInventarioNotasCreditoVenta.NumericScaleOnLostFocus = 2;
            this._txtInventarioNotasCreditoVenta.NumericValue = ((object)(new decimal(new int[] {
                    0,
                    0,
                    0,
                    0})));
            this._txtInventarioNotasCreditoVenta.Size = new System.Drawing.Size(107, 20);
            this._txtInventarioNotasCreditoVenta.TabIndex = 22;
            this._txtInventarioNotasCreditoVenta.Text = "0.00";
            this._txtInventarioNotasCreditoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtInventarioNotasCreditoVenta.ZeroIsValid = true;
            this.tabPage6.Controls.Add(this.tabControl3);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
        }
    }
}
