namespace Ixmezo.Winforms.Sistema
{
    partial class frmAnalisisDatos : Formularios.Maestro
    {
        private void InitializeComponentPart2()
        {
            // 
            // txtInventarioOtrosEgresosOp
            // 
            this.txtInventarioOtrosEgresosOp.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioOtrosEgresosOp.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioOtrosEgresosOp.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosEgresosOp.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioOtrosEgresosOp.Location = new System.Drawing.Point(174, 359);
            this.txtInventarioOtrosEgresosOp.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioOtrosEgresosOp.Name = "txtInventarioOtrosEgresosOp";
            this.txtInventarioOtrosEgresosOp.NumericPrecision = 50;
            this.txtInventarioOtrosEgresosOp.NumericScaleOnFocus = 2;
            this.txtInventarioOtrosEgresosOp.NumericScaleOnLostFocus = 2;
            this.txtInventarioOtrosEgresosOp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioOtrosEgresosOp.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioOtrosEgresosOp.TabIndex = 85;
            this.txtInventarioOtrosEgresosOp.Text = "0.00";
            this.txtInventarioOtrosEgresosOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioOtrosEgresosOp.Visible = false;
            this.txtInventarioOtrosEgresosOp.ZeroIsValid = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(404, 9);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(110, 13);
            this.label50.TabIndex = 80;
            this.label50.Text = "Kardex Anticipado";
            // 
            // txtInventarioKardexAnticipadoCompras
            // 
            this.txtInventarioKardexAnticipadoCompras.AllowNegative = true;
            this.txtInventarioKardexAnticipadoCompras.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoCompras.AutoTab = true;
            this.txtInventarioKardexAnticipadoCompras.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoCompras.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoCompras.Location = new System.Drawing.Point(400, 55);
            this.txtInventarioKardexAnticipadoCompras.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoCompras.Name = "txtInventarioKardexAnticipadoCompras";
            this.txtInventarioKardexAnticipadoCompras.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoCompras.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoCompras.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoCompras.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoCompras.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoCompras.TabIndex = 71;
            this.txtInventarioKardexAnticipadoCompras.Text = "0.00";
            this.txtInventarioKardexAnticipadoCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoCompras.ZeroIsValid = true;
            // 
            // txtInventarioKardexAnticipadoNotasCreditoCompra
            // 
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.AllowNegative = true;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.AutoTab = true;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.Location = new System.Drawing.Point(400, 159);
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.Name = "txtInventarioKardexAnticipadoNotasCreditoCompra";
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.TabIndex = 72;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.Text = "0.00";
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoNotasCreditoCompra.ZeroIsValid = true;
            // 
            // txtInventarioKardexAnticipadoOtrosIngresos
            // 
            this.txtInventarioKardexAnticipadoOtrosIngresos.AllowNegative = true;
            this.txtInventarioKardexAnticipadoOtrosIngresos.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoOtrosIngresos.AutoTab = true;
            this.txtInventarioKardexAnticipadoOtrosIngresos.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoOtrosIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoOtrosIngresos.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoOtrosIngresos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoOtrosIngresos.Location = new System.Drawing.Point(400, 185);
            this.txtInventarioKardexAnticipadoOtrosIngresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoOtrosIngresos.Name = "txtInventarioKardexAnticipadoOtrosIngresos";
            this.txtInventarioKardexAnticipadoOtrosIngresos.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoOtrosIngresos.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoOtrosIngresos.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoOtrosIngresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoOtrosIngresos.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoOtrosIngresos.TabIndex = 73;
            this.txtInventarioKardexAnticipadoOtrosIngresos.Text = "0.00";
            this.txtInventarioKardexAnticipadoOtrosIngresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoOtrosIngresos.ZeroIsValid = true;
            // 
            // txtInventarioKardexAnticipadoOtrosEgresos
            // 
            this.txtInventarioKardexAnticipadoOtrosEgresos.AllowNegative = true;
            this.txtInventarioKardexAnticipadoOtrosEgresos.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoOtrosEgresos.AutoTab = true;
            this.txtInventarioKardexAnticipadoOtrosEgresos.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoOtrosEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoOtrosEgresos.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoOtrosEgresos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoOtrosEgresos.Location = new System.Drawing.Point(400, 211);
            this.txtInventarioKardexAnticipadoOtrosEgresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoOtrosEgresos.Name = "txtInventarioKardexAnticipadoOtrosEgresos";
            this.txtInventarioKardexAnticipadoOtrosEgresos.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoOtrosEgresos.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoOtrosEgresos.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoOtrosEgresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoOtrosEgresos.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoOtrosEgresos.TabIndex = 74;
            this.txtInventarioKardexAnticipadoOtrosEgresos.Text = "0.00";
            this.txtInventarioKardexAnticipadoOtrosEgresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoOtrosEgresos.ZeroIsValid = true;
            // 
            // txtInventarioKardexAnticipadoComprasNotasVenta
            // 
            this.txtInventarioKardexAnticipadoComprasNotasVenta.AllowNegative = true;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.AutoTab = true;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.Location = new System.Drawing.Point(400, 133);
            this.txtInventarioKardexAnticipadoComprasNotasVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoComprasNotasVenta.Name = "txtInventarioKardexAnticipadoComprasNotasVenta";
            this.txtInventarioKardexAnticipadoComprasNotasVenta.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoComprasNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoComprasNotasVenta.TabIndex = 79;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.Text = "0.00";
            this.txtInventarioKardexAnticipadoComprasNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoComprasNotasVenta.ZeroIsValid = true;
            // 
            // txtInventarioKardexAnticipadoComprasLiquidaciones
            // 
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.AllowNegative = true;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.AutoTab = true;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.Location = new System.Drawing.Point(400, 107);
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.Name = "txtInventarioKardexAnticipadoComprasLiquidaciones";
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.TabIndex = 78;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.Text = "0.00";
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoComprasLiquidaciones.ZeroIsValid = true;
            // 
            // txtInventarioKardexAnticipadoCostoVenta
            // 
            this.txtInventarioKardexAnticipadoCostoVenta.AllowNegative = true;
            this.txtInventarioKardexAnticipadoCostoVenta.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoCostoVenta.AutoTab = true;
            this.txtInventarioKardexAnticipadoCostoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoCostoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoCostoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoCostoVenta.Location = new System.Drawing.Point(400, 237);
            this.txtInventarioKardexAnticipadoCostoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoCostoVenta.Name = "txtInventarioKardexAnticipadoCostoVenta";
            this.txtInventarioKardexAnticipadoCostoVenta.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoCostoVenta.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoCostoVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoCostoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoCostoVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoCostoVenta.TabIndex = 75;
            this.txtInventarioKardexAnticipadoCostoVenta.Text = "0.00";
            this.txtInventarioKardexAnticipadoCostoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoCostoVenta.ZeroIsValid = true;
            // 
            // txtInventarioKardexAnticipadoComprasFacturas
            // 
            this.txtInventarioKardexAnticipadoComprasFacturas.AllowNegative = true;
            this.txtInventarioKardexAnticipadoComprasFacturas.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoComprasFacturas.AutoTab = true;
            this.txtInventarioKardexAnticipadoComprasFacturas.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoComprasFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoComprasFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoComprasFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoComprasFacturas.Location = new System.Drawing.Point(400, 81);
            this.txtInventarioKardexAnticipadoComprasFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoComprasFacturas.Name = "txtInventarioKardexAnticipadoComprasFacturas";
            this.txtInventarioKardexAnticipadoComprasFacturas.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoComprasFacturas.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoComprasFacturas.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoComprasFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoComprasFacturas.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoComprasFacturas.TabIndex = 77;
            this.txtInventarioKardexAnticipadoComprasFacturas.Text = "0.00";
            this.txtInventarioKardexAnticipadoComprasFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoComprasFacturas.ZeroIsValid = true;
            // 
            // txtInventarioKardexAnticipadoNotasCreditoVenta
            // 
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.AllowNegative = true;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.AutoSelectText = true;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.AutoTab = true;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.Location = new System.Drawing.Point(400, 263);
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.Name = "txtInventarioKardexAnticipadoNotasCreditoVenta";
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.NumericPrecision = 50;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.NumericScaleOnFocus = 2;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.TabIndex = 76;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.Text = "0.00";
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexAnticipadoNotasCreditoVenta.ZeroIsValid = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(526, 9);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(94, 13);
            this.label49.TabIndex = 70;
            this.label49.Text = "Kardex Diferido";
            // 
            // txtInventarioKardexDiferidoCompras
            // 
            this.txtInventarioKardexDiferidoCompras.AllowNegative = true;
            this.txtInventarioKardexDiferidoCompras.AutoSelectText = true;
            this.txtInventarioKardexDiferidoCompras.AutoTab = true;
            this.txtInventarioKardexDiferidoCompras.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoCompras.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoCompras.Location = new System.Drawing.Point(513, 55);
            this.txtInventarioKardexDiferidoCompras.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoCompras.Name = "txtInventarioKardexDiferidoCompras";
            this.txtInventarioKardexDiferidoCompras.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoCompras.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoCompras.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoCompras.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoCompras.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoCompras.TabIndex = 61;
            this.txtInventarioKardexDiferidoCompras.Text = "0.00";
            this.txtInventarioKardexDiferidoCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoCompras.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoNotasCreditoCompra
            // 
            this.txtInventarioKardexDiferidoNotasCreditoCompra.AllowNegative = true;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.AutoSelectText = true;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.AutoTab = true;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.Location = new System.Drawing.Point(513, 159);
            this.txtInventarioKardexDiferidoNotasCreditoCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoNotasCreditoCompra.Name = "txtInventarioKardexDiferidoNotasCreditoCompra";
            this.txtInventarioKardexDiferidoNotasCreditoCompra.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoNotasCreditoCompra.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoNotasCreditoCompra.TabIndex = 62;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.Text = "0.00";
            this.txtInventarioKardexDiferidoNotasCreditoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoNotasCreditoCompra.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoOtrosIngresos
            // 
            this.txtInventarioKardexDiferidoOtrosIngresos.AllowNegative = true;
            this.txtInventarioKardexDiferidoOtrosIngresos.AutoSelectText = true;
            this.txtInventarioKardexDiferidoOtrosIngresos.AutoTab = true;
            this.txtInventarioKardexDiferidoOtrosIngresos.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoOtrosIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoOtrosIngresos.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoOtrosIngresos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoOtrosIngresos.Location = new System.Drawing.Point(513, 185);
            this.txtInventarioKardexDiferidoOtrosIngresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoOtrosIngresos.Name = "txtInventarioKardexDiferidoOtrosIngresos";
            this.txtInventarioKardexDiferidoOtrosIngresos.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoOtrosIngresos.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoOtrosIngresos.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoOtrosIngresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoOtrosIngresos.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoOtrosIngresos.TabIndex = 63;
            this.txtInventarioKardexDiferidoOtrosIngresos.Text = "0.00";
            this.txtInventarioKardexDiferidoOtrosIngresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoOtrosIngresos.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoOtrosEgresos
            // 
            this.txtInventarioKardexDiferidoOtrosEgresos.AllowNegative = true;
            this.txtInventarioKardexDiferidoOtrosEgresos.AutoSelectText = true;
            this.txtInventarioKardexDiferidoOtrosEgresos.AutoTab = true;
            this.txtInventarioKardexDiferidoOtrosEgresos.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoOtrosEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoOtrosEgresos.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoOtrosEgresos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoOtrosEgresos.Location = new System.Drawing.Point(513, 211);
            this.txtInventarioKardexDiferidoOtrosEgresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoOtrosEgresos.Name = "txtInventarioKardexDiferidoOtrosEgresos";
            this.txtInventarioKardexDiferidoOtrosEgresos.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoOtrosEgresos.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoOtrosEgresos.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoOtrosEgresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoOtrosEgresos.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoOtrosEgresos.TabIndex = 64;
            this.txtInventarioKardexDiferidoOtrosEgresos.Text = "0.00";
            this.txtInventarioKardexDiferidoOtrosEgresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoOtrosEgresos.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoComprasNotasVenta
            // 
            this.txtInventarioKardexDiferidoComprasNotasVenta.AllowNegative = true;
            this.txtInventarioKardexDiferidoComprasNotasVenta.AutoSelectText = true;
            this.txtInventarioKardexDiferidoComprasNotasVenta.AutoTab = true;
            this.txtInventarioKardexDiferidoComprasNotasVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoComprasNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoComprasNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoComprasNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoComprasNotasVenta.Location = new System.Drawing.Point(513, 133);
            this.txtInventarioKardexDiferidoComprasNotasVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoComprasNotasVenta.Name = "txtInventarioKardexDiferidoComprasNotasVenta";
            this.txtInventarioKardexDiferidoComprasNotasVenta.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoComprasNotasVenta.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoComprasNotasVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoComprasNotasVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoComprasNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoComprasNotasVenta.TabIndex = 69;
            this.txtInventarioKardexDiferidoComprasNotasVenta.Text = "0.00";
            this.txtInventarioKardexDiferidoComprasNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoComprasNotasVenta.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoComprasLiquidaciones
            // 
            this.txtInventarioKardexDiferidoComprasLiquidaciones.AllowNegative = true;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.AutoSelectText = true;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.AutoTab = true;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.Location = new System.Drawing.Point(513, 107);
            this.txtInventarioKardexDiferidoComprasLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoComprasLiquidaciones.Name = "txtInventarioKardexDiferidoComprasLiquidaciones";
            this.txtInventarioKardexDiferidoComprasLiquidaciones.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoComprasLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoComprasLiquidaciones.TabIndex = 68;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.Text = "0.00";
            this.txtInventarioKardexDiferidoComprasLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoComprasLiquidaciones.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoCostoVenta
            // 
            this.txtInventarioKardexDiferidoCostoVenta.AllowNegative = true;
            this.txtInventarioKardexDiferidoCostoVenta.AutoSelectText = true;
            this.txtInventarioKardexDiferidoCostoVenta.AutoTab = true;
            this.txtInventarioKardexDiferidoCostoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoCostoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoCostoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoCostoVenta.Location = new System.Drawing.Point(513, 237);
            this.txtInventarioKardexDiferidoCostoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoCostoVenta.Name = "txtInventarioKardexDiferidoCostoVenta";
            this.txtInventarioKardexDiferidoCostoVenta.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoCostoVenta.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoCostoVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoCostoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoCostoVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoCostoVenta.TabIndex = 65;
            this.txtInventarioKardexDiferidoCostoVenta.Text = "0.00";
            this.txtInventarioKardexDiferidoCostoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoCostoVenta.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoComprasFacturas
            // 
            this.txtInventarioKardexDiferidoComprasFacturas.AllowNegative = true;
            this.txtInventarioKardexDiferidoComprasFacturas.AutoSelectText = true;
            this.txtInventarioKardexDiferidoComprasFacturas.AutoTab = true;
            this.txtInventarioKardexDiferidoComprasFacturas.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoComprasFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoComprasFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoComprasFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoComprasFacturas.Location = new System.Drawing.Point(513, 81);
            this.txtInventarioKardexDiferidoComprasFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoComprasFacturas.Name = "txtInventarioKardexDiferidoComprasFacturas";
            this.txtInventarioKardexDiferidoComprasFacturas.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoComprasFacturas.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoComprasFacturas.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoComprasFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoComprasFacturas.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoComprasFacturas.TabIndex = 67;
            this.txtInventarioKardexDiferidoComprasFacturas.Text = "0.00";
            this.txtInventarioKardexDiferidoComprasFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoComprasFacturas.ZeroIsValid = true;
            // 
            // txtInventarioKardexDiferidoNotasCreditoVenta
            // 
            this.txtInventarioKardexDiferidoNotasCreditoVenta.AllowNegative = true;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.AutoSelectText = true;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.AutoTab = true;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.Location = new System.Drawing.Point(513, 263);
            this.txtInventarioKardexDiferidoNotasCreditoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtInventarioKardexDiferidoNotasCreditoVenta.Name = "txtInventarioKardexDiferidoNotasCreditoVenta";
            this.txtInventarioKardexDiferidoNotasCreditoVenta.NumericPrecision = 50;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.NumericScaleOnFocus = 2;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.NumericScaleOnLostFocus = 2;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventarioKardexDiferidoNotasCreditoVenta.Size = new System.Drawing.Size(107, 20);
            this.txtInventarioKardexDiferidoNotasCreditoVenta.TabIndex = 66;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.Text = "0.00";
            this.txtInventarioKardexDiferidoNotasCreditoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInventarioKardexDiferidoNotasCreditoVenta.ZeroIsValid = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(284, 9);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(114, 13);
            this.label43.TabIndex = 58;
            this.label43.Text = "Diferencias Kardex";
            // 
            // __txtInventarioKardexSaldoInicial
            // 
            this.__txtInventarioKardexSaldoInicial.AllowNegative = true;
            this.__txtInventarioKardexSaldoInicial.AutoSelectText = true;
            this.__txtInventarioKardexSaldoInicial.AutoTab = true;
            this.__txtInventarioKardexSaldoInicial.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexSaldoInicial.Location = new System.Drawing.Point(287, 29);
            this.__txtInventarioKardexSaldoInicial.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexSaldoInicial.Name = "__txtInventarioKardexSaldoInicial";
            this.__txtInventarioKardexSaldoInicial.NumericPrecision = 50;
            this.__txtInventarioKardexSaldoInicial.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexSaldoInicial.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexSaldoInicial.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexSaldoInicial.TabIndex = 47;
            this.__txtInventarioKardexSaldoInicial.Text = "0.00";
            this.__txtInventarioKardexSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexSaldoInicial.Visible = false;
            this.__txtInventarioKardexSaldoInicial.ZeroIsValid = true;
            // 
            // __txtInventarioKardexBalance
            // 
            this.__txtInventarioKardexBalance.AllowNegative = true;
            this.__txtInventarioKardexBalance.AutoSelectText = true;
            this.__txtInventarioKardexBalance.AutoTab = true;
            this.__txtInventarioKardexBalance.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexBalance.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexBalance.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexBalance.Location = new System.Drawing.Point(287, 289);
            this.__txtInventarioKardexBalance.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexBalance.Name = "__txtInventarioKardexBalance";
            this.__txtInventarioKardexBalance.NumericPrecision = 50;
            this.__txtInventarioKardexBalance.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexBalance.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexBalance.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexBalance.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexBalance.TabIndex = 48;
            this.__txtInventarioKardexBalance.Text = "0.00";
            this.__txtInventarioKardexBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexBalance.Visible = false;
            this.__txtInventarioKardexBalance.ZeroIsValid = true;
            // 
            // __txtInventarioKardexCompras
            // 
            this.__txtInventarioKardexCompras.AllowNegative = true;
            this.__txtInventarioKardexCompras.AutoSelectText = true;
            this.__txtInventarioKardexCompras.AutoTab = true;
            this.__txtInventarioKardexCompras.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexCompras.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexCompras.Location = new System.Drawing.Point(287, 55);
            this.__txtInventarioKardexCompras.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexCompras.Name = "__txtInventarioKardexCompras";
            this.__txtInventarioKardexCompras.NumericPrecision = 50;
            this.__txtInventarioKardexCompras.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexCompras.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexCompras.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexCompras.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexCompras.TabIndex = 49;
            this.__txtInventarioKardexCompras.Text = "0.00";
            this.__txtInventarioKardexCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexCompras.ZeroIsValid = true;
            // 
            // __txtInventarioKardexNotasCreditoCompra
            // 
            this.__txtInventarioKardexNotasCreditoCompra.AllowNegative = true;
            this.__txtInventarioKardexNotasCreditoCompra.AutoSelectText = true;
            this.__txtInventarioKardexNotasCreditoCompra.AutoTab = true;
            this.__txtInventarioKardexNotasCreditoCompra.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexNotasCreditoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexNotasCreditoCompra.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexNotasCreditoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexNotasCreditoCompra.Location = new System.Drawing.Point(287, 159);
            this.__txtInventarioKardexNotasCreditoCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexNotasCreditoCompra.Name = "__txtInventarioKardexNotasCreditoCompra";
            this.__txtInventarioKardexNotasCreditoCompra.NumericPrecision = 50;
            this.__txtInventarioKardexNotasCreditoCompra.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexNotasCreditoCompra.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexNotasCreditoCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexNotasCreditoCompra.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexNotasCreditoCompra.TabIndex = 50;
            this.__txtInventarioKardexNotasCreditoCompra.Text = "0.00";
            this.__txtInventarioKardexNotasCreditoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexNotasCreditoCompra.ZeroIsValid = true;
            // 
            // __txtInventarioKardexOtrosIngresos
            // 
            this.__txtInventarioKardexOtrosIngresos.AllowNegative = true;
            this.__txtInventarioKardexOtrosIngresos.AutoSelectText = true;
            this.__txtInventarioKardexOtrosIngresos.AutoTab = true;
            this.__txtInventarioKardexOtrosIngresos.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexOtrosIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexOtrosIngresos.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexOtrosIngresos.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexOtrosIngresos.Location = new System.Drawing.Point(287, 185);
            this.__txtInventarioKardexOtrosIngresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexOtrosIngresos.Name = "__txtInventarioKardexOtrosIngresos";
            this.__txtInventarioKardexOtrosIngresos.NumericPrecision = 50;
            this.__txtInventarioKardexOtrosIngresos.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexOtrosIngresos.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexOtrosIngresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexOtrosIngresos.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexOtrosIngresos.TabIndex = 51;
            this.__txtInventarioKardexOtrosIngresos.Text = "0.00";
            this.__txtInventarioKardexOtrosIngresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexOtrosIngresos.ZeroIsValid = true;
            // 
            // __txtInventarioKardexOtrosEgresos
            // 
            this.__txtInventarioKardexOtrosEgresos.AllowNegative = true;
            this.__txtInventarioKardexOtrosEgresos.AutoSelectText = true;
            this.__txtInventarioKardexOtrosEgresos.AutoTab = true;
            this.__txtInventarioKardexOtrosEgresos.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexOtrosEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexOtrosEgresos.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexOtrosEgresos.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexOtrosEgresos.Location = new System.Drawing.Point(287, 211);
            this.__txtInventarioKardexOtrosEgresos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexOtrosEgresos.Name = "__txtInventarioKardexOtrosEgresos";
            this.__txtInventarioKardexOtrosEgresos.NumericPrecision = 50;
            this.__txtInventarioKardexOtrosEgresos.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexOtrosEgresos.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexOtrosEgresos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexOtrosEgresos.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexOtrosEgresos.TabIndex = 52;
            this.__txtInventarioKardexOtrosEgresos.Text = "0.00";
            this.__txtInventarioKardexOtrosEgresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexOtrosEgresos.ZeroIsValid = true;
            // 
            // __txtInventarioKardexComprasNotasVenta
            // 
            this.__txtInventarioKardexComprasNotasVenta.AllowNegative = true;
            this.__txtInventarioKardexComprasNotasVenta.AutoSelectText = true;
            this.__txtInventarioKardexComprasNotasVenta.AutoTab = true;
            this.__txtInventarioKardexComprasNotasVenta.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexComprasNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexComprasNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasNotasVenta.Location = new System.Drawing.Point(287, 133);
            this.__txtInventarioKardexComprasNotasVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexComprasNotasVenta.Name = "__txtInventarioKardexComprasNotasVenta";
            this.__txtInventarioKardexComprasNotasVenta.NumericPrecision = 50;
            this.__txtInventarioKardexComprasNotasVenta.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexComprasNotasVenta.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexComprasNotasVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexComprasNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexComprasNotasVenta.TabIndex = 57;
            this.__txtInventarioKardexComprasNotasVenta.Text = "0.00";
            this.__txtInventarioKardexComprasNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexComprasNotasVenta.ZeroIsValid = true;
            // 
            // __txtInventarioKardexComprasLiquidaciones
            // 
            this.__txtInventarioKardexComprasLiquidaciones.AllowNegative = true;
            this.__txtInventarioKardexComprasLiquidaciones.AutoSelectText = true;
            this.__txtInventarioKardexComprasLiquidaciones.AutoTab = true;
            this.__txtInventarioKardexComprasLiquidaciones.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexComprasLiquidaciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexComprasLiquidaciones.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasLiquidaciones.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasLiquidaciones.Location = new System.Drawing.Point(287, 107);
            this.__txtInventarioKardexComprasLiquidaciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexComprasLiquidaciones.Name = "__txtInventarioKardexComprasLiquidaciones";
            this.__txtInventarioKardexComprasLiquidaciones.NumericPrecision = 50;
            this.__txtInventarioKardexComprasLiquidaciones.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexComprasLiquidaciones.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexComprasLiquidaciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexComprasLiquidaciones.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexComprasLiquidaciones.TabIndex = 56;
            this.__txtInventarioKardexComprasLiquidaciones.Text = "0.00";
            this.__txtInventarioKardexComprasLiquidaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexComprasLiquidaciones.ZeroIsValid = true;
            // 
            // __txtInventarioKardexCostoVenta
            // 
            this.__txtInventarioKardexCostoVenta.AllowNegative = true;
            this.__txtInventarioKardexCostoVenta.AutoSelectText = true;
            this.__txtInventarioKardexCostoVenta.AutoTab = true;
            this.__txtInventarioKardexCostoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexCostoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexCostoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexCostoVenta.Location = new System.Drawing.Point(287, 237);
            this.__txtInventarioKardexCostoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexCostoVenta.Name = "__txtInventarioKardexCostoVenta";
            this.__txtInventarioKardexCostoVenta.NumericPrecision = 50;
            this.__txtInventarioKardexCostoVenta.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexCostoVenta.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexCostoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexCostoVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexCostoVenta.TabIndex = 53;
            this.__txtInventarioKardexCostoVenta.Text = "0.00";
            this.__txtInventarioKardexCostoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexCostoVenta.ZeroIsValid = true;
            // 
            // __txtInventarioKardexComprasFacturas
            // 
            this.__txtInventarioKardexComprasFacturas.AllowNegative = true;
            this.__txtInventarioKardexComprasFacturas.AutoSelectText = true;
            this.__txtInventarioKardexComprasFacturas.AutoTab = true;
            this.__txtInventarioKardexComprasFacturas.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexComprasFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexComprasFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexComprasFacturas.Location = new System.Drawing.Point(287, 81);
            this.__txtInventarioKardexComprasFacturas.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexComprasFacturas.Name = "__txtInventarioKardexComprasFacturas";
            this.__txtInventarioKardexComprasFacturas.NumericPrecision = 50;
            this.__txtInventarioKardexComprasFacturas.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexComprasFacturas.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexComprasFacturas.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexComprasFacturas.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexComprasFacturas.TabIndex = 55;
            this.__txtInventarioKardexComprasFacturas.Text = "0.00";
            this.__txtInventarioKardexComprasFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexComprasFacturas.ZeroIsValid = true;
            // 
            // __txtInventarioKardexNotasCreditoVenta
            // 
            this.__txtInventarioKardexNotasCreditoVenta.AllowNegative = true;
            this.__txtInventarioKardexNotasCreditoVenta.AutoSelectText = true;
            this.__txtInventarioKardexNotasCreditoVenta.AutoTab = true;
            this.__txtInventarioKardexNotasCreditoVenta.BackColor = System.Drawing.SystemColors.Info;
            this.__txtInventarioKardexNotasCreditoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtInventarioKardexNotasCreditoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexNotasCreditoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtInventarioKardexNotasCreditoVenta.Location = new System.Drawing.Point(287, 263);
            this.__txtInventarioKardexNotasCreditoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.__txtInventarioKardexNotasCreditoVenta.Name = "__txtInventarioKardexNotasCreditoVenta";
            this.__txtInventarioKardexNotasCreditoVenta.NumericPrecision = 50;
            this.__txtInventarioKardexNotasCreditoVenta.NumericScaleOnFocus = 2;
            this.__txtInventarioKardexNotasCreditoVenta.NumericScaleOnLostFocus = 2;
            this.__txtInventarioKardexNotasCreditoVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.__txtInventarioKardexNotasCreditoVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtInventarioKardexNotasCreditoVenta.TabIndex = 54;
            this.__txtInventarioKardexNotasCreditoVenta.Text = "0.00";
            this.__txtInventarioKardexNotasCreditoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtInventarioKardexNotasCreditoVenta.ZeroIsValid = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(745, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 13);
            this.label19.TabIndex = 46;
            this.label19.Text = "Diferencias Cont";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(631, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 13);
            this.label18.TabIndex = 45;
            this.label18.Text = "Contabilización";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(28, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Saldo Inicial:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
        }
    }
}
