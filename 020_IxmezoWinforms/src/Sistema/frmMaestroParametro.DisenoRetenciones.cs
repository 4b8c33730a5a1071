/*
 * Lays out the settlement-limit, retention and sales parameter controls, filling the yes/no combos
 * with SI and NO.
 */
#region Using Directives

using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using Ixmezo.Winforms.Controles;
using System.Collections.Generic;

#endregion Using Directives

namespace Ixmezo.Winforms.Sistema
{
	public partial class frmMaestroParametro : Ixmezo.Winforms.Formularios.Maestro
	{
		#region VistaDiseñador

		/// <summary>
		/// Only sets properties on the controls, so they must already be constructed.
		/// </summary>
		private void InitializeComponentPart5()
		{
			cboValidar_Monto_Maximo_Efectivo_Liquidacion_Compra.Location = new System.Drawing.Point(293, 31);
			cboValidar_Monto_Maximo_Efectivo_Liquidacion_Compra.Name = "cboValidar_Monto_Maximo_Efectivo_Liquidacion_Compra";
			cboValidar_Monto_Maximo_Efectivo_Liquidacion_Compra.Size = new System.Drawing.Size(40, 21);
			cboValidar_Monto_Maximo_Efectivo_Liquidacion_Compra.TabIndex = 279;
			cboValidar_Monto_Maximo_Efectivo_Liquidacion_Compra.TabStop = false;
			// 
			// label181
			// 
			this.label181.AutoSize = true;
			this.label181.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label181.Location = new System.Drawing.Point(18, 88);
			this.label181.Name = "label181";
			this.label181.Size = new System.Drawing.Size(259, 13);
			this.label181.TabIndex = 260;
			this.label181.Text = "Validar Monto Máximo DIARIO Pago EFECTIVO/Liq.:";
			// 
			// label183
			// 
			this.label183.AutoSize = true;
			this.label183.Location = new System.Drawing.Point(19, 166);
			this.label183.Name = "label183";
			this.label183.Size = new System.Drawing.Size(223, 13);
			this.label183.TabIndex = 266;
			this.label183.Text = "Monto Máximo ANUAL Pago EFECTIVO/Liq.:";
			// 
			// txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra
			// 
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.AllowNegative = true;
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.AutoSelectText = true;
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.AutoTab = true;
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.EnterFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.LeaveFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.Location = new System.Drawing.Point(293, 111);
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.Monto = new System.Decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.Name = "txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra";
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.NumericPrecision = 50;
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.NumericScaleOnFocus = 2;
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.NumericScaleOnLostFocus = 2;
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.Size = new System.Drawing.Size(82, 20);
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.TabIndex = 263;
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.Text = "0.00";
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.ZeroIsValid = true;
			// 
			// cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra
			// 
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.AutoTab = false;
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.ForeColor = System.Drawing.Color.Black;
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.FormattingEnabled = true;
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.Location = new System.Drawing.Point(294, 136);
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.Name = "cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra";
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.Size = new System.Drawing.Size(40, 21);
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.TabIndex = 265;
			this.cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.TabStop = false;
			// 
			// txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra
			// 
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.AllowNegative = true;
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.AutoSelectText = true;
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.AutoTab = true;
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.EnterFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.LeaveFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.Location = new System.Drawing.Point(294, 163);
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.Monto = new System.Decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.Name = "txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra";
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.NumericPrecision = 50;
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.NumericScaleOnFocus = 2;
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.NumericScaleOnLostFocus = 2;
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.Size = new System.Drawing.Size(82, 20);
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.TabIndex = 267;
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.Text = "0.00";
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.ZeroIsValid = true;
			// 
			// label184
			// 
			this.label184.AutoSize = true;
			this.label184.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label184.Location = new System.Drawing.Point(19, 140);
			this.label184.Name = "label184";
			this.label184.Size = new System.Drawing.Size(258, 13);
			this.label184.TabIndex = 264;
			this.label184.Text = "Validar Monto Máximo ANUAL Pago EFECTIVO/Liq.:";
			// 
			// txtMonto_Maximo_Efectivo_Liquidacion_Compra
			// 
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.AllowNegative = true;
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.AutoSelectText = true;
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.AutoTab = true;
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.EnterFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.LeaveFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.Location = new System.Drawing.Point(293, 58);
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.Monto = new System.Decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.Name = "txtMonto_Maximo_Efectivo_Liquidacion_Compra";
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.NumericPrecision = 50;
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.NumericScaleOnFocus = 2;
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.NumericScaleOnLostFocus = 2;
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.Size = new System.Drawing.Size(82, 20);
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.TabIndex = 281;
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.Text = "0.00";
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMonto_Maximo_Efectivo_Liquidacion_Compra.ZeroIsValid = true;
			// 
			// label182
			// 
			this.label182.AutoSize = true;
			this.label182.Location = new System.Drawing.Point(18, 114);
			this.label182.Name = "label182";
			this.label182.Size = new System.Drawing.Size(224, 13);
			this.label182.TabIndex = 262;
			this.label182.Text = "Monto Máximo DIARIO Pago EFECTIVO/Liq.:";
			// 
			// cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra
			// 
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.AutoTab = false;
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.ForeColor = System.Drawing.Color.Black;
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.FormattingEnabled = true;
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.Location = new System.Drawing.Point(293, 84);
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.Name = "cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra";
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.Size = new System.Drawing.Size(40, 21);
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.TabIndex = 261;
			this.cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.TabStop = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label223);
			this.groupBox4.Controls.Add(this.label227);
			this.groupBox4.Controls.Add(this.label222);
			this.groupBox4.Controls.Add(this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra);
			this.groupBox4.Controls.Add(this.label226);
			this.groupBox4.Controls.Add(this.txtMonto_Maximo_Liquidacion_Compra);
			this.groupBox4.Controls.Add(this.label225);
			this.groupBox4.Controls.Add(this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra);
			this.groupBox4.Controls.Add(this.txtMonto_Maximo_Anual_Liquidacion_Compra);
			this.groupBox4.Controls.Add(this.label224);
			this.groupBox4.Controls.Add(this.cboValidar_Monto_Maximo_Liquidacion_Compra);
			this.groupBox4.Controls.Add(this.txtMonto_Maximo_Diario_Liquidacion_Compra);
			this.groupBox4.Location = new System.Drawing.Point(16, 17);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(557, 193);
			this.groupBox4.TabIndex = 294;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Montos máximos de compra con liquidación";
			// 
			// label223
			// 
			this.label223.AutoSize = true;
			this.label223.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label223.Location = new System.Drawing.Point(19, 26);
			this.label223.Name = "label223";
			this.label223.Size = new System.Drawing.Size(174, 13);
			this.label223.TabIndex = 290;
			this.label223.Text = "Validar Monto Máximo Liquidación.:";
			// 
			// label227
			// 
			this.label227.AutoSize = true;
			this.label227.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label227.Location = new System.Drawing.Point(19, 79);
			this.label227.Name = "label227";
			this.label227.Size = new System.Drawing.Size(240, 13);
			this.label227.TabIndex = 282;
			this.label227.Text = "Validar Monto Máximo Diario Máximo Liquidación:\r\n";
			// 
			// label222
			// 
			this.label222.AutoSize = true;
			this.label222.Location = new System.Drawing.Point(19, 52);
			this.label222.Name = "label222";
			this.label222.Size = new System.Drawing.Size(136, 13);
			this.label222.TabIndex = 292;
			this.label222.Text = "Monto Máximo Liquidación:";
			// 
			// cboValidar_Monto_Maximo_Diario_Liquidacion_Compra
			// 
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.AutoTab = false;
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.ForeColor = System.Drawing.Color.Black;
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.FormattingEnabled = true;
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.Location = new System.Drawing.Point(294, 75);
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.Name = "cboValidar_Monto_Maximo_Diario_Liquidacion_Compra";
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.Size = new System.Drawing.Size(40, 21);
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.TabIndex = 283;
			this.cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.TabStop = false;
			// 
			// label226
			// 
			this.label226.AutoSize = true;
			this.label226.Location = new System.Drawing.Point(19, 105);
			this.label226.Name = "label226";
			this.label226.Size = new System.Drawing.Size(205, 13);
			this.label226.TabIndex = 284;
			this.label226.Text = "Monto Máximo Diario Máximo Liquidación:";
			// 
			// txtMonto_Maximo_Liquidacion_Compra
			// 
			this.txtMonto_Maximo_Liquidacion_Compra.AllowNegative = true;
			this.txtMonto_Maximo_Liquidacion_Compra.AutoSelectText = true;
			this.txtMonto_Maximo_Liquidacion_Compra.AutoTab = true;
			this.txtMonto_Maximo_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Liquidacion_Compra.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtMonto_Maximo_Liquidacion_Compra.EnterFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Liquidacion_Compra.LeaveFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Liquidacion_Compra.Location = new System.Drawing.Point(294, 49);
			this.txtMonto_Maximo_Liquidacion_Compra.Monto = new System.Decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtMonto_Maximo_Liquidacion_Compra.Name = "txtMonto_Maximo_Liquidacion_Compra";
			this.txtMonto_Maximo_Liquidacion_Compra.NumericPrecision = 50;
			this.txtMonto_Maximo_Liquidacion_Compra.NumericScaleOnFocus = 2;
			this.txtMonto_Maximo_Liquidacion_Compra.NumericScaleOnLostFocus = 2;
			this.txtMonto_Maximo_Liquidacion_Compra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMonto_Maximo_Liquidacion_Compra.Size = new System.Drawing.Size(82, 20);
			this.txtMonto_Maximo_Liquidacion_Compra.TabIndex = 293;
			this.txtMonto_Maximo_Liquidacion_Compra.Text = "0.00";
			this.txtMonto_Maximo_Liquidacion_Compra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMonto_Maximo_Liquidacion_Compra.ZeroIsValid = true;
			// 
			// label225
			// 
			this.label225.AutoSize = true;
			this.label225.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label225.Location = new System.Drawing.Point(20, 131);
			this.label225.Name = "label225";
			this.label225.Size = new System.Drawing.Size(240, 13);
			this.label225.TabIndex = 286;
			this.label225.Text = "Validar Monto Máximo Anual Máximo Liquidación:";
			// 
			// cboValidar_Monto_Maximo_Anual_Liquidacion_Compra
			// 
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.AutoTab = false;
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.ForeColor = System.Drawing.Color.Black;
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.FormattingEnabled = true;
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.Location = new System.Drawing.Point(295, 127);
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.Name = "cboValidar_Monto_Maximo_Anual_Liquidacion_Compra";
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.Size = new System.Drawing.Size(40, 21);
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.TabIndex = 287;
			this.cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.TabStop = false;
			// 
			// txtMonto_Maximo_Anual_Liquidacion_Compra
			// 
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.AllowNegative = true;
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.AutoSelectText = true;
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.AutoTab = true;
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.EnterFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.LeaveFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.Location = new System.Drawing.Point(295, 154);
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.Monto = new System.Decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.Name = "txtMonto_Maximo_Anual_Liquidacion_Compra";
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.NumericPrecision = 50;
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.NumericScaleOnFocus = 2;
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.NumericScaleOnLostFocus = 2;
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.Size = new System.Drawing.Size(82, 20);
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.TabIndex = 289;
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.Text = "0.00";
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMonto_Maximo_Anual_Liquidacion_Compra.ZeroIsValid = true;
			// 
			// label224
			// 
			this.label224.AutoSize = true;
			this.label224.Location = new System.Drawing.Point(20, 157);
			this.label224.Name = "label224";
			this.label224.Size = new System.Drawing.Size(205, 13);
			this.label224.TabIndex = 288;
			this.label224.Text = "Monto Máximo Anual Máximo Liquidación:";
			// 
			// cboValidar_Monto_Maximo_Liquidacion_Compra
			// 
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.AutoTab = false;
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.ForeColor = System.Drawing.Color.Black;
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.FormattingEnabled = true;
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.Location = new System.Drawing.Point(294, 22);
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.Name = "cboValidar_Monto_Maximo_Liquidacion_Compra";
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.Size = new System.Drawing.Size(40, 21);
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.TabIndex = 291;
			this.cboValidar_Monto_Maximo_Liquidacion_Compra.TabStop = false;
			// 
			// txtMonto_Maximo_Diario_Liquidacion_Compra
			// 
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.AllowNegative = true;
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.AutoSelectText = true;
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.AutoTab = true;
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.EnterFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.LeaveFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.Location = new System.Drawing.Point(294, 102);
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.Monto = new System.Decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.Name = "txtMonto_Maximo_Diario_Liquidacion_Compra";
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.NumericPrecision = 50;
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.NumericScaleOnFocus = 2;
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.NumericScaleOnLostFocus = 2;
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.Size = new System.Drawing.Size(82, 20);
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.TabIndex = 285;
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.Text = "0.00";
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMonto_Maximo_Diario_Liquidacion_Compra.ZeroIsValid = true;
			// 
			// tabPage13
			// 
			this.tabPage13.Controls.Add(this.label185);
			this.tabPage13.Controls.Add(this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra);
			this.tabPage13.Controls.Add(this.label199);
			this.tabPage13.Controls.Add(this.cboSustento_Tributario_Compra_Productos_Agricolas);
			this.tabPage13.Controls.Add(this.label186);
			this.tabPage13.Controls.Add(this.cboContribuyente_Agente_Retencion_Renta_IVA);
			this.tabPage13.Controls.Add(this.label202);
			this.tabPage13.Controls.Add(this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId);
			this.tabPage13.Controls.Add(this.label195);
			this.tabPage13.Controls.Add(this.cboEmitir_Retenciones);
			this.tabPage13.Controls.Add(this.cboEmitir_Liquidaciones_Compra_Electronicas);
			this.tabPage13.Controls.Add(this.label188);
			this.tabPage13.Location = new System.Drawing.Point(4, 22);
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage13.Size = new System.Drawing.Size(1021, 722);
			this.tabPage13.TabIndex = 2;
			this.tabPage13.Text = "Retenciones";
			// 
			// label185
			// 
			this.label185.AutoSize = true;
			this.label185.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label185.Location = new System.Drawing.Point(22, 27);
			this.label185.Name = "label185";
			this.label185.Size = new System.Drawing.Size(382, 13);
			this.label185.TabIndex = 268;
			this.label185.Text = "Generar Automaticamente Número Referencia Liquidación/Compra Electrónica:";
			// 
			// cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra
			// 
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.AutoTab = false;
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.BackColor = System.Drawing.Color.White;
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.ForeColor = System.Drawing.Color.Black;
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.FormattingEnabled = true;
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.Location = new System.Drawing.Point(411, 23);
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.Name = "cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra";
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.Size = new System.Drawing.Size(40, 21);
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.TabIndex = 269;
			this.cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.TabStop = false;
			// 
			// label199
			// 
			this.label199.AutoSize = true;
			this.label199.Location = new System.Drawing.Point(186, 80);
			this.label199.Name = "label199";
			this.label199.Size = new System.Drawing.Size(218, 13);
			this.label199.TabIndex = 268;
			this.label199.Text = "Contribuyente Agente Retención Renta/IVA:";
			// 
			// cboSustento_Tributario_Compra_Productos_Agricolas
			// 
			this.cboSustento_Tributario_Compra_Productos_Agricolas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboSustento_Tributario_Compra_Productos_Agricolas.AutoTab = false;
			this.cboSustento_Tributario_Compra_Productos_Agricolas.BackColor = System.Drawing.Color.White;
			this.cboSustento_Tributario_Compra_Productos_Agricolas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSustento_Tributario_Compra_Productos_Agricolas.ForeColor = System.Drawing.Color.Black;
			this.cboSustento_Tributario_Compra_Productos_Agricolas.FormattingEnabled = true;
			this.cboSustento_Tributario_Compra_Productos_Agricolas.Location = new System.Drawing.Point(410, 158);
			this.cboSustento_Tributario_Compra_Productos_Agricolas.Name = "cboSustento_Tributario_Compra_Productos_Agricolas";
			this.cboSustento_Tributario_Compra_Productos_Agricolas.Size = new System.Drawing.Size(543, 21);
			this.cboSustento_Tributario_Compra_Productos_Agricolas.TabIndex = 276;
			// 
			// label186
			// 
			this.label186.AutoSize = true;
			this.label186.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label186.Location = new System.Drawing.Point(47, 53);
			this.label186.Name = "label186";
			this.label186.Size = new System.Drawing.Size(357, 13);
			this.label186.TabIndex = 271;
			this.label186.Text = "Concepto Retención Impuesto a la Renta Compras No Sujetas Retención:";
			this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboContribuyente_Agente_Retencion_Renta_IVA
			// 
			this.cboContribuyente_Agente_Retencion_Renta_IVA.AutoTab = false;
			this.cboContribuyente_Agente_Retencion_Renta_IVA.BackColor = System.Drawing.Color.White;
			this.cboContribuyente_Agente_Retencion_Renta_IVA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboContribuyente_Agente_Retencion_Renta_IVA.ForeColor = System.Drawing.Color.Black;
			this.cboContribuyente_Agente_Retencion_Renta_IVA.FormattingEnabled = true;
			this.cboContribuyente_Agente_Retencion_Renta_IVA.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cboContribuyente_Agente_Retencion_Renta_IVA.Location = new System.Drawing.Point(410, 77);
			this.cboContribuyente_Agente_Retencion_Renta_IVA.Name = "cboContribuyente_Agente_Retencion_Renta_IVA";
			this.cboContribuyente_Agente_Retencion_Renta_IVA.Size = new System.Drawing.Size(40, 21);
			this.cboContribuyente_Agente_Retencion_Renta_IVA.TabIndex = 267;
			this.cboContribuyente_Agente_Retencion_Renta_IVA.TabStop = false;
			// 
			// label202
			// 
			this.label202.AutoSize = true;
			this.label202.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label202.Location = new System.Drawing.Point(167, 161);
			this.label202.Name = "label202";
			this.label202.Size = new System.Drawing.Size(237, 13);
			this.label202.TabIndex = 277;
			this.label202.Text = "Sustento Tributario Compra Productos Agrícolas:";
			this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId
			// 
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.AutoTab = false;
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.BackColor = System.Drawing.Color.White;
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.ForeColor = System.Drawing.Color.Black;
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.FormattingEnabled = true;
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.Location = new System.Drawing.Point(410, 50);
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.Name = "cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId";
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.Size = new System.Drawing.Size(543, 21);
			this.cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.TabIndex = 270;
			// 
			// label195
			// 
			this.label195.AutoSize = true;
			this.label195.Location = new System.Drawing.Point(201, 134);
			this.label195.Name = "label195";
			this.label195.Size = new System.Drawing.Size(203, 13);
			this.label195.TabIndex = 274;
			this.label195.Text = "Emitir Liquidaciones Compra Electrónicas:";
			// 
			// cboEmitir_Retenciones
			// 
			this.cboEmitir_Retenciones.AutoTab = false;
			this.cboEmitir_Retenciones.BackColor = System.Drawing.Color.White;
			this.cboEmitir_Retenciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEmitir_Retenciones.ForeColor = System.Drawing.Color.Black;
			this.cboEmitir_Retenciones.FormattingEnabled = true;
			this.cboEmitir_Retenciones.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cboEmitir_Retenciones.Location = new System.Drawing.Point(410, 104);
			this.cboEmitir_Retenciones.Name = "cboEmitir_Retenciones";
			this.cboEmitir_Retenciones.Size = new System.Drawing.Size(40, 21);
			this.cboEmitir_Retenciones.TabIndex = 273;
			this.cboEmitir_Retenciones.TabStop = false;
			// 
			// cboEmitir_Liquidaciones_Compra_Electronicas
			// 
			this.cboEmitir_Liquidaciones_Compra_Electronicas.AutoTab = false;
			this.cboEmitir_Liquidaciones_Compra_Electronicas.BackColor = System.Drawing.Color.White;
			this.cboEmitir_Liquidaciones_Compra_Electronicas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEmitir_Liquidaciones_Compra_Electronicas.ForeColor = System.Drawing.Color.Black;
			this.cboEmitir_Liquidaciones_Compra_Electronicas.FormattingEnabled = true;
			this.cboEmitir_Liquidaciones_Compra_Electronicas.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cboEmitir_Liquidaciones_Compra_Electronicas.Location = new System.Drawing.Point(410, 131);
			this.cboEmitir_Liquidaciones_Compra_Electronicas.Name = "cboEmitir_Liquidaciones_Compra_Electronicas";
			this.cboEmitir_Liquidaciones_Compra_Electronicas.Size = new System.Drawing.Size(40, 21);
			this.cboEmitir_Liquidaciones_Compra_Electronicas.TabIndex = 275;
			this.cboEmitir_Liquidaciones_Compra_Electronicas.TabStop = false;
			// 
			// label188
			// 
			this.label188.AutoSize = true;
			this.label188.Location = new System.Drawing.Point(306, 107);
			this.label188.Name = "label188";
			this.label188.Size = new System.Drawing.Size(98, 13);
			this.label188.TabIndex = 272;
			this.label188.Text = "Emitir Retenciones:";
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.Controls.Add(this.label65);
			this.tabPage2.Controls.Add(this.tabControl2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1039, 754);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Facturación";
			// 
			// label65
			// 
			this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(6, 694);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(319, 13);
			this.label65.TabIndex = 182;
			this.label65.Text = "*Estas opciones también son válidas para las proformas y pedidos.";
			// 
			// tabControl2
			// 
			this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl2.Controls.Add(this.tabPage7);
			this.tabControl2.Controls.Add(this._Cursor);
			this.tabControl2.Controls.Add(this.tabPage11);
			this.tabControl2.Location = new System.Drawing.Point(3, 6);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(1033, 647);
			this.tabControl2.TabIndex = 158;
			// 
			// tabPage7
			// 
			this.tabPage7.AutoScroll = true;
			this.tabPage7.Controls.Add(this.label66);
			this.tabPage7.Controls.Add(this.label176);
			this.tabPage7.Controls.Add(this.groupBox3);
			this.tabPage7.Controls.Add(this.groupBox2);
			this.tabPage7.Controls.Add(this.groupBox8);
			this.tabPage7.Controls.Add(this.groupBox7);
			this.tabPage7.Controls.Add(this.groupBox5);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(10);
			this.tabPage7.Size = new System.Drawing.Size(1025, 621);
			this.tabPage7.TabIndex = 1;
			this.tabPage7.Text = "Ventas";
			// 
			// label66
			// 
			this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label66.AutoSize = true;
			this.label66.ForeColor = System.Drawing.Color.Black;
			this.label66.Location = new System.Drawing.Point(13, 15429);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(331, 13);
			this.label66.TabIndex = 215;
			this.label66.Text = "Estas opciones también son válidas para las proformas y los pedidos.";
			this.label66.Visible = false;
			// 
			// label176
			// 
			this.label176.AutoSize = true;
			this.label176.Location = new System.Drawing.Point(13, 1205);
			this.label176.Name = "label176";
			this.label176.Size = new System.Drawing.Size(13, 13);
			this.label176.TabIndex = 221;
			this.label176.Text = "::";
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.label37);
			this.groupBox3.Controls.Add(this.label42);
			this.groupBox3.Controls.Add(this.cmbUtilizar_impresion_simple);
			this.groupBox3.Location = new System.Drawing.Point(13, 673);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(353, 56);
			this.groupBox3.TabIndex = 220;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Impresión";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(11, 24);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(179, 13);
			this.label37.TabIndex = 48;
			this.label37.Text = "Utilizar impresión sencilla de facturas";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(331, 24);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(288, 13);
			this.label42.TabIndex = 51;
			this.label42.Text = "Mostrar ventana de impresión sencilla con menos opciones.";
			// 
			// cmbUtilizar_impresion_simple
			// 
			this.cmbUtilizar_impresion_simple.AutoTab = false;
			this.cmbUtilizar_impresion_simple.BackColor = System.Drawing.Color.White;
			this.cmbUtilizar_impresion_simple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUtilizar_impresion_simple.ForeColor = System.Drawing.Color.Black;
			this.cmbUtilizar_impresion_simple.FormattingEnabled = true;
			this.cmbUtilizar_impresion_simple.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cmbUtilizar_impresion_simple.Location = new System.Drawing.Point(275, 21);
			this.cmbUtilizar_impresion_simple.Name = "cmbUtilizar_impresion_simple";
			this.cmbUtilizar_impresion_simple.Size = new System.Drawing.Size(40, 21);
			this.cmbUtilizar_impresion_simple.TabIndex = 161;
			this.cmbUtilizar_impresion_simple.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.label57);
			this.groupBox2.Controls.Add(this.label59);
			this.groupBox2.Controls.Add(this.cmbPermitir_duplicados_detalle_venta);
			this.groupBox2.Location = new System.Drawing.Point(13, 612);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(353, 56);
			this.groupBox2.TabIndex = 219;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Valores Formato de documento";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(11, 24);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(189, 13);
			this.label57.TabIndex = 48;
			this.label57.Text = "Permitir duplicados en detalle de venta";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(331, 24);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(303, 13);
			this.label59.TabIndex = 51;
			this.label59.Text = "Permite productos duplicados en el ingreso de detalle de venta";
			// 
			// cmbPermitir_duplicados_detalle_venta
			// 
			this.cmbPermitir_duplicados_detalle_venta.AutoTab = false;
			this.cmbPermitir_duplicados_detalle_venta.BackColor = System.Drawing.Color.White;
			this.cmbPermitir_duplicados_detalle_venta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPermitir_duplicados_detalle_venta.ForeColor = System.Drawing.Color.Black;
			this.cmbPermitir_duplicados_detalle_venta.FormattingEnabled = true;
			this.cmbPermitir_duplicados_detalle_venta.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cmbPermitir_duplicados_detalle_venta.Location = new System.Drawing.Point(275, 21);
			this.cmbPermitir_duplicados_detalle_venta.Name = "cmbPermitir_duplicados_detalle_venta";
			this.cmbPermitir_duplicados_detalle_venta.Size = new System.Drawing.Size(40, 21);
			this.cmbPermitir_duplicados_detalle_venta.TabIndex = 161;
			this.cmbPermitir_duplicados_detalle_venta.TabStop = false;
			// 
			// groupBox8
			// 
			this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox8.Controls.Add(this.txtCodigo_vendedor_predeterminado_nota_venta);
			this.groupBox8.Controls.Add(this.label25);
			this.groupBox8.Controls.Add(this.label23);
			this.groupBox8.Controls.Add(this.label19);
			this.groupBox8.Controls.Add(this.label48);
			this.groupBox8.Controls.Add(this.txtCodigo_cliente_predeterminado_factura);
			this.groupBox8.Controls.Add(this.label22);
			this.groupBox8.Controls.Add(this.label40);
			this.groupBox8.Controls.Add(this.txtCodigo_vendedor_predeterminado_factura);
			this.groupBox8.Controls.Add(this.txtCodigo_cliente_predeterminado_nota_venta);
			this.groupBox8.Controls.Add(this.label9);
			this.groupBox8.Controls.Add(this.label20);
			this.groupBox8.Controls.Add(this.cmbPredeterminar_vendedor_nota_venta);
			this.groupBox8.Controls.Add(this.cmbPredeterminar_cliente_nota_venta);
			this.groupBox8.Controls.Add(this.cmbPredeterminar_cliente_factura);
			this.groupBox8.Controls.Add(this.cmbPredeterminar_vendedor_factura);
			this.groupBox8.Location = new System.Drawing.Point(13, 983);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(353, 133);
			this.groupBox8.TabIndex = 218;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Valores predeteminados en facturación";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(331, 104);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(43, 13);
			this.label48.TabIndex = 214;
			this.label48.Text = "Código:";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(331, 77);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(43, 13);
			this.label40.TabIndex = 213;
			this.label40.Text = "Código:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(331, 51);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(43, 13);
			this.label9.TabIndex = 212;
			this.label9.Text = "Código:";
			// 
			// cmbPredeterminar_vendedor_nota_venta
			// 
			this.cmbPredeterminar_vendedor_nota_venta.AutoTab = false;
			this.cmbPredeterminar_vendedor_nota_venta.BackColor = System.Drawing.Color.White;
			this.cmbPredeterminar_vendedor_nota_venta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPredeterminar_vendedor_nota_venta.ForeColor = System.Drawing.Color.Black;
			this.cmbPredeterminar_vendedor_nota_venta.FormattingEnabled = true;
			this.cmbPredeterminar_vendedor_nota_venta.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cmbPredeterminar_vendedor_nota_venta.Location = new System.Drawing.Point(275, 101);
			this.cmbPredeterminar_vendedor_nota_venta.Name = "cmbPredeterminar_vendedor_nota_venta";
			this.cmbPredeterminar_vendedor_nota_venta.Size = new System.Drawing.Size(40, 21);
			this.cmbPredeterminar_vendedor_nota_venta.TabIndex = 164;
			this.cmbPredeterminar_vendedor_nota_venta.TabStop = false;
			// 
			// cmbPredeterminar_cliente_nota_venta
			// 
			this.cmbPredeterminar_cliente_nota_venta.AutoTab = false;
			this.cmbPredeterminar_cliente_nota_venta.BackColor = System.Drawing.Color.White;
			this.cmbPredeterminar_cliente_nota_venta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPredeterminar_cliente_nota_venta.ForeColor = System.Drawing.Color.Black;
			this.cmbPredeterminar_cliente_nota_venta.FormattingEnabled = true;
			this.cmbPredeterminar_cliente_nota_venta.Items.AddRange(new object[] {
            "SI",
            "NO"});
			this.cmbPredeterminar_cliente_nota_venta.Location = new System.Drawing.Point(275, 74);
			this.cmbPredeterminar_cliente_nota_venta.Name = "cmbPredeterminar_cliente_nota_venta";
			this.cmbPredeterminar_cliente_nota_venta.Size = new System.Drawing.Size(40, 21);
			this.cmbPredeterminar_cliente_nota_venta.TabIndex = 163;
		}
		#endregion
	}
}
