/*
 * Configures layout, formatting and handlers for the product form's price grid, cost panels and
 * secondary tabs.
 */
namespace Ixmezo.Winforms.Sistema {
    using System;
    using System.Windows.Forms;
    using Ixmezo.Winforms.Formularios;

    public partial class frmMaestroProducto : frmMaestroProducto_Establecimientos {
        /// <summary>
        /// Both cost panels share one position, so only the last-purchase panel shows at first.
        /// </summary>
        private void InitializeComponentPart3() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdPrecios.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPrecios.Location = new System.Drawing.Point(167, 9);
            this.grdPrecios.MultiSelect = false;
            this.grdPrecios.Name = "grdPrecios";
            this.grdPrecios.ReadOnly = true;
            this.grdPrecios.RowHeadersVisible = false;
            this.grdPrecios.RowHeadersWidth = 30;
            this.grdPrecios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPrecios.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPrecios.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPrecios.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdPrecios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdPrecios.ShowCellToolTips = false;
            this.grdPrecios.Size = new System.Drawing.Size(249, 127);
            this.grdPrecios.TabIndex = 45;
            this.grdPrecios.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdPrecios_CellBeginEdit);
            this.grdPrecios.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdPrecios_CellValidating);
            this.grdPrecios.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdPrecios_DataError);
            this.grdPrecios.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPrecios_EditingControlShowing);
            this.grdPrecios.SelectionChanged += new System.EventHandler(this.grdPrecios_SelectionChanged);
            // 
            // grcCodigoListaVenta
            // 
            this.grcCodigoListaVenta.DataPropertyName = "CodigoListaVenta";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcCodigoListaVenta.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcCodigoListaVenta.FillWeight = 108F;
            this.grcCodigoListaVenta.HeaderText = "Lista";
            this.grcCodigoListaVenta.Name = "grcCodigoListaVenta";
            this.grcCodigoListaVenta.ReadOnly = true;
            this.grcCodigoListaVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPorcentajeUtilidad
            // 
            this.grcPorcentajeUtilidad.DataPropertyName = "PorcentajeUtilidad";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.grcPorcentajeUtilidad.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcPorcentajeUtilidad.FillWeight = 60F;
            this.grcPorcentajeUtilidad.HeaderText = "% Util.";
            this.grcPorcentajeUtilidad.Name = "grcPorcentajeUtilidad";
            this.grcPorcentajeUtilidad.ReadOnly = true;
            this.grcPorcentajeUtilidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPrecio
            // 
            this.grcPrecio.DataPropertyName = "Precio";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.grcPrecio.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcPrecio.FillWeight = 80F;
            this.grcPrecio.HeaderText = "Precio";
            this.grcPrecio.Name = "grcPrecio";
            this.grcPrecio.ReadOnly = true;
            this.grcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlUltimaCompra
            // 
            this.pnlUltimaCompra.Controls.Add(this.txtCostoUltimaCompraPrecios);
            this.pnlUltimaCompra.Controls.Add(this.label30);
            this.pnlUltimaCompra.Enabled = false;
            this.pnlUltimaCompra.Location = new System.Drawing.Point(7, 87);
            this.pnlUltimaCompra.Name = "pnlUltimaCompra";
            this.pnlUltimaCompra.Size = new System.Drawing.Size(154, 52);
            this.pnlUltimaCompra.TabIndex = 54;
            // 
            // txtCostoUltimaCompraPrecios
            // 
            this.txtCostoUltimaCompraPrecios.AllowNegative = true;
            this.txtCostoUltimaCompraPrecios.AutoSelectText = true;
            this.txtCostoUltimaCompraPrecios.AutoTab = true;
            this.txtCostoUltimaCompraPrecios.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCostoUltimaCompraPrecios.Enabled = false;
            this.txtCostoUltimaCompraPrecios.EnterFocusColor = System.Drawing.Color.White;
            this.txtCostoUltimaCompraPrecios.ForeColor = System.Drawing.Color.Black;
            this.txtCostoUltimaCompraPrecios.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCostoUltimaCompraPrecios.Location = new System.Drawing.Point(6, 22);
            this.txtCostoUltimaCompraPrecios.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCostoUltimaCompraPrecios.Name = "txtCostoUltimaCompraPrecios";
            this.txtCostoUltimaCompraPrecios.NumericPrecision = 50;
            this.txtCostoUltimaCompraPrecios.NumericScaleOnFocus = 2;
            this.txtCostoUltimaCompraPrecios.NumericScaleOnLostFocus = 2;
            this.txtCostoUltimaCompraPrecios.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtCostoUltimaCompraPrecios.Size = new System.Drawing.Size(143, 20);
            this.txtCostoUltimaCompraPrecios.TabIndex = 38;
            this.txtCostoUltimaCompraPrecios.Text = "0.00";
            this.txtCostoUltimaCompraPrecios.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUltimaCompraPrecios.ZeroIsValid = true;
            this.txtCostoUltimaCompraPrecios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCostoUltimaCompraPrecios_KeyDown);
            this.txtCostoUltimaCompraPrecios.Validated += new System.EventHandler(this.txtCostoUltimaCompraPrecios_Validated);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(105, 13);
            this.label30.TabIndex = 45;
            this.label30.Text = "Costo Última Compra";
            // 
            // pnlCostoPromedio
            // 
            this.pnlCostoPromedio.Controls.Add(this.txtCostoPromedio);
            this.pnlCostoPromedio.Controls.Add(this.label20);
            this.pnlCostoPromedio.Enabled = false;
            this.pnlCostoPromedio.Location = new System.Drawing.Point(7, 87);
            this.pnlCostoPromedio.Name = "pnlCostoPromedio";
            this.pnlCostoPromedio.Size = new System.Drawing.Size(154, 52);
            this.pnlCostoPromedio.TabIndex = 53;
            this.pnlCostoPromedio.Visible = false;
            // 
            // txtCostoPromedio
            // 
            this.txtCostoPromedio.AllowNegative = true;
            this.txtCostoPromedio.AutoSelectText = true;
            this.txtCostoPromedio.AutoTab = true;
            this.txtCostoPromedio.BackColor = System.Drawing.SystemColors.Info;
            this.txtCostoPromedio.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCostoPromedio.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtCostoPromedio.ForeColor = System.Drawing.Color.Black;
            this.txtCostoPromedio.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtCostoPromedio.Location = new System.Drawing.Point(6, 22);
            this.txtCostoPromedio.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCostoPromedio.Name = "txtCostoPromedio";
            this.txtCostoPromedio.NumericPrecision = 50;
            this.txtCostoPromedio.NumericScaleOnFocus = 2;
            this.txtCostoPromedio.NumericScaleOnLostFocus = 2;
            this.txtCostoPromedio.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtCostoPromedio.ReadOnly = true;
            this.txtCostoPromedio.Size = new System.Drawing.Size(143, 20);
            this.txtCostoPromedio.TabIndex = 38;
            this.txtCostoPromedio.Text = "0.00";
            this.txtCostoPromedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoPromedio.ZeroIsValid = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 13);
            this.label20.TabIndex = 45;
            this.label20.Text = "Costo Promedio:";
            // 
            // tabComplementos
            // 
            this.tabComplementos.Controls.Add(this.btnQuitarCuentaContableEgresos);
            this.tabComplementos.Controls.Add(this.txtNombreCuentaContableEgresos);
            this.tabComplementos.Controls.Add(this.btnBuscaCuentaContableEgresos);
            this.tabComplementos.Controls.Add(this.txtCodigoCuentaContableEgresos);
            this.tabComplementos.Controls.Add(this.label54);
            this.tabComplementos.Controls.Add(this.btnQuitarCuentaContableIngresos);
            this.tabComplementos.Controls.Add(this.txtNombreCuentaContableIngresos);
            this.tabComplementos.Controls.Add(this.btnBuscaCuentaContableIngresos);
            this.tabComplementos.Controls.Add(this.txtCodigoCuentaContableIngresos);
            this.tabComplementos.Controls.Add(this.label53);
            this.tabComplementos.Controls.Add(this.cboConceptoRetencionLiquidacion);
            this.tabComplementos.Controls.Add(this.label51);
            this.tabComplementos.Controls.Add(this.txtMontoRecargoVenta);
            this.tabComplementos.Controls.Add(this.label48);
            this.tabComplementos.Controls.Add(this.cboTipoRecargoVenta);
            this.tabComplementos.Controls.Add(this.label49);
            this.tabComplementos.Controls.Add(this.txtMontoRecargoCompra);
            this.tabComplementos.Controls.Add(this.label47);
            this.tabComplementos.Controls.Add(this.cboTipoRecargoCompra);
            this.tabComplementos.Controls.Add(this.label29);
            this.tabComplementos.Controls.Add(this.btnQuitarCuentaContable);
            this.tabComplementos.Controls.Add(this.txtNombreCuentaContable);
            this.tabComplementos.Controls.Add(this.btnBuscaCuentaContable);
            this.tabComplementos.Controls.Add(this.txtCodigoCuentaContable);
            this.tabComplementos.Controls.Add(this.label22);
            this.tabComplementos.Controls.Add(this.cboConceptoRetencionFactura);
            this.tabComplementos.Controls.Add(this.label21);
            this.tabComplementos.Location = new System.Drawing.Point(4, 22);
            this.tabComplementos.Name = "tabComplementos";
            this.tabComplementos.Padding = new System.Windows.Forms.Padding(3);
            this.tabComplementos.Size = new System.Drawing.Size(808, 156);
            this.tabComplementos.TabIndex = 3;
            this.tabComplementos.Text = "Complemento/Contabilidad";
            // 
            // btnQuitarCuentaContableEgresos
            // 
            this.btnQuitarCuentaContableEgresos.Enabled = false;
            this.btnQuitarCuentaContableEgresos.ImagePadding = 2;
            this.btnQuitarCuentaContableEgresos.Location = new System.Drawing.Point(670, 103);
            this.btnQuitarCuentaContableEgresos.Name = "btnQuitarCuentaContableEgresos";
            this.btnQuitarCuentaContableEgresos.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableEgresos.TabIndex = 172;
            this.btnQuitarCuentaContableEgresos.Text = "-";
            this.btnQuitarCuentaContableEgresos.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableEgresos.Click += new System.EventHandler(this.btnQuitarCuentaContableEgresos_Click);
            // 
            // txtNombreCuentaContableEgresos
            // 
            this.txtNombreCuentaContableEgresos.AcceptsReturn = true;
            this.txtNombreCuentaContableEgresos.AutoTab = true;
            this.txtNombreCuentaContableEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableEgresos.Enabled = false;
            this.txtNombreCuentaContableEgresos.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableEgresos.Location = new System.Drawing.Point(363, 106);
            this.txtNombreCuentaContableEgresos.Name = "txtNombreCuentaContableEgresos";
            this.txtNombreCuentaContableEgresos.ReadOnly = true;
            this.txtNombreCuentaContableEgresos.Size = new System.Drawing.Size(273, 20);
            this.txtNombreCuentaContableEgresos.TabIndex = 171;
            // 
            // btnBuscaCuentaContableEgresos
            // 
            this.btnBuscaCuentaContableEgresos.Enabled = false;
            this.btnBuscaCuentaContableEgresos.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableEgresos.ImagePadding = 2;
            this.btnBuscaCuentaContableEgresos.Location = new System.Drawing.Point(642, 103);
            this.btnBuscaCuentaContableEgresos.Name = "btnBuscaCuentaContableEgresos";
            this.btnBuscaCuentaContableEgresos.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableEgresos.TabIndex = 170;
            this.btnBuscaCuentaContableEgresos.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableEgresos.Click += new System.EventHandler(this.btnBuscaCuentaContableEgresos_Click);
            // 
            // txtCodigoCuentaContableEgresos
            // 
            this.txtCodigoCuentaContableEgresos.AcceptsReturn = true;
            this.txtCodigoCuentaContableEgresos.AutoTab = true;
            this.txtCodigoCuentaContableEgresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableEgresos.Enabled = false;
            this.txtCodigoCuentaContableEgresos.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableEgresos.Location = new System.Drawing.Point(218, 106);
            this.txtCodigoCuentaContableEgresos.Name = "txtCodigoCuentaContableEgresos";
            this.txtCodigoCuentaContableEgresos.ReadOnly = true;
            this.txtCodigoCuentaContableEgresos.Size = new System.Drawing.Size(139, 20);
            this.txtCodigoCuentaContableEgresos.TabIndex = 168;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(15, 109);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(199, 13);
            this.label54.TabIndex = 169;
            this.label54.Text = "Cuenta Contable Egresos (Costo/Venta):";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnQuitarCuentaContableIngresos
            // 
            this.btnQuitarCuentaContableIngresos.Enabled = false;
            this.btnQuitarCuentaContableIngresos.ImagePadding = 2;
            this.btnQuitarCuentaContableIngresos.Location = new System.Drawing.Point(670, 77);
            this.btnQuitarCuentaContableIngresos.Name = "btnQuitarCuentaContableIngresos";
            this.btnQuitarCuentaContableIngresos.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableIngresos.TabIndex = 167;
            this.btnQuitarCuentaContableIngresos.Text = "-";
            this.btnQuitarCuentaContableIngresos.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableIngresos.Click += new System.EventHandler(this.btnQuitarCuentaContableIngresos_Click);
            // 
            // txtNombreCuentaContableIngresos
            // 
            this.txtNombreCuentaContableIngresos.AcceptsReturn = true;
            this.txtNombreCuentaContableIngresos.AutoTab = true;
            this.txtNombreCuentaContableIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableIngresos.Enabled = false;
            this.txtNombreCuentaContableIngresos.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableIngresos.Location = new System.Drawing.Point(363, 80);
            this.txtNombreCuentaContableIngresos.Name = "txtNombreCuentaContableIngresos";
            this.txtNombreCuentaContableIngresos.ReadOnly = true;
            this.txtNombreCuentaContableIngresos.Size = new System.Drawing.Size(273, 20);
            this.txtNombreCuentaContableIngresos.TabIndex = 166;
            // 
            // btnBuscaCuentaContableIngresos
            // 
            this.btnBuscaCuentaContableIngresos.Enabled = false;
            this.btnBuscaCuentaContableIngresos.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableIngresos.ImagePadding = 2;
            this.btnBuscaCuentaContableIngresos.Location = new System.Drawing.Point(642, 77);
            this.btnBuscaCuentaContableIngresos.Name = "btnBuscaCuentaContableIngresos";
            this.btnBuscaCuentaContableIngresos.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableIngresos.TabIndex = 165;
            this.btnBuscaCuentaContableIngresos.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableIngresos.Click += new System.EventHandler(this.btnBuscaCuentaContableIngresos_Click);
            // 
            // txtCodigoCuentaContableIngresos
            // 
            this.txtCodigoCuentaContableIngresos.AcceptsReturn = true;
            this.txtCodigoCuentaContableIngresos.AutoTab = true;
            this.txtCodigoCuentaContableIngresos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableIngresos.Enabled = false;
            this.txtCodigoCuentaContableIngresos.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableIngresos.Location = new System.Drawing.Point(218, 80);
            this.txtCodigoCuentaContableIngresos.Name = "txtCodigoCuentaContableIngresos";
            this.txtCodigoCuentaContableIngresos.ReadOnly = true;
            this.txtCodigoCuentaContableIngresos.Size = new System.Drawing.Size(139, 20);
            this.txtCodigoCuentaContableIngresos.TabIndex = 163;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(40, 84);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(174, 13);
            this.label53.TabIndex = 164;
            this.label53.Text = "Cuenta Contable Ingresos (Ventas):";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboConceptoRetencionLiquidacion
            // 
            this.cboConceptoRetencionLiquidacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboConceptoRetencionLiquidacion.AutoTab = false;
            this.cboConceptoRetencionLiquidacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConceptoRetencionLiquidacion.Enabled = false;
            this.cboConceptoRetencionLiquidacion.ForeColor = System.Drawing.Color.Black;
            this.cboConceptoRetencionLiquidacion.FormattingEnabled = true;
            this.cboConceptoRetencionLiquidacion.Location = new System.Drawing.Point(218, 30);
            this.cboConceptoRetencionLiquidacion.Name = "cboConceptoRetencionLiquidacion";
            this.cboConceptoRetencionLiquidacion.Size = new System.Drawing.Size(473, 21);
            this.cboConceptoRetencionLiquidacion.TabIndex = 161;
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(3, 33);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(211, 13);
            this.label51.TabIndex = 162;
            this.label51.Text = "Concepto Ret. Imp. a la Renta Liquidación:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMontoRecargoVenta
            // 
            this.txtMontoRecargoVenta.AllowNegative = true;
            this.txtMontoRecargoVenta.AutoSelectText = true;
            this.txtMontoRecargoVenta.AutoTab = true;
            this.txtMontoRecargoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoRecargoVenta.Enabled = false;
            this.txtMontoRecargoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoRecargoVenta.ForeColor = System.Drawing.Color.Black;
            this.txtMontoRecargoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoRecargoVenta.Location = new System.Drawing.Point(486, 131);
            this.txtMontoRecargoVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMontoRecargoVenta.Name = "txtMontoRecargoVenta";
            this.txtMontoRecargoVenta.NumericPrecision = 50;
            this.txtMontoRecargoVenta.NumericScaleOnFocus = 2;
            this.txtMontoRecargoVenta.NumericScaleOnLostFocus = 2;
            this.txtMontoRecargoVenta.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtMontoRecargoVenta.Size = new System.Drawing.Size(45, 20);
            this.txtMontoRecargoVenta.TabIndex = 160;
            this.txtMontoRecargoVenta.Text = "0.00";
            this.txtMontoRecargoVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoRecargoVenta.ZeroIsValid = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(367, 134);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(115, 13);
            this.label48.TabIndex = 159;
            this.label48.Text = "Monto Recargo Venta:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTipoRecargoVenta
            // 
            this.cboTipoRecargoVenta.AutoTab = false;
            this.cboTipoRecargoVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoRecargoVenta.Enabled = false;
            this.cboTipoRecargoVenta.ForeColor = System.Drawing.Color.Black;
            this.cboTipoRecargoVenta.FormattingEnabled = true;
            this.cboTipoRecargoVenta.Items.AddRange(new object[] {
            "Porcentaje",
            "Valor"});
            this.cboTipoRecargoVenta.Location = new System.Drawing.Point(612, 130);
            this.cboTipoRecargoVenta.Name = "cboTipoRecargoVenta";
            this.cboTipoRecargoVenta.Size = new System.Drawing.Size(98, 21);
            this.cboTipoRecargoVenta.TabIndex = 158;
            this.cboTipoRecargoVenta.TabStop = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(533, 134);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(76, 13);
            this.label49.TabIndex = 157;
            this.label49.Text = "Tipo R. Venta:";
            // 
            // txtMontoRecargoCompra
            // 
            this.txtMontoRecargoCompra.AllowNegative = true;
            this.txtMontoRecargoCompra.AutoSelectText = true;
            this.txtMontoRecargoCompra.AutoTab = true;
            this.txtMontoRecargoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoRecargoCompra.Enabled = false;
            this.txtMontoRecargoCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoRecargoCompra.ForeColor = System.Drawing.Color.Black;
            this.txtMontoRecargoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoRecargoCompra.Location = new System.Drawing.Point(130, 131);
            this.txtMontoRecargoCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMontoRecargoCompra.Name = "txtMontoRecargoCompra";
            this.txtMontoRecargoCompra.NumericPrecision = 50;
            this.txtMontoRecargoCompra.NumericScaleOnFocus = 2;
            this.txtMontoRecargoCompra.NumericScaleOnLostFocus = 2;
            this.txtMontoRecargoCompra.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtMontoRecargoCompra.Size = new System.Drawing.Size(45, 20);
            this.txtMontoRecargoCompra.TabIndex = 156;
            this.txtMontoRecargoCompra.Text = "0.00";
            this.txtMontoRecargoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoRecargoCompra.ZeroIsValid = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(3, 134);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(123, 13);
            this.label47.TabIndex = 155;
            this.label47.Text = "Monto Recargo Compra:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTipoRecargoCompra
            // 
            this.cboTipoRecargoCompra.AutoTab = false;
            this.cboTipoRecargoCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoRecargoCompra.Enabled = false;
            this.cboTipoRecargoCompra.ForeColor = System.Drawing.Color.Black;
            this.cboTipoRecargoCompra.FormattingEnabled = true;
            this.cboTipoRecargoCompra.Items.AddRange(new object[] {
            "Porcentaje",
            "Valor"});
            this.cboTipoRecargoCompra.Location = new System.Drawing.Point(263, 130);
            this.cboTipoRecargoCompra.Name = "cboTipoRecargoCompra";
            this.cboTipoRecargoCompra.Size = new System.Drawing.Size(98, 21);
            this.cboTipoRecargoCompra.TabIndex = 154;
            this.cboTipoRecargoCompra.TabStop = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(177, 134);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(84, 13);
            this.label29.TabIndex = 151;
            this.label29.Text = "Tipo R. Compra:";
            // 
            // btnQuitarCuentaContable
            // 
            this.btnQuitarCuentaContable.Enabled = false;
            this.btnQuitarCuentaContable.ImagePadding = 2;
            this.btnQuitarCuentaContable.Location = new System.Drawing.Point(670, 52);
            this.btnQuitarCuentaContable.Name = "btnQuitarCuentaContable";
            this.btnQuitarCuentaContable.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContable.TabIndex = 150;
            this.btnQuitarCuentaContable.Text = "-";
            this.btnQuitarCuentaContable.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContable.Click += new System.EventHandler(this.btnQuitarCuentaContableInventario_Click);
            // 
            // txtNombreCuentaContable
            // 
            this.txtNombreCuentaContable.AcceptsReturn = true;
            this.txtNombreCuentaContable.AutoTab = true;
            this.txtNombreCuentaContable.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContable.Enabled = false;
            this.txtNombreCuentaContable.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContable.Location = new System.Drawing.Point(363, 55);
            this.txtNombreCuentaContable.Name = "txtNombreCuentaContable";
            this.txtNombreCuentaContable.ReadOnly = true;
            this.txtNombreCuentaContable.Size = new System.Drawing.Size(273, 20);
            this.txtNombreCuentaContable.TabIndex = 51;
            // 
            // btnBuscaCuentaContable
            // 
            this.btnBuscaCuentaContable.Enabled = false;
            this.btnBuscaCuentaContable.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContable.ImagePadding = 2;
            this.btnBuscaCuentaContable.Location = new System.Drawing.Point(642, 52);
            this.btnBuscaCuentaContable.Name = "btnBuscaCuentaContable";
            this.btnBuscaCuentaContable.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContable.TabIndex = 50;
            this.btnBuscaCuentaContable.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContable.Click += new System.EventHandler(this.btnBuscaCuentaContable_Click);
            // 
            // txtCodigoCuentaContable
            // 
            this.txtCodigoCuentaContable.AcceptsReturn = true;
            this.txtCodigoCuentaContable.AutoTab = true;
            this.txtCodigoCuentaContable.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContable.Enabled = false;
            this.txtCodigoCuentaContable.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContable.Location = new System.Drawing.Point(218, 55);
            this.txtCodigoCuentaContable.Name = "txtCodigoCuentaContable";
            this.txtCodigoCuentaContable.ReadOnly = true;
            this.txtCodigoCuentaContable.Size = new System.Drawing.Size(139, 20);
            this.txtCodigoCuentaContable.TabIndex = 48;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(75, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(139, 13);
            this.label22.TabIndex = 49;
            this.label22.Text = "Cuenta Contable Inventario:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboConceptoRetencionFactura
            // 
            this.cboConceptoRetencionFactura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboConceptoRetencionFactura.AutoTab = false;
            this.cboConceptoRetencionFactura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConceptoRetencionFactura.Enabled = false;
            this.cboConceptoRetencionFactura.ForeColor = System.Drawing.Color.Black;
            this.cboConceptoRetencionFactura.FormattingEnabled = true;
            this.cboConceptoRetencionFactura.Location = new System.Drawing.Point(218, 5);
            this.cboConceptoRetencionFactura.Name = "cboConceptoRetencionFactura";
            this.cboConceptoRetencionFactura.Size = new System.Drawing.Size(473, 21);
            this.cboConceptoRetencionFactura.TabIndex = 46;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(21, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(193, 13);
            this.label21.TabIndex = 47;
            this.label21.Text = "Concepto Ret. Imp. a la Renta Factura:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabProduccion
            // 
            this.tabProduccion.Controls.Add(this.label57);
            this.tabProduccion.Controls.Add(this.cboGruposProductos);
            this.tabProduccion.Controls.Add(this.label58);
            this.tabProduccion.Controls.Add(this.cboTiposInventario);
            this.tabProduccion.Location = new System.Drawing.Point(4, 22);
            this.tabProduccion.Name = "tabProduccion";
            this.tabProduccion.Padding = new System.Windows.Forms.Padding(3);
            this.tabProduccion.Size = new System.Drawing.Size(808, 156);
            this.tabProduccion.TabIndex = 5;
            this.tabProduccion.Text = "Producción";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(7, 13);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(85, 13);
            this.label57.TabIndex = 75;
            this.label57.Text = "Grupo Producto:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboGruposProductos
            // 
            this.cboGruposProductos.AutoTab = false;
            this.cboGruposProductos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGruposProductos.Enabled = false;
            this.cboGruposProductos.ForeColor = System.Drawing.Color.Black;
            this.cboGruposProductos.FormattingEnabled = true;
            this.cboGruposProductos.Items.AddRange(new object[] {
            "Inventario",
            "Gasto"});
            this.cboGruposProductos.Location = new System.Drawing.Point(100, 10);
            this.cboGruposProductos.Name = "cboGruposProductos";
            this.cboGruposProductos.Size = new System.Drawing.Size(183, 21);
            this.cboGruposProductos.TabIndex = 74;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(11, 40);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(81, 13);
            this.label58.TabIndex = 73;
            this.label58.Text = "Tipo Inventario:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTiposInventario
            // 
            this.cboTiposInventario.AutoTab = false;
            this.cboTiposInventario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposInventario.Enabled = false;
            this.cboTiposInventario.ForeColor = System.Drawing.Color.Black;
            this.cboTiposInventario.FormattingEnabled = true;
            this.cboTiposInventario.Items.AddRange(new object[] {
            "Materia_Prima",
            "Producto_Proceso",
            "Producto_Terminado"});
            this.cboTiposInventario.Location = new System.Drawing.Point(100, 37);
            this.cboTiposInventario.Name = "cboTiposInventario";
            this.cboTiposInventario.Size = new System.Drawing.Size(183, 21);
            this.cboTiposInventario.TabIndex = 72;
            // 
            // tabComponentesKit
            // 
            this.tabComponentesKit.Controls.Add(this.btnAgregarComponenteKit);
            this.tabComponentesKit.Controls.Add(this.grdProductoKit);
            this.tabComponentesKit.Location = new System.Drawing.Point(4, 22);
            this.tabComponentesKit.Name = "tabComponentesKit";
            this.tabComponentesKit.Padding = new System.Windows.Forms.Padding(3);
            this.tabComponentesKit.Size = new System.Drawing.Size(808, 156);
            this.tabComponentesKit.TabIndex = 6;
            this.tabComponentesKit.Text = "Componentes KIT";
            // 
            // btnAgregarComponenteKit
            // 
            this.btnAgregarComponenteKit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarComponenteKit.Enabled = false;
            this.btnAgregarComponenteKit.ImagePadding = 2;
            this.btnAgregarComponenteKit.Location = new System.Drawing.Point(721, 122);
            this.btnAgregarComponenteKit.Name = "btnAgregarComponenteKit";
            this.btnAgregarComponenteKit.Size = new System.Drawing.Size(80, 25);
            this.btnAgregarComponenteKit.TabIndex = 47;
            this.btnAgregarComponenteKit.Text = "Agregar";
            this.btnAgregarComponenteKit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregarComponenteKit.UseVisualStyleBackColor = true;
            this.btnAgregarComponenteKit.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // grdProductoKit
            // 
            this.grdProductoKit.AllowUserToAddRows = false;
            this.grdProductoKit.AllowUserToDeleteRows = false;
            this.grdProductoKit.AllowUserToResizeColumns = false;
            this.grdProductoKit.AllowUserToResizeRows = false;
            this.grdProductoKit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdProductoKit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdProductoKit.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdProductoKit.BackgroundColor = System.Drawing.Color.Gray;
            this.grdProductoKit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProductoKit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grdProductoKit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProductoKit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcBodega,
            this.grcCodigoKit,
            this.grcNombreKit,
            this.grcCantidad});
            this.grdProductoKit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdProductoKit.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdProductoKit.Location = new System.Drawing.Point(4, 6);
            this.grdProductoKit.MultiSelect = false;
            this.grdProductoKit.Name = "grdProductoKit";
            this.grdProductoKit.ReadOnly = true;
            this.grdProductoKit.RowHeadersVisible = false;
            this.grdProductoKit.RowHeadersWidth = 30;
            this.grdProductoKit.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdProductoKit.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdProductoKit.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdProductoKit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdProductoKit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdProductoKit.ShowCellToolTips = false;
            this.grdProductoKit.Size = new System.Drawing.Size(799, 110);
            this.grdProductoKit.TabIndex = 46;
            // 
            // grcBodega
            // 
            this.grcBodega.DataPropertyName = "BodegaNombre";
            this.grcBodega.HeaderText = "Bodega";
            this.grcBodega.Name = "grcBodega";
            this.grcBodega.ReadOnly = true;
            this.grcBodega.Width = 69;
            // 
            // grcCodigoKit
            // 
            this.grcCodigoKit.DataPropertyName = "ProductoCodigo";
            this.grcCodigoKit.HeaderText = "Código";
            this.grcCodigoKit.Name = "grcCodigoKit";
            this.grcCodigoKit.ReadOnly = true;
            this.grcCodigoKit.Width = 65;
            // 
            // grcNombreKit
            // 
            this.grcNombreKit.DataPropertyName = "ProductoNombre";
            this.grcNombreKit.HeaderText = "Nombre";
            this.grcNombreKit.Name = "grcNombreKit";
            this.grcNombreKit.ReadOnly = true;
            this.grcNombreKit.Width = 69;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle15;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.Width = 74;
            // 
            // tabHerramientas
            // 
            this.tabHerramientas.AutoScroll = true;
            this.tabHerramientas.Controls.Add(this.cboToolsDocumentoConceptoRetencion);
            this.tabHerramientas.Controls.Add(this.cboToolsBodegaStockMinimoMaximo);
            this.tabHerramientas.Controls.Add(this.label46);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsStockMaximo);
            this.tabHerramientas.Controls.Add(this.txtToolsStockMaximo);
            this.tabHerramientas.Controls.Add(this.label45);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsStockMinimo);
            this.tabHerramientas.Controls.Add(this.txtToolsStockMinimo);
            this.tabHerramientas.Controls.Add(this.label44);
            this.tabHerramientas.Controls.Add(this.label43);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsSeries);
            this.tabHerramientas.Controls.Add(this.cboToolsSeries);
            this.tabHerramientas.Controls.Add(this.label41);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsActivo);
            this.tabHerramientas.Controls.Add(this.cboToolsActivo);
            this.tabHerramientas.Controls.Add(this.label39);
            this.tabHerramientas.Controls.Add(this.btnUpdateConceptoRetencion);
            this.tabHerramientas.Controls.Add(this.cboToolsConceptoRetencion);
            this.tabHerramientas.Controls.Add(this.label35);
            this.tabHerramientas.Controls.Add(this.txtDireccionTools);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsCostoPredeterminado);
            this.tabHerramientas.Controls.Add(this.cboToolsCostoPredeterminado);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsActualizarPrecioAutomaticamente);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsFacturarSinStock);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsImpuesto);
            this.tabHerramientas.Controls.Add(this.cboToolsImpuesto);
            this.tabHerramientas.Controls.Add(this.numericBox1);
            this.tabHerramientas.Controls.Add(this.cboToolsFacturarSinStock);
            this.tabHerramientas.Controls.Add(this.cboToolsActualizarPrecioAutomaticamente);
            this.tabHerramientas.Controls.Add(this.label37);
            this.tabHerramientas.Controls.Add(this.label31);
            this.tabHerramientas.Controls.Add(this.label32);
            this.tabHerramientas.Controls.Add(this.label33);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsPermitirFraccionBulto);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsUnidadesBulto);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsPermitirFraccionUnidad);
            this.tabHerramientas.Controls.Add(this.cboToolsPermitirFraccionUnidad);
            this.tabHerramientas.Controls.Add(this.lblToolsPermitirFraccion);
            this.tabHerramientas.Controls.Add(this.cboToolsPermitirFraccionBulto);
            this.tabHerramientas.Controls.Add(this.txtToolsUnidadesBulto);
            this.tabHerramientas.Controls.Add(this.lblToolsUnidadesBulto);
            this.tabHerramientas.Controls.Add(this.label36);
            this.tabHerramientas.Controls.Add(this.label34);
            this.tabHerramientas.Location = new System.Drawing.Point(4, 22);
            this.tabHerramientas.Name = "tabHerramientas";
            this.tabHerramientas.Size = new System.Drawing.Size(808, 156);
            this.tabHerramientas.TabIndex = 4;
            this.tabHerramientas.Text = "Herramientas";
            // 
            // cboToolsDocumentoConceptoRetencion
            // 
            this.cboToolsDocumentoConceptoRetencion.AutoTab = false;
            this.cboToolsDocumentoConceptoRetencion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsDocumentoConceptoRetencion.ForeColor = System.Drawing.Color.Black;
            this.cboToolsDocumentoConceptoRetencion.FormattingEnabled = true;
            this.cboToolsDocumentoConceptoRetencion.Items.AddRange(new object[] {
            "Factura",
            "Liquidacion"});
            this.cboToolsDocumentoConceptoRetencion.Location = new System.Drawing.Point(196, 311);
            this.cboToolsDocumentoConceptoRetencion.Name = "cboToolsDocumentoConceptoRetencion";
            this.cboToolsDocumentoConceptoRetencion.Size = new System.Drawing.Size(90, 21);
            this.cboToolsDocumentoConceptoRetencion.TabIndex = 88;
            // 
            // cboToolsBodegaStockMinimoMaximo
            // 
            this.cboToolsBodegaStockMinimoMaximo.AutoTab = false;
            this.cboToolsBodegaStockMinimoMaximo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsBodegaStockMinimoMaximo.ForeColor = System.Drawing.Color.Black;
            this.cboToolsBodegaStockMinimoMaximo.FormattingEnabled = true;
            this.cboToolsBodegaStockMinimoMaximo.Location = new System.Drawing.Point(357, 256);
            this.cboToolsBodegaStockMinimoMaximo.Name = "cboToolsBodegaStockMinimoMaximo";
            this.cboToolsBodegaStockMinimoMaximo.Size = new System.Drawing.Size(153, 21);
            this.cboToolsBodegaStockMinimoMaximo.TabIndex = 86;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(304, 260);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(47, 13);
            this.label46.TabIndex = 87;
            this.label46.Text = "Bodega:";
            // 
            // btnUpdateToolsStockMaximo
            // 
            this.btnUpdateToolsStockMaximo.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsStockMaximo.ImagePadding = 2;
            this.btnUpdateToolsStockMaximo.Location = new System.Drawing.Point(662, 281);
        }
    }
}
