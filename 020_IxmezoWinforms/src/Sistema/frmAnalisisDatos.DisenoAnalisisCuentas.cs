/*
 * Sets up the accounts-payable amount boxes, the analysis tabs and the form itself, then ends grid
 * initialization and resumes layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Ixmezo.Winforms.Sistema
{
    public partial class frmAnalisisDatos : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Layout resumes only at the end, after every control's properties are set.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmAnalisisDatos));

            // 
            // __txtCuentasPorPagarNotasCredito
            // 
            this.__txtCuentasPorPagarNotasCredito.Name = "__txtCuentasPorPagarNotasCredito";
            this.__txtCuentasPorPagarNotasCredito.NumericPrecision = 50;
            this.__txtCuentasPorPagarNotasCredito.NumericScaleOnFocus = 2;
            this.__txtCuentasPorPagarNotasCredito.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorPagarNotasCredito.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.__txtCuentasPorPagarNotasCredito.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorPagarNotasCredito.TabIndex = 97;
            this.__txtCuentasPorPagarNotasCredito.Text = "0.00";
            this.__txtCuentasPorPagarNotasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorPagarNotasCredito.ZeroIsValid = true;

            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(625, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 84;
            this.label33.Text = "Diferencia";

            // 
            // _txtCuentasPorPagarNotasVenta
            // 
            this._txtCuentasPorPagarNotasVenta.AllowNegative = true;
            this._txtCuentasPorPagarNotasVenta.AutoSelectText = true;
            this._txtCuentasPorPagarNotasVenta.AutoTab = true;
            this._txtCuentasPorPagarNotasVenta.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarNotasVenta.Location = new System.Drawing.Point(266, 136);
            this._txtCuentasPorPagarNotasVenta.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this._txtCuentasPorPagarNotasVenta.Name = "_txtCuentasPorPagarNotasVenta";
            this._txtCuentasPorPagarNotasVenta.NumericPrecision = 50;
            this._txtCuentasPorPagarNotasVenta.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarNotasVenta.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarNotasVenta.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this._txtCuentasPorPagarNotasVenta.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorPagarNotasVenta.TabIndex = 96;
            this._txtCuentasPorPagarNotasVenta.Text = "0.00";
            this._txtCuentasPorPagarNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarNotasVenta.ZeroIsValid = true;

            // 
            // txtCuentasPorPagarNotasCredito
            // 
            this.txtCuentasPorPagarNotasCredito.AllowNegative = true;
            this.txtCuentasPorPagarNotasCredito.AutoSelectText = true;
            this.txtCuentasPorPagarNotasCredito.AutoTab = true;
            this.txtCuentasPorPagarNotasCredito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarNotasCredito.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarNotasCredito.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarNotasCredito.Location = new System.Drawing.Point(153, 162);
            this.txtCuentasPorPagarNotasCredito.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCuentasPorPagarNotasCredito.Name = "txtCuentasPorPagarNotasCredito";
            this.txtCuentasPorPagarNotasCredito.NumericPrecision = 50;
            this.txtCuentasPorPagarNotasCredito.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarNotasCredito.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarNotasCredito.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCuentasPorPagarNotasCredito.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorPagarNotasCredito.TabIndex = 85;
            this.txtCuentasPorPagarNotasCredito.Text = "0.00";
            this.txtCuentasPorPagarNotasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarNotasCredito.ZeroIsValid = true;

            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(7, 139);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(84, 13);
            this.label34.TabIndex = 95;
            this.label34.Text = "Notas de Venta:";

            // 
            // _txtCuentasPorPagarNotasCredito
            // 
            this._txtCuentasPorPagarNotasCredito.AllowNegative = true;
            this._txtCuentasPorPagarNotasCredito.AutoSelectText = true;
            this._txtCuentasPorPagarNotasCredito.AutoTab = true;
            this._txtCuentasPorPagarNotasCredito.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarNotasCredito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarNotasCredito.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarNotasCredito.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarNotasCredito.Location = new System.Drawing.Point(266, 162);
            this._txtCuentasPorPagarNotasCredito.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this._txtCuentasPorPagarNotasCredito.Name = "_txtCuentasPorPagarNotasCredito";
            this._txtCuentasPorPagarNotasCredito.NumericPrecision = 50;
            this._txtCuentasPorPagarNotasCredito.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarNotasCredito.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarNotasCredito.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this._txtCuentasPorPagarNotasCredito.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorPagarNotasCredito.TabIndex = 86;
            this._txtCuentasPorPagarNotasCredito.Text = "0.00";
            this._txtCuentasPorPagarNotasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarNotasCredito.ZeroIsValid = true;

            // 
            // txtCuentasPorPagarNotasVenta
            // 
            this.txtCuentasPorPagarNotasVenta.AllowNegative = true;
            this.txtCuentasPorPagarNotasVenta.AutoSelectText = true;
            this.txtCuentasPorPagarNotasVenta.AutoTab = true;
            this.txtCuentasPorPagarNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarNotasVenta.Location = new System.Drawing.Point(153, 136);
            this.txtCuentasPorPagarNotasVenta.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCuentasPorPagarNotasVenta.Name = "txtCuentasPorPagarNotasVenta";
            this.txtCuentasPorPagarNotasVenta.NumericPrecision = 50;
            this.txtCuentasPorPagarNotasVenta.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarNotasVenta.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarNotasVenta.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCuentasPorPagarNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorPagarNotasVenta.TabIndex = 94;
            this.txtCuentasPorPagarNotasVenta.Text = "0.00";
            this.txtCuentasPorPagarNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarNotasVenta.ZeroIsValid = true;

            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(7, 165);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(89, 13);
            this.label35.TabIndex = 87;
            this.label35.Text = "Notas de Crédito:";

            // 
            // _txtCuentasPorPagarFacturas
            // 
            this._txtCuentasPorPagarFacturas.AllowNegative = true;
            this._txtCuentasPorPagarFacturas.AutoSelectText = true;
            this._txtCuentasPorPagarFacturas.AutoTab = true;
            this._txtCuentasPorPagarFacturas.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarFacturas.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarFacturas.Location = new System.Drawing.Point(266, 84);
            this._txtCuentasPorPagarFacturas.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this._txtCuentasPorPagarFacturas.Name = "_txtCuentasPorPagarFacturas";
            this._txtCuentasPorPagarFacturas.NumericPrecision = 50;
            this._txtCuentasPorPagarFacturas.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarFacturas.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarFacturas.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this._txtCuentasPorPagarFacturas.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorPagarFacturas.TabIndex = 93;
            this._txtCuentasPorPagarFacturas.Text = "0.00";
            this._txtCuentasPorPagarFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarFacturas.ZeroIsValid = true;

            // 
            // txtCuentasPorPagarCompras
            // 
            this.txtCuentasPorPagarCompras.AllowNegative = true;
            this.txtCuentasPorPagarCompras.AutoSelectText = true;
            this.txtCuentasPorPagarCompras.AutoTab = true;
            this.txtCuentasPorPagarCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarCompras.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarCompras.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarCompras.Location = new System.Drawing.Point(153, 58);
            this.txtCuentasPorPagarCompras.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCuentasPorPagarCompras.Name = "txtCuentasPorPagarCompras";
            this.txtCuentasPorPagarCompras.NumericPrecision = 50;
            this.txtCuentasPorPagarCompras.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarCompras.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarCompras.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCuentasPorPagarCompras.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorPagarCompras.TabIndex = 88;
            this.txtCuentasPorPagarCompras.Text = "0.00";
            this.txtCuentasPorPagarCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarCompras.ZeroIsValid = true;

            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(7, 87);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(51, 13);
            this.label36.TabIndex = 92;
            this.label36.Text = "Facturas:";

            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(7, 61);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 13);
            this.label37.TabIndex = 89;
            this.label37.Text = "Compras";

            // 
            // txtCuentasPorPagarFacturas
            // 
            this.txtCuentasPorPagarFacturas.AllowNegative = true;
            this.txtCuentasPorPagarFacturas.AutoSelectText = true;
            this.txtCuentasPorPagarFacturas.AutoTab = true;
            this.txtCuentasPorPagarFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorPagarFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorPagarFacturas.Location = new System.Drawing.Point(153, 84);
            this.txtCuentasPorPagarFacturas.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCuentasPorPagarFacturas.Name = "txtCuentasPorPagarFacturas";
            this.txtCuentasPorPagarFacturas.NumericPrecision = 50;
            this.txtCuentasPorPagarFacturas.NumericScaleOnFocus = 2;
            this.txtCuentasPorPagarFacturas.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorPagarFacturas.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCuentasPorPagarFacturas.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorPagarFacturas.TabIndex = 91;
            this.txtCuentasPorPagarFacturas.Text = "0.00";
            this.txtCuentasPorPagarFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorPagarFacturas.ZeroIsValid = true;

            // 
            // _txtCuentasPorPagarCompras
            // 
            this._txtCuentasPorPagarCompras.AllowNegative = true;
            this._txtCuentasPorPagarCompras.AutoSelectText = true;
            this._txtCuentasPorPagarCompras.AutoTab = true;
            this._txtCuentasPorPagarCompras.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorPagarCompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorPagarCompras.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarCompras.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorPagarCompras.Location = new System.Drawing.Point(266, 58);
            this._txtCuentasPorPagarCompras.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this._txtCuentasPorPagarCompras.Name = "_txtCuentasPorPagarCompras";
            this._txtCuentasPorPagarCompras.NumericPrecision = 50;
            this._txtCuentasPorPagarCompras.NumericScaleOnFocus = 2;
            this._txtCuentasPorPagarCompras.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorPagarCompras.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this._txtCuentasPorPagarCompras.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorPagarCompras.TabIndex = 90;
            this._txtCuentasPorPagarCompras.Text = "0.00";
            this._txtCuentasPorPagarCompras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorPagarCompras.ZeroIsValid = true;

            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(974, 545);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Tesorería";
            this.tabPage2.UseVisualStyleBackColor = true;

            // 
            // tabAnalisisDocumentos
            // 
            this.tabAnalisisDocumentos.Controls.Add(this.panelBottom);
            this.tabAnalisisDocumentos.Controls.Add(this.panelTop);
            this.tabAnalisisDocumentos.Controls.Add(this.cboPeriodosContables);
            this.tabAnalisisDocumentos.Controls.Add(label1);
            this.tabAnalisisDocumentos.Controls.Add(this.btnEjecutarDiagnostico);
            this.tabAnalisisDocumentos.Controls.Add(this.cboEjerciciosContables);
            this.tabAnalisisDocumentos.Controls.Add(label7);
            this.tabAnalisisDocumentos.Controls.Add(this.txtLog);
            this.tabAnalisisDocumentos.Location = new System.Drawing.Point(4, 22);
            this.tabAnalisisDocumentos.Name = "tabAnalisisDocumentos";
            this.tabAnalisisDocumentos.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnalisisDocumentos.Size = new System.Drawing.Size(994, 589);
            this.tabAnalisisDocumentos.TabIndex = 1;
            this.tabAnalisisDocumentos.Text = "Análisis de Documentos";
            this.tabAnalisisDocumentos.UseVisualStyleBackColor = true;

            // 
            // panelBottom
            // 
            this.panelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottom.Controls.Add(this.chkBorrarRegistros);
            this.panelBottom.Controls.Add(this.chkCE);
            this.panelBottom.Controls.Add(this.chkInventario);
            this.panelBottom.Controls.Add(this.chkContabilidad);
            this.panelBottom.Controls.Add(this.chkVentas);
            this.panelBottom.Controls.Add(this.chkCompras);
            this.panelBottom.Controls.Add(this.chkCXC);
            this.panelBottom.Controls.Add(this.chkCXP);
            this.panelBottom.Location = new System.Drawing.Point(2, 393);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(745, 26);
            this.panelBottom.TabIndex = 89;

            // 
            // chkBorrarRegistros
            // 
            this.chkBorrarRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBorrarRegistros.AutoSize = true;
            this.chkBorrarRegistros.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBorrarRegistros.Checked = true;
            this.chkBorrarRegistros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBorrarRegistros.ForeColor = System.Drawing.Color.Black;
            this.chkBorrarRegistros.Location = new System.Drawing.Point(644, 6);
            this.chkBorrarRegistros.Name = "chkBorrarRegistros";
            this.chkBorrarRegistros.Size = new System.Drawing.Size(96, 17);
            this.chkBorrarRegistros.TabIndex = 88;
            this.chkBorrarRegistros.Text = "Borrar registros";
            this.chkBorrarRegistros.UseVisualStyleBackColor = true;

            // 
            // chkCE
            // 
            this.chkCE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCE.AutoSize = true;
            this.chkCE.ForeColor = System.Drawing.Color.Black;
            this.chkCE.Location = new System.Drawing.Point(417, 6);
            this.chkCE.Name = "chkCE";
            this.chkCE.Size = new System.Drawing.Size(155, 17);
            this.chkCE.TabIndex = 77;
            this.chkCE.Text = "Comprobantes Electrónicos";
            this.chkCE.UseVisualStyleBackColor = true;

            // 
            // chkInventario
            // 
            this.chkInventario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left)));
            this.chkInventario.AutoSize = true;
            this.chkInventario.Checked = true;
            this.chkInventario.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInventario.Location = new System.Drawing.Point(4, 6);
            this.chkInventario.Name = "chkInventario";
            this.chkInventario.Size = new System.Drawing.Size(73, 17);
            this.chkInventario.TabIndex = 78;
            this.chkInventario.Text = "Inventario";
            this.chkInventario.UseVisualStyleBackColor = true;

            // 
            // chkContabilidad
            // 
            this.chkContabilidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left)));
            this.chkContabilidad.AutoSize = true;
            this.chkContabilidad.Location = new System.Drawing.Point(327, 6);
            this.chkContabilidad.Name = "chkContabilidad";
            this.chkContabilidad.Size = new System.Drawing.Size(84, 17);
            this.chkContabilidad.TabIndex = 87;
            this.chkContabilidad.Text = "Contabilidad";
            this.chkContabilidad.UseVisualStyleBackColor = true;

            // 
            // chkVentas
            // 
            this.chkVentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left)));
            this.chkVentas.AutoSize = true;
            this.chkVentas.Location = new System.Drawing.Point(156, 6);
            this.chkVentas.Name = "chkVentas";
            this.chkVentas.Size = new System.Drawing.Size(59, 17);
            this.chkVentas.TabIndex = 83;
            this.chkVentas.Text = "Ventas";
            this.chkVentas.UseVisualStyleBackColor = true;

            // 
            // chkCompras
            // 
            this.chkCompras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCompras.AutoSize = true;
            this.chkCompras.Location = new System.Drawing.Point(83, 6);
            this.chkCompras.Name = "chkCompras";
            this.chkCompras.Size = new System.Drawing.Size(67, 17);
            this.chkCompras.TabIndex = 86;
            this.chkCompras.Text = "Compras";
            this.chkCompras.UseVisualStyleBackColor = true;

            // 
            // chkCXC
            // 
            this.chkCXC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCXC.AutoSize = true;
            this.chkCXC.Location = new System.Drawing.Point(221, 6);
            this.chkCXC.Name = "chkCXC";
            this.chkCXC.Size = new System.Drawing.Size(47, 17);
            this.chkCXC.TabIndex = 84;
            this.chkCXC.Text = "CXC";
            this.chkCXC.UseVisualStyleBackColor = true;

            // 
            // chkCXP
            // 
            this.chkCXP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCXP.AutoSize = true;
            this.chkCXP.Location = new System.Drawing.Point(274, 6);
            this.chkCXP.Name = "chkCXP";
            this.chkCXP.Size = new System.Drawing.Size(47, 17);
            this.chkCXP.TabIndex = 85;
            this.chkCXP.Text = "CXP";
            this.chkCXP.UseVisualStyleBackColor = true;

            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.chkAdvertencias);
            this.panelTop.Controls.Add(this.chkErrores);
            this.panelTop.Location = new System.Drawing.Point(7, 22);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(160, 22);
            this.panelTop.TabIndex = 88;

            // 
            // btnEjecutarDiagnostico
            // 
            this.btnEjecutarDiagnostico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEjecutarDiagnostico.BackColor = System.Drawing.SystemColors.Control;
            this.btnEjecutarDiagnostico.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnEjecutarDiagnostico.ImagePadding = 2;
            this.btnEjecutarDiagnostico.Location = new System.Drawing.Point(621, 19);
            this.btnEjecutarDiagnostico.Name = "btnEjecutarDiagnostico";
            this.btnEjecutarDiagnostico.Size = new System.Drawing.Size(126, 25);
            this.btnEjecutarDiagnostico.TabIndex = 72;
            this.btnEjecutarDiagnostico.Text = "Ejecutar &Análisis";
            this.btnEjecutarDiagnostico.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEjecutarDiagnostico.UseVisualStyleBackColor = false;
            this.btnEjecutarDiagnostico.Click += new System.EventHandler(this.btnEjecutarDiagnostico_Click);

            // 
            // tabAnalisisCuentas
            // 
            this.tabAnalisisCuentas.Controls.Add(this.rbtInventario);
            this.tabAnalisisCuentas.Controls.Add(this.LogAnalisisCuenta);
            this.tabAnalisisCuentas.Controls.Add(this.btnAnalizarCuenta);
            this.tabAnalisisCuentas.Controls.Add(this.button2);
            this.tabAnalisisCuentas.Controls.Add(this.txtFechaAnalisisCuentas);
            this.tabAnalisisCuentas.Controls.Add(this.label42);
            this.tabAnalisisCuentas.Location = new System.Drawing.Point(4, 22);
            this.tabAnalisisCuentas.Name = "tabAnalisisCuentas";
            this.tabAnalisisCuentas.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnalisisCuentas.Size = new System.Drawing.Size(994, 589);
            this.tabAnalisisCuentas.TabIndex = 2;
            this.tabAnalisisCuentas.Text = "Análisis de Cuentas";
            this.tabAnalisisCuentas.UseVisualStyleBackColor = true;

            // 
            // rbtInventario
            // 
            this.rbtInventario.AutoSize = true;
            this.rbtInventario.Checked = true;
            this.rbtInventario.Location = new System.Drawing.Point(19, 13);
            this.rbtInventario.Name = "rbtInventario";
            this.rbtInventario.Size = new System.Drawing.Size(124, 17);
            this.rbtInventario.TabIndex = 94;
            this.rbtInventario.TabStop = true;
            this.rbtInventario.Text = "Cuenta de Inventario";
            this.rbtInventario.UseVisualStyleBackColor = true;

            // 
            // LogAnalisisCuenta
            // 
            this.LogAnalisisCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.LogAnalisisCuenta.Location = new System.Drawing.Point(6, 39);
            this.LogAnalisisCuenta.Name = "LogAnalisisCuenta";
            this.LogAnalisisCuenta.Size = new System.Drawing.Size(741, 345);
            this.LogAnalisisCuenta.TabIndex = 93;
            this.LogAnalisisCuenta.Text = "";

            // 
            // btnAnalizarCuenta
            // 
            this.btnAnalizarCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnalizarCuenta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnalizarCuenta.ImagePadding = 2;
            this.btnAnalizarCuenta.Location = new System.Drawing.Point(667, 6);
            this.btnAnalizarCuenta.Name = "btnAnalizarCuenta";
            this.btnAnalizarCuenta.Size = new System.Drawing.Size(80, 25);
            this.btnAnalizarCuenta.TabIndex = 92;
            this.btnAnalizarCuenta.Text = "Analizar";
            this.btnAnalizarCuenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAnalizarCuenta.UseVisualStyleBackColor = true;
            this.btnAnalizarCuenta.Click += new System.EventHandler(this.btnAnalizarCuenta_Click);

            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.button2.ImagePadding = 2;
            this.button2.Location = new System.Drawing.Point(640, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 24);
            this.button2.TabIndex = 89;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);

            // 
            // txtFechaAnalisisCuentas
            // 
            this.txtFechaAnalisisCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaAnalisisCuentas.AutoSelectText = true;
            this.txtFechaAnalisisCuentas.AutoTab = true;
            this.txtFechaAnalisisCuentas.BackColor = System.Drawing.Color.White;
            this.txtFechaAnalisisCuentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaAnalisisCuentas.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaAnalisisCuentas.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.World);
            this.txtFechaAnalisisCuentas.Location = new System.Drawing.Point(558, 9);
            this.txtFechaAnalisisCuentas.Mask = "00/00/0000";
            this.txtFechaAnalisisCuentas.Name = "txtFechaAnalisisCuentas";
            this.txtFechaAnalisisCuentas.PromptChar = ' ';
            this.txtFechaAnalisisCuentas.Size = new System.Drawing.Size(76, 21);
            this.txtFechaAnalisisCuentas.TabIndex = 90;
            this.txtFechaAnalisisCuentas.TabStop = false;
            this.txtFechaAnalisisCuentas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(512, 13);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(40, 13);
            this.label42.TabIndex = 91;
            this.label42.Text = "Fecha:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // frmAnalisisDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 669);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmAnalisisDatos";
            this.TabText = "Análisis de Datos";
            this.Text = "Análisis de Datos";
            this.Load += new System.EventHandler(this.frmDiagnostico_Load);

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasCostoVentaCuentas)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasCostoVentaProductos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventarioCostoVentaProductos)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabAnalisisDocumentos.ResumeLayout(false);
            this.tabAnalisisDocumentos.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.tabAnalisisCuentas.ResumeLayout(false);
            this.tabAnalisisCuentas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
