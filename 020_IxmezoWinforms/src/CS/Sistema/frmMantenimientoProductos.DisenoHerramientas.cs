/*
 * Sets the layout, starting state and click handlers of the product form's account, surcharge and
 * bulk-update controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.CS.Sistema
{
    public partial class frmMantenimientoProductos : Maestro
    {
        /// <summary>
        /// Only assigns properties, so each referenced control must already be constructed, or a
        /// NullReferenceException follows.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.btnQuitarCuentaContableIngresos.TabIndex = 167;
            this.btnQuitarCuentaContableIngresos.Text = "-";
            this.btnQuitarCuentaContableIngresos.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableIngresos.Click += new System.EventHandler(this.btnQuitarCuentaContableIngresos_Click);
            // 
            // txtNombreCuentaContableIngresos
            // 
            this.txtNombreCuentaContableIngresos.AcceptsReturn = true;
            this.txtNombreCuentaContableIngresos.AutoTab = true;
            this.txtNombreCuentaContableIngresos.BackColor = System.Drawing.Color.White;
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
            this.txtCodigoCuentaContableIngresos.BackColor = System.Drawing.Color.White;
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
            this.label53.Location = new System.Drawing.Point(80, 81);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(132, 13);
            this.label53.TabIndex = 164;
            this.label53.Text = "Cuenta Contable Ingresos:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboConceptoRetencionLiquidacion
            // 
            this.cboConceptoRetencionLiquidacion.Anchor = System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.cboConceptoRetencionLiquidacion.AutoTab = false;
            this.cboConceptoRetencionLiquidacion.BackColor = System.Drawing.Color.White;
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
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(3, 31);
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
            this.txtMontoRecargoVenta.BackColor = System.Drawing.Color.White;
            this.txtMontoRecargoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoRecargoVenta.Enabled = false;
            this.txtMontoRecargoVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoRecargoVenta.ForeColor = System.Drawing.Color.Black;
            this.txtMontoRecargoVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoRecargoVenta.Location = new System.Drawing.Point(486, 131);
            this.txtMontoRecargoVenta.Monto = 0.00M;
            this.txtMontoRecargoVenta.Name = "txtMontoRecargoVenta";
            this.txtMontoRecargoVenta.NumericPrecision = 50;
            this.txtMontoRecargoVenta.NumericScaleOnFocus = 2;
            this.txtMontoRecargoVenta.NumericScaleOnLostFocus = 2;
            this.txtMontoRecargoVenta.NumericValue = 0M;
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
            this.cboTipoRecargoVenta.BackColor = System.Drawing.Color.White;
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
            this.txtMontoRecargoCompra.BackColor = System.Drawing.Color.White;
            this.txtMontoRecargoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoRecargoCompra.Enabled = false;
            this.txtMontoRecargoCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoRecargoCompra.ForeColor = System.Drawing.Color.Black;
            this.txtMontoRecargoCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoRecargoCompra.Location = new System.Drawing.Point(130, 131);
            this.txtMontoRecargoCompra.Monto = 0.00M;
            this.txtMontoRecargoCompra.Name = "txtMontoRecargoCompra";
            this.txtMontoRecargoCompra.NumericPrecision = 50;
            this.txtMontoRecargoCompra.NumericScaleOnFocus = 2;
            this.txtMontoRecargoCompra.NumericScaleOnLostFocus = 2;
            this.txtMontoRecargoCompra.NumericValue = 0M;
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
            this.cboTipoRecargoCompra.BackColor = System.Drawing.Color.White;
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
            this.txtNombreCuentaContable.BackColor = System.Drawing.Color.White;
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
            this.txtCodigoCuentaContable.BackColor = System.Drawing.Color.White;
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
            this.cboConceptoRetencionFactura.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboConceptoRetencionFactura.AutoTab = false;
            this.cboConceptoRetencionFactura.BackColor = System.Drawing.Color.White;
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
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(21, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(193, 13);
            this.label21.TabIndex = 47;
            this.label21.Text = "Concepto Ret. Imp. a la Renta Factura:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.tabHerramientas.AutoScroll = true;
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
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsUnidadesCaja);
            this.tabHerramientas.Controls.Add(this.btnUpdateToolsPermitirFraccionUnidad);
            this.tabHerramientas.Controls.Add(this.cboToolsPermitirFraccionUnidad);
            this.tabHerramientas.Controls.Add(this.lblToolsPermitirFraccion);
            this.tabHerramientas.Controls.Add(this.cboToolsPermitirFraccionBulto);
            this.tabHerramientas.Controls.Add(this.txtToolsUnidadesCaja);
            this.tabHerramientas.Controls.Add(this.lblToolsUnidadesCaja);
            this.tabHerramientas.Controls.Add(this.label36);
            this.tabHerramientas.Controls.Add(this.label34);
            this.tabHerramientas.Location = new System.Drawing.Point(4, 22);
            this.tabHerramientas.Name = "tabHerramientas";
            this.tabHerramientas.Size = new System.Drawing.Size(717, 161);
            this.tabHerramientas.TabIndex = 4;
            this.tabHerramientas.Text = "Herramientas";
            this.tabHerramientas.UseVisualStyleBackColor = true;
            //
            // cboToolsBodegaStockMinimoMaximo
            //
            this.cboToolsBodegaStockMinimoMaximo.AutoTab = false;
            this.cboToolsBodegaStockMinimoMaximo.BackColor = System.Drawing.Color.White;
            this.cboToolsBodegaStockMinimoMaximo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsBodegaStockMinimoMaximo.ForeColor = System.Drawing.Color.Black;
            this.cboToolsBodegaStockMinimoMaximo.FormattingEnabled = true;
            this.cboToolsBodegaStockMinimoMaximo.Location = new System.Drawing.Point(510, 172);
            this.cboToolsBodegaStockMinimoMaximo.Name = "cboToolsBodegaStockMinimoMaximo";
            this.cboToolsBodegaStockMinimoMaximo.Size = new System.Drawing.Size(153, 21);
            this.cboToolsBodegaStockMinimoMaximo.TabIndex = 86;
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(457, 176);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(47, 13);
            this.label46.TabIndex = 87;
            this.label46.Text = "Bodega:";
            //
            // btnUpdateToolsStockMaximo
            //
            this.btnUpdateToolsStockMaximo.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsStockMaximo.Location = new System.Drawing.Point(425, 170);
            this.btnUpdateToolsStockMaximo.Name = "btnUpdateToolsStockMaximo";
            this.btnUpdateToolsStockMaximo.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsStockMaximo.TabIndex = 85;
            this.btnUpdateToolsStockMaximo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsStockMaximo.UseVisualStyleBackColor = true;
            this.btnUpdateToolsStockMaximo.Click += new System.EventHandler(this.btnUpdateToolsStockMaximo_Click);
            //
            // txtToolsStockMaximo
            //
            this.txtToolsStockMaximo.AllowNegative = true;
            this.txtToolsStockMaximo.AutoSelectText = true;
            this.txtToolsStockMaximo.AutoTab = true;
            this.txtToolsStockMaximo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtToolsStockMaximo.EnterFocusColor = System.Drawing.Color.White;
            this.txtToolsStockMaximo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtToolsStockMaximo.Location = new System.Drawing.Point(362, 172);
            this.txtToolsStockMaximo.Monto = 0.00M;
            this.txtToolsStockMaximo.Name = "txtToolsStockMaximo";
            this.txtToolsStockMaximo.NumericPrecision = 50;
            this.txtToolsStockMaximo.NumericScaleOnFocus = 2;
            this.txtToolsStockMaximo.NumericScaleOnLostFocus = 2;
            this.txtToolsStockMaximo.NumericValue = 0M;
            this.txtToolsStockMaximo.Size = new System.Drawing.Size(61, 20);
            this.txtToolsStockMaximo.TabIndex = 84;
            this.txtToolsStockMaximo.Text = "0.00";
            this.txtToolsStockMaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToolsStockMaximo.ZeroIsValid = true;
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(279, 175);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(77, 13);
            this.label45.TabIndex = 83;
            this.label45.Text = "Stock Máximo:";
            //
            // btnUpdateToolsStockMinimo
            //
            this.btnUpdateToolsStockMinimo.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsStockMinimo.Location = new System.Drawing.Point(249, 169);
            this.btnUpdateToolsStockMinimo.Name = "btnUpdateToolsStockMinimo";
            this.btnUpdateToolsStockMinimo.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsStockMinimo.TabIndex = 82;
            this.btnUpdateToolsStockMinimo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsStockMinimo.UseVisualStyleBackColor = true;
            this.btnUpdateToolsStockMinimo.Click += new System.EventHandler(this.btnUpdateToolsStockMinimo_Click);
            //
            // txtToolsStockMinimo
            //
            this.txtToolsStockMinimo.AllowNegative = true;
            this.txtToolsStockMinimo.AutoSelectText = true;
            this.txtToolsStockMinimo.AutoTab = true;
            this.txtToolsStockMinimo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtToolsStockMinimo.EnterFocusColor = System.Drawing.Color.White;
            this.txtToolsStockMinimo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtToolsStockMinimo.Location = new System.Drawing.Point(186, 171);
            this.txtToolsStockMinimo.Monto = 0.00M;
            this.txtToolsStockMinimo.Name = "txtToolsStockMinimo";
            this.txtToolsStockMinimo.NumericPrecision = 50;
            this.txtToolsStockMinimo.NumericScaleOnFocus = 2;
            this.txtToolsStockMinimo.NumericScaleOnLostFocus = 2;
            this.txtToolsStockMinimo.NumericValue = 0M;
            this.txtToolsStockMinimo.Size = new System.Drawing.Size(61, 20);
            this.txtToolsStockMinimo.TabIndex = 81;
            this.txtToolsStockMinimo.Text = "0.00";
            this.txtToolsStockMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToolsStockMinimo.ZeroIsValid = true;
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(104, 174);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(76, 13);
            this.label44.TabIndex = 80;
            this.label44.Text = "Stock Mínimo:";
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(7, 356);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(0, 13);
            this.label43.TabIndex = 79;
            //
            // btnUpdateToolsSeries
            //
            this.btnUpdateToolsSeries.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsSeries.Location = new System.Drawing.Point(511, 33);
            this.btnUpdateToolsSeries.Name = "btnUpdateToolsSeries";
            this.btnUpdateToolsSeries.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsSeries.TabIndex = 78;
            this.btnUpdateToolsSeries.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsSeries.UseVisualStyleBackColor = true;
            this.btnUpdateToolsSeries.Click += new System.EventHandler(this.btnUpdateToolsSeries_Click);
            //
            // cboToolsSeries
            //
            this.cboToolsSeries.AutoTab = false;
            this.cboToolsSeries.BackColor = System.Drawing.Color.White;
            this.cboToolsSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsSeries.ForeColor = System.Drawing.Color.Black;
            this.cboToolsSeries.FormattingEnabled = true;
            this.cboToolsSeries.Location = new System.Drawing.Point(470, 35);
            this.cboToolsSeries.Name = "cboToolsSeries";
            this.cboToolsSeries.Size = new System.Drawing.Size(40, 21);
            this.cboToolsSeries.TabIndex = 77;
            this.cboToolsSeries.TabStop = false;
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(377, 39);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(87, 13);
            this.label41.TabIndex = 76;
            this.label41.Text = "Gestionar Series:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // btnUpdateToolsActivo
            //
            this.btnUpdateToolsActivo.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsActivo.Location = new System.Drawing.Point(664, 30);
            this.btnUpdateToolsActivo.Name = "btnUpdateToolsActivo";
            this.btnUpdateToolsActivo.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsActivo.TabIndex = 75;
            this.btnUpdateToolsActivo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsActivo.UseVisualStyleBackColor = true;
            this.btnUpdateToolsActivo.Click += new System.EventHandler(this.btnUpdateToolsActivo_Click);
            //
            // cboToolsActivo
            //
            this.cboToolsActivo.AutoTab = false;
            this.cboToolsActivo.BackColor = System.Drawing.Color.White;
            this.cboToolsActivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsActivo.ForeColor = System.Drawing.Color.Black;
            this.cboToolsActivo.FormattingEnabled = true;
            this.cboToolsActivo.Location = new System.Drawing.Point(623, 33);
            this.cboToolsActivo.Name = "cboToolsActivo";
            this.cboToolsActivo.Size = new System.Drawing.Size(40, 21);
            this.cboToolsActivo.TabIndex = 73;
            this.cboToolsActivo.TabStop = false;
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(577, 37);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(40, 13);
            this.label39.TabIndex = 74;
            this.label39.Text = "Activo:";
            //
            // btnUpdateConceptoRetencion
            //
            this.btnUpdateConceptoRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateConceptoRetencion.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateConceptoRetencion.Location = new System.Drawing.Point(-1951, 142);
            this.btnUpdateConceptoRetencion.Name = "btnUpdateConceptoRetencion";
            this.btnUpdateConceptoRetencion.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateConceptoRetencion.TabIndex = 72;
            this.btnUpdateConceptoRetencion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateConceptoRetencion.UseVisualStyleBackColor = true;
            this.btnUpdateConceptoRetencion.Click += new System.EventHandler(this.btnUpdateConceptoRetencion_Click);
            // 
            // cboToolsConceptoRetencion
            // 
            this.cboToolsConceptoRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboToolsConceptoRetencion.AutoTab = false;
            this.cboToolsConceptoRetencion.BackColor = System.Drawing.Color.White;
            this.cboToolsConceptoRetencion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsConceptoRetencion.ForeColor = System.Drawing.Color.Black;
            this.cboToolsConceptoRetencion.FormattingEnabled = true;
            this.cboToolsConceptoRetencion.Location = new System.Drawing.Point(203, 144);
            this.cboToolsConceptoRetencion.Name = "cboToolsConceptoRetencion";
            this.cboToolsConceptoRetencion.Size = new System.Drawing.Size(0, 21);
            this.cboToolsConceptoRetencion.TabIndex = 70;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(11, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(287, 13);
            this.label35.TabIndex = 60;
            this.label35.Text = "Actualizar masivamente los productos de esta Línea/Clase:";
            // 
            // txtDireccionTools
            // 
            this.txtDireccionTools.AutoTab = true;
            this.txtDireccionTools.BackColor = System.Drawing.Color.White;
            this.txtDireccionTools.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDireccionTools.ForeColor = System.Drawing.Color.Black;
            this.txtDireccionTools.Location = new System.Drawing.Point(301, 8);
            this.txtDireccionTools.Name = "txtDireccionTools";
            this.txtDireccionTools.ReadOnly = true;
            this.txtDireccionTools.Size = new System.Drawing.Size(385, 20);
            this.txtDireccionTools.TabIndex = 59;
            // 
            // btnUpdateToolsCostoPredeterminado
            // 
            this.btnUpdateToolsCostoPredeterminado.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsCostoPredeterminado.Location = new System.Drawing.Point(247, 114);
            this.btnUpdateToolsCostoPredeterminado.Name = "btnUpdateToolsCostoPredeterminado";
            this.btnUpdateToolsCostoPredeterminado.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsCostoPredeterminado.TabIndex = 58;
            this.btnUpdateToolsCostoPredeterminado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsCostoPredeterminado.UseVisualStyleBackColor = true;
            this.btnUpdateToolsCostoPredeterminado.Click += new System.EventHandler(this.btnUpdateToolsCostoPredeterminado_Click);
            // 
            // cboToolsCostoPredeterminado
            // 
            this.cboToolsCostoPredeterminado.AutoTab = false;
            this.cboToolsCostoPredeterminado.BackColor = System.Drawing.Color.White;
            this.cboToolsCostoPredeterminado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsCostoPredeterminado.ForeColor = System.Drawing.Color.Black;
            this.cboToolsCostoPredeterminado.FormattingEnabled = true;
            this.cboToolsCostoPredeterminado.Items.AddRange(new object[] {
                "COSTO PROMEDIO",
                "ULTIMA COMPRA"});
            this.cboToolsCostoPredeterminado.Location = new System.Drawing.Point(99, 117);
            this.cboToolsCostoPredeterminado.Name = "cboToolsCostoPredeterminado";
            this.cboToolsCostoPredeterminado.Size = new System.Drawing.Size(147, 21);
            this.cboToolsCostoPredeterminado.TabIndex = 56;
            //
            // btnUpdateToolsActualizarPrecioAutomaticamente
            // 
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Location = new System.Drawing.Point(247, 88);
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Name = "btnUpdateToolsActualizarPrecioAutomaticamente";
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsActualizarPrecioAutomaticamente.TabIndex = 55;
            this.btnUpdateToolsActualizarPrecioAutomaticamente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsActualizarPrecioAutomaticamente.UseVisualStyleBackColor = true;
            this.btnUpdateToolsActualizarPrecioAutomaticamente.Click += new System.EventHandler(this.btnUpdateToolsActualizarPrecioAutomaticamente_Click); 
            // 
            // btnUpdateToolsFacturarSinStock
            // 
            this.btnUpdateToolsFacturarSinStock.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsFacturarSinStock.Location = new System.Drawing.Point(247, 61);
            this.btnUpdateToolsFacturarSinStock.Name = "btnUpdateToolsFacturarSinStock";
            this.btnUpdateToolsFacturarSinStock.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsFacturarSinStock.TabIndex = 54;
            this.btnUpdateToolsFacturarSinStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsFacturarSinStock.UseVisualStyleBackColor = true;
            this.btnUpdateToolsFacturarSinStock.Click += new System.EventHandler(this.btnUpdateToolsFacturarSinStock_Click);
            //
            // btnUpdateToolsImpuesto
            //
            this.btnUpdateToolsImpuesto.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsImpuesto.Location = new System.Drawing.Point(247, 33);
            this.btnUpdateToolsImpuesto.Name = "btnUpdateToolsImpuesto";
            this.btnUpdateToolsImpuesto.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsImpuesto.TabIndex = 34;
            this.btnUpdateToolsImpuesto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsImpuesto.UseVisualStyleBackColor = true;
            this.btnUpdateToolsImpuesto.Click += new System.EventHandler(this.btnUpdateToolsImpuesto_Click);
            //
            // cboToolsImpuesto
            //
            this.cboToolsImpuesto.AutoTab = false;
            this.cboToolsImpuesto.BackColor = System.Drawing.Color.White;
            this.cboToolsImpuesto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsImpuesto.ForeColor = System.Drawing.Color.Black;
            this.cboToolsImpuesto.FormattingEnabled = true;
            this.cboToolsImpuesto.Location = new System.Drawing.Point(206, 35);
            this.cboToolsImpuesto.Name = "cboToolsImpuesto";
            this.cboToolsImpuesto.Size = new System.Drawing.Size(40, 21);
            this.cboToolsImpuesto.TabIndex = 53;
            this.cboToolsImpuesto.TabStop = false;
            //
            // numericBox1
            //
            this.numericBox1.AllowNegative = true;
            this.numericBox1.AutoSelectText = true;
            this.numericBox1.AutoTab = true;
            this.numericBox1.BackColor = System.Drawing.Color.White;
            this.numericBox1.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.numericBox1.EnterFocusColor = System.Drawing.Color.White;
            this.numericBox1.LeaveFocusColor = System.Drawing.Color.White;
            this.numericBox1.Location = new System.Drawing.Point(206, 36);
            this.numericBox1.Monto = 0.00M;
            this.numericBox1.Name = "numericBox1";
            this.numericBox1.NumericPrecision = 50;
            this.numericBox1.NumericScaleOnFocus = 2;
            this.numericBox1.NumericScaleOnLostFocus = 2;
            this.numericBox1.NumericValue = 0M;
            this.numericBox1.Size = new System.Drawing.Size(40, 20);
            this.numericBox1.TabIndex = 52;
            this.numericBox1.Text = "0.00";
            this.numericBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericBox1.Visible = false;
            this.numericBox1.ZeroIsValid = true;
            // 
            // cboToolsFacturarSinStock
            // 
            this.cboToolsFacturarSinStock.AutoTab = false;
            this.cboToolsFacturarSinStock.BackColor = System.Drawing.Color.White;
            this.cboToolsFacturarSinStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsFacturarSinStock.ForeColor = System.Drawing.Color.Black;
            this.cboToolsFacturarSinStock.FormattingEnabled = true;
            this.cboToolsFacturarSinStock.Location = new System.Drawing.Point(206, 62);
            this.cboToolsFacturarSinStock.Name = "cboToolsFacturarSinStock";
            this.cboToolsFacturarSinStock.Size = new System.Drawing.Size(40, 21);
            this.cboToolsFacturarSinStock.TabIndex = 47;
            this.cboToolsFacturarSinStock.TabStop = false;
            //
            // cboToolsActualizarPrecioAutomaticamente
            //
            this.cboToolsActualizarPrecioAutomaticamente.AutoTab = false;
            this.cboToolsActualizarPrecioAutomaticamente.BackColor = System.Drawing.Color.White;
            this.cboToolsActualizarPrecioAutomaticamente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsActualizarPrecioAutomaticamente.ForeColor = System.Drawing.Color.Black;
            this.cboToolsActualizarPrecioAutomaticamente.FormattingEnabled = true;
            this.cboToolsActualizarPrecioAutomaticamente.Location = new System.Drawing.Point(206, 89);
            this.cboToolsActualizarPrecioAutomaticamente.Name = "cboToolsActualizarPrecioAutomaticamente";
            this.cboToolsActualizarPrecioAutomaticamente.Size = new System.Drawing.Size(40, 21);
            this.cboToolsActualizarPrecioAutomaticamente.TabIndex = 48;
            this.cboToolsActualizarPrecioAutomaticamente.TabStop = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(22, 148);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(177, 13);
            this.label37.TabIndex = 71;
            this.label37.Text = "Concepto Ret. Impuesto a la Renta:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label31
            //
            this.label31.Location = new System.Drawing.Point(19, 85);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(189, 33);
            this.label31.TabIndex = 50;
            this.label31.Text = "Actualizar el precio automáticamente al registrar una compra del producto?";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(150, 38);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 13);
            this.label32.TabIndex = 49;
            this.label32.Text = "Impuesto:";
            //
            // label33
            //
            this.label33.Location = new System.Drawing.Point(110, 64);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(97, 15);
            this.label33.TabIndex = 51;
            this.label33.Text = "Facturar sin stock?";
            // 
            // btnUpdateToolsPermitirFraccionBulto
            // 
            this.btnUpdateToolsPermitirFraccionBulto.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsPermitirFraccionBulto.Location = new System.Drawing.Point(512, 115);
            this.btnUpdateToolsPermitirFraccionBulto.Name = "btnUpdateToolsPermitirFraccionBulto";
            this.btnUpdateToolsPermitirFraccionBulto.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsPermitirFraccionBulto.TabIndex = 69;
            this.btnUpdateToolsPermitirFraccionBulto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsPermitirFraccionBulto.UseVisualStyleBackColor = true;
            this.btnUpdateToolsPermitirFraccionBulto.Click += new System.EventHandler(this.btnUpdateToolsPermitirFraccionBulto_Click);
            // 
            // btnUpdateToolsUnidadesCaja
            // 
            this.btnUpdateToolsUnidadesCaja.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsUnidadesCaja.Location = new System.Drawing.Point(511, 88);
            this.btnUpdateToolsUnidadesCaja.Name = "btnUpdateToolsUnidadesCaja";
            this.btnUpdateToolsUnidadesCaja.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsUnidadesCaja.TabIndex = 68;
            this.btnUpdateToolsUnidadesCaja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsUnidadesCaja.UseVisualStyleBackColor = true;
            this.btnUpdateToolsUnidadesCaja.Click += new System.EventHandler(this.btnUpdateToolsUnidadesCaja_Click);
            // 
            // btnUpdateToolsPermitirFraccionUnidad
            // 
            this.btnUpdateToolsPermitirFraccionUnidad.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnUpdateToolsPermitirFraccionUnidad.Location = new System.Drawing.Point(511, 60);
            this.btnUpdateToolsPermitirFraccionUnidad.Name = "btnUpdateToolsPermitirFraccionUnidad";
            this.btnUpdateToolsPermitirFraccionUnidad.Size = new System.Drawing.Size(25, 25);
            this.btnUpdateToolsPermitirFraccionUnidad.TabIndex = 67;
            this.btnUpdateToolsPermitirFraccionUnidad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateToolsPermitirFraccionUnidad.UseVisualStyleBackColor = true;
            this.btnUpdateToolsPermitirFraccionUnidad.Click += new System.EventHandler(this.btnUpdateToolsPermitirFraccionUnidad_Click);
            // 
            // cboToolsPermitirFraccionUnidad
            // 
            this.cboToolsPermitirFraccionUnidad.AutoTab = false;
            this.cboToolsPermitirFraccionUnidad.BackColor = System.Drawing.Color.White;
            this.cboToolsPermitirFraccionUnidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsPermitirFraccionUnidad.ForeColor = System.Drawing.Color.Black;
            this.cboToolsPermitirFraccionUnidad.FormattingEnabled = true;
            this.cboToolsPermitirFraccionUnidad.Location = new System.Drawing.Point(469, 62);
            this.cboToolsPermitirFraccionUnidad.Name = "cboToolsPermitirFraccionUnidad";
            this.cboToolsPermitirFraccionUnidad.Size = new System.Drawing.Size(40, 21);
            this.cboToolsPermitirFraccionUnidad.TabIndex = 65;
            this.cboToolsPermitirFraccionUnidad.TabStop = false;
            // 
            // lblToolsPermitirFraccion
            // 
            this.lblToolsPermitirFraccion.AutoSize = true;
            this.lblToolsPermitirFraccion.Location = new System.Drawing.Point(318, 121);
            this.lblToolsPermitirFraccion.Name = "lblToolsPermitirFraccion";
            this.lblToolsPermitirFraccion.Size = new System.Drawing.Size(97, 13);
            this.lblToolsPermitirFraccion.TabIndex = 64;
            this.lblToolsPermitirFraccion.Text = "Permitir fracción de";
            // 
            // cboToolsPermitirFraccionBulto
            // 
            this.cboToolsPermitirFraccionBulto.AutoTab = false;
            this.cboToolsPermitirFraccionBulto.BackColor = System.Drawing.Color.White;
            this.cboToolsPermitirFraccionBulto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolsPermitirFraccionBulto.ForeColor = System.Drawing.Color.Black;
            this.cboToolsPermitirFraccionBulto.FormattingEnabled = true;
            this.cboToolsPermitirFraccionBulto.Location = new System.Drawing.Point(470, 118);
            this.cboToolsPermitirFraccionBulto.Name = "cboToolsPermitirFraccionBulto";
            this.cboToolsPermitirFraccionBulto.Size = new System.Drawing.Size(40, 21);
            this.cboToolsPermitirFraccionBulto.TabIndex = 63;
            this.cboToolsPermitirFraccionBulto.TabStop = false;
            // 
            // txtToolsUnidadesCaja
            // 
            this.txtToolsUnidadesCaja.AllowNegative = true;
            this.txtToolsUnidadesCaja.AutoSelectText = true;
            this.txtToolsUnidadesCaja.AutoTab = true;
            this.txtToolsUnidadesCaja.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtToolsUnidadesCaja.EnterFocusColor = System.Drawing.Color.White;
            this.txtToolsUnidadesCaja.LeaveFocusColor = System.Drawing.Color.White;
            this.txtToolsUnidadesCaja.Location = new System.Drawing.Point(448, 90);
            this.txtToolsUnidadesCaja.Monto = 0.00M;
        }
    }
}
