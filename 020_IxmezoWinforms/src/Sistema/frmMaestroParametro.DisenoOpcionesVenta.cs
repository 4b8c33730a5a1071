/*
 * Sets the layout, choice lists and defaults of the sales, cursor, export and production option
 * controls.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace    Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroParametro : Maestro
    {
		/// <summary>
		/// Every control must already exist before this runs, because it only sets properties and
		/// adds controls to containers.
		/// </summary>
		private void InitializeComponentPart7()
		{
            // 
            // cmbTipo_calculo_descuentos_productos
            // 
            this.cmbTipo_calculo_descuentos_productos.FormattingEnabled = true;
            this.cmbTipo_calculo_descuentos_productos.Items.AddRange( new object[] {
            "Porcentaje",
            "Valor"} );
            this.cmbTipo_calculo_descuentos_productos.Location = new System.Drawing.Point( 273, 100 );
            this.cmbTipo_calculo_descuentos_productos.Name = "cmbTipo_calculo_descuentos_productos";
            this.cmbTipo_calculo_descuentos_productos.Size = new System.Drawing.Size( 82, 21 );
            this.cmbTipo_calculo_descuentos_productos.TabIndex = 221;
            this.cmbTipo_calculo_descuentos_productos.TabStop = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
            this.label34.Location = new System.Drawing.Point( 14, 103 );
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size( 194, 13 );
            this.label34.TabIndex = 222;
            this.label34.Text = "Tipo cálculo descuentos por productos:";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ForeColor = System.Drawing.Color.Black;
            this.label104.Location = new System.Drawing.Point( 338, 158 );
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size( 200, 13 );
            this.label104.TabIndex = 220;
            this.label104.Text = "Permitir fracción del producto en la venta";
            // 
            // cmbPermitir_fraccion_unidad_factura
            // 
            this.cmbPermitir_fraccion_unidad_factura.AutoTab = false;
            this.cmbPermitir_fraccion_unidad_factura.BackColor = System.Drawing.Color.White;
            this.cmbPermitir_fraccion_unidad_factura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPermitir_fraccion_unidad_factura.ForeColor = System.Drawing.Color.Black;
            this.cmbPermitir_fraccion_unidad_factura.FormattingEnabled = true;
            this.cmbPermitir_fraccion_unidad_factura.Items.AddRange( new object[] {
            "SI",
            "NO"} );
            this.cmbPermitir_fraccion_unidad_factura.Location = new System.Drawing.Point( 273, 155 );
            this.cmbPermitir_fraccion_unidad_factura.Name = "cmbPermitir_fraccion_unidad_factura";
            this.cmbPermitir_fraccion_unidad_factura.Size = new System.Drawing.Size( 40, 21 );
            this.cmbPermitir_fraccion_unidad_factura.TabIndex = 218;
            this.cmbPermitir_fraccion_unidad_factura.TabStop = false;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point( 13, 158 );
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size( 177, 13 );
            this.label105.TabIndex = 219;
            this.label105.Text = "Permitir fracción de unidad en venta";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.ForeColor = System.Drawing.Color.Black;
            this.label83.Location = new System.Drawing.Point( 338, 243 );
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size( 272, 13 );
            this.label83.TabIndex = 217;
            this.label83.Text = "Porcentaje máximo de descuento en el pie de la factura.";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.ForeColor = System.Drawing.Color.Black;
            this.label82.Location = new System.Drawing.Point( 338, 217 );
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size( 309, 13 );
            this.label82.TabIndex = 216;
            this.label82.Text = "Porcentaje máximo de descuento por producto en detalle venta.";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.Black;
            this.label81.Location = new System.Drawing.Point( 338, 188 );
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size( 241, 13 );
            this.label81.TabIndex = 215;
            this.label81.Text = "Permitir fracción de bulto en la venta del producto";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.ForeColor = System.Drawing.Color.Black;
            this.label79.Location = new System.Drawing.Point( 338, 77 );
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size( 221, 13 );
            this.label79.TabIndex = 213;
            this.label79.Text = "Permite fracción de bulto en detalle de venta.";
            // 
            // cmbPermitir_fraccion_bulto_factura
            // 
            this.cmbPermitir_fraccion_bulto_factura.AutoTab = false;
            this.cmbPermitir_fraccion_bulto_factura.BackColor = System.Drawing.Color.White;
            this.cmbPermitir_fraccion_bulto_factura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPermitir_fraccion_bulto_factura.ForeColor = System.Drawing.Color.Black;
            this.cmbPermitir_fraccion_bulto_factura.FormattingEnabled = true;
            this.cmbPermitir_fraccion_bulto_factura.Items.AddRange( new object[] {
            "SI",
            "NO"} );
            this.cmbPermitir_fraccion_bulto_factura.Location = new System.Drawing.Point( 273, 184 );
            this.cmbPermitir_fraccion_bulto_factura.Name = "cmbPermitir_fraccion_bulto_factura";
            this.cmbPermitir_fraccion_bulto_factura.Size = new System.Drawing.Size( 40, 21 );
            this.cmbPermitir_fraccion_bulto_factura.TabIndex = 166;
            this.cmbPermitir_fraccion_bulto_factura.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 13, 188 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 168, 13 );
            this.label1.TabIndex = 167;
            this.label1.Text = "Permitir fracción de bulto en venta";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.ForeColor = System.Drawing.Color.Black;
            this.label78.Location = new System.Drawing.Point( 338, 48 );
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size( 216, 13 );
            this.label78.TabIndex = 212;
            this.label78.Text = "Descuento de producto en detalle de venta.";
            // 
            // cmbCalcular_impuesto_por_producto_venta
            // 
            this.cmbCalcular_impuesto_por_producto_venta.AutoTab = false;
            this.cmbCalcular_impuesto_por_producto_venta.BackColor = System.Drawing.Color.White;
            this.cmbCalcular_impuesto_por_producto_venta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalcular_impuesto_por_producto_venta.ForeColor = System.Drawing.Color.Black;
            this.cmbCalcular_impuesto_por_producto_venta.FormattingEnabled = true;
            this.cmbCalcular_impuesto_por_producto_venta.Items.AddRange( new object[] {
            "SI",
            "NO"} );
            this.cmbCalcular_impuesto_por_producto_venta.Location = new System.Drawing.Point( 782, 72 );
            this.cmbCalcular_impuesto_por_producto_venta.Name = "cmbCalcular_impuesto_por_producto_venta";
            this.cmbCalcular_impuesto_por_producto_venta.Size = new System.Drawing.Size( 40, 21 );
            this.cmbCalcular_impuesto_por_producto_venta.TabIndex = 165;
            this.cmbCalcular_impuesto_por_producto_venta.TabStop = false;
            this.cmbCalcular_impuesto_por_producto_venta.Visible = false;
            // 
            // cmbImpuesto_incluido_precio_venta
            // 
            this.cmbImpuesto_incluido_precio_venta.AutoTab = false;
            this.cmbImpuesto_incluido_precio_venta.BackColor = System.Drawing.Color.White;
            this.cmbImpuesto_incluido_precio_venta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpuesto_incluido_precio_venta.ForeColor = System.Drawing.Color.Black;
            this.cmbImpuesto_incluido_precio_venta.FormattingEnabled = true;
            this.cmbImpuesto_incluido_precio_venta.Items.AddRange( new object[] {
            "SI",
            "NO"} );
            this.cmbImpuesto_incluido_precio_venta.Location = new System.Drawing.Point( 273, 73 );
            this.cmbImpuesto_incluido_precio_venta.Name = "cmbImpuesto_incluido_precio_venta";
            this.cmbImpuesto_incluido_precio_venta.Size = new System.Drawing.Size( 40, 21 );
            this.cmbImpuesto_incluido_precio_venta.TabIndex = 165;
            this.cmbImpuesto_incluido_precio_venta.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
            this.label2.Location = new System.Drawing.Point( 14, 76 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 181, 13 );
            this.label2.TabIndex = 168;
            this.label2.Text = "Impuesto incluido en precio de venta";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point( 338, 21 );
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size( 291, 13 );
            this.label64.TabIndex = 162;
            this.label64.Text = "Establece el número de decimales en el precio del producto.";
            // 
            // cmbCalcular_descuento_por_producto_venta
            // 
            this.cmbCalcular_descuento_por_producto_venta.AutoTab = false;
            this.cmbCalcular_descuento_por_producto_venta.BackColor = System.Drawing.Color.White;
            this.cmbCalcular_descuento_por_producto_venta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalcular_descuento_por_producto_venta.ForeColor = System.Drawing.Color.Black;
            this.cmbCalcular_descuento_por_producto_venta.FormattingEnabled = true;
            this.cmbCalcular_descuento_por_producto_venta.Items.AddRange( new object[] {
            "SI",
            "NO"} );
            this.cmbCalcular_descuento_por_producto_venta.Location = new System.Drawing.Point( 273, 45 );
            this.cmbCalcular_descuento_por_producto_venta.Name = "cmbCalcular_descuento_por_producto_venta";
            this.cmbCalcular_descuento_por_producto_venta.Size = new System.Drawing.Size( 40, 21 );
            this.cmbCalcular_descuento_por_producto_venta.TabIndex = 164;
            this.cmbCalcular_descuento_por_producto_venta.TabStop = false;
            // 
            // txtPorcentaje_maximo_descuento_factura_venta
            // 
            this.txtPorcentaje_maximo_descuento_factura_venta.AllowNegative = true;
            this.txtPorcentaje_maximo_descuento_factura_venta.AutoSelectText = true;
            this.txtPorcentaje_maximo_descuento_factura_venta.AutoTab = true;
            this.txtPorcentaje_maximo_descuento_factura_venta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPorcentaje_maximo_descuento_factura_venta.EnterFocusColor = System.Drawing.Color.White;
            this.txtPorcentaje_maximo_descuento_factura_venta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPorcentaje_maximo_descuento_factura_venta.Location = new System.Drawing.Point( 273, 240 );
            this.txtPorcentaje_maximo_descuento_factura_venta.Monto = new decimal( new int[] {
            0,
            0,
            0,
            131072} );
            this.txtPorcentaje_maximo_descuento_factura_venta.Name = "txtPorcentaje_maximo_descuento_factura_venta";
            this.txtPorcentaje_maximo_descuento_factura_venta.NumericPrecision = 50;
            this.txtPorcentaje_maximo_descuento_factura_venta.NumericScaleOnFocus = 2;
            this.txtPorcentaje_maximo_descuento_factura_venta.NumericScaleOnLostFocus = 2;
            this.txtPorcentaje_maximo_descuento_factura_venta.NumericValue = ( ( object )( new decimal( new int[] {
            0,
            0,
            0,
            0} ) ) );
            this.txtPorcentaje_maximo_descuento_factura_venta.Size = new System.Drawing.Size( 40, 20 );
            this.txtPorcentaje_maximo_descuento_factura_venta.TabIndex = 211;
            this.txtPorcentaje_maximo_descuento_factura_venta.Text = "0.00";
            this.txtPorcentaje_maximo_descuento_factura_venta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentaje_maximo_descuento_factura_venta.ZeroIsValid = true;
            // 
            // txtPorcentaje_maximo_descuento_producto_venta
            // 
            this.txtPorcentaje_maximo_descuento_producto_venta.AllowNegative = true;
            this.txtPorcentaje_maximo_descuento_producto_venta.AutoSelectText = true;
            this.txtPorcentaje_maximo_descuento_producto_venta.AutoTab = true;
            this.txtPorcentaje_maximo_descuento_producto_venta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPorcentaje_maximo_descuento_producto_venta.EnterFocusColor = System.Drawing.Color.White;
            this.txtPorcentaje_maximo_descuento_producto_venta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPorcentaje_maximo_descuento_producto_venta.Location = new System.Drawing.Point( 273, 214 );
            this.txtPorcentaje_maximo_descuento_producto_venta.Monto = new decimal( new int[] {
            0,
            0,
            0,
            131072} );
            this.txtPorcentaje_maximo_descuento_producto_venta.Name = "txtPorcentaje_maximo_descuento_producto_venta";
            this.txtPorcentaje_maximo_descuento_producto_venta.NumericPrecision = 50;
            this.txtPorcentaje_maximo_descuento_producto_venta.NumericScaleOnFocus = 2;
            this.txtPorcentaje_maximo_descuento_producto_venta.NumericScaleOnLostFocus = 2;
            this.txtPorcentaje_maximo_descuento_producto_venta.NumericValue = ( ( object )( new decimal( new int[] {
            0,
            0,
            0,
            0} ) ) );
            this.txtPorcentaje_maximo_descuento_producto_venta.Size = new System.Drawing.Size( 40, 20 );
            this.txtPorcentaje_maximo_descuento_producto_venta.TabIndex = 210;
            this.txtPorcentaje_maximo_descuento_producto_venta.Text = "0.00";
            this.txtPorcentaje_maximo_descuento_producto_venta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentaje_maximo_descuento_producto_venta.ZeroIsValid = true;
            // 
            // txtNumero_decimales_precios
            // 
            this.txtNumero_decimales_precios.AllowNegative = true;
            this.txtNumero_decimales_precios.AutoSelectText = true;
            this.txtNumero_decimales_precios.AutoTab = true;
            this.txtNumero_decimales_precios.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero_decimales_precios.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero_decimales_precios.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero_decimales_precios.Location = new System.Drawing.Point( 273, 19 );
            this.txtNumero_decimales_precios.Monto = new decimal( new int[] {
            2,
            0,
            0,
            0} );
            this.txtNumero_decimales_precios.Name = "txtNumero_decimales_precios";
            this.txtNumero_decimales_precios.NumericPrecision = 50;
            this.txtNumero_decimales_precios.NumericScaleOnFocus = 0;
            this.txtNumero_decimales_precios.NumericScaleOnLostFocus = 0;
            this.txtNumero_decimales_precios.NumericValue = ( ( object )( new decimal( new int[] {
            2,
            0,
            0,
            0} ) ) );
            this.txtNumero_decimales_precios.Size = new System.Drawing.Size( 26, 20 );
            this.txtNumero_decimales_precios.TabIndex = 166;
            this.txtNumero_decimales_precios.Text = "2";
            this.txtNumero_decimales_precios.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero_decimales_precios.ZeroIsValid = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point( 574, 76 );
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size( 203, 13 );
            this.label39.TabIndex = 163;
            this.label39.Text = "Calcular impuesto por producto en ventas";
            this.label39.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point( 11, 243 );
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size( 172, 13 );
            this.label50.TabIndex = 209;
            this.label50.Text = "% de descuento máximo en factura";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point( 14, 21 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 236, 23 );
            this.label7.TabIndex = 162;
            this.label7.Text = "Número de decimales en precio de producto";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
            this.label60.Location = new System.Drawing.Point( 14, 48 );
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size( 211, 13 );
            this.label60.TabIndex = 162;
            this.label60.Text = "Calcular descuento por producto en ventas";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point( 13, 217 );
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size( 184, 13 );
            this.label52.TabIndex = 206;
            this.label52.Text = "% de descuento máximo por producto";
            // 
            // _Cursor
            // 
            this._Cursor.Controls.Add( this.groupBox9 );
            this._Cursor.Location = new System.Drawing.Point( 4, 22 );
            this._Cursor.Name = "_Cursor";
            this._Cursor.Padding = new System.Windows.Forms.Padding( 10 );
            this._Cursor.Size = new System.Drawing.Size( 1025, 621 );
            this._Cursor.TabIndex = 2;
            this._Cursor.Text = "Cursor";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBox9.Controls.Add( this.cmbTipo_desplazamiento_detalle_factura );
            this.groupBox9.Controls.Add( this.label30 );
            this.groupBox9.Controls.Add( this.label18 );
            this.groupBox9.Controls.Add( this.label29 );
            this.groupBox9.Controls.Add( this.cmbFoco_vendedor_nota_venta );
            this.groupBox9.Controls.Add( this.label28 );
            this.groupBox9.Controls.Add( this.cmbFoco_cliente_nota_venta );
            this.groupBox9.Controls.Add( this.label27 );
            this.groupBox9.Controls.Add( this.cmbFoco_vendedor_factura );
            this.groupBox9.Controls.Add( this.cmbFoco_cliente_factura );
            this.groupBox9.Location = new System.Drawing.Point( 13, 13 );
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size( 1001, 161 );
            this.groupBox9.TabIndex = 182;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Opciones del cursos en la ventana de facturación";
            // 
            // cmbTipo_desplazamiento_detalle_factura
            // 
            this.cmbTipo_desplazamiento_detalle_factura.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmbTipo_desplazamiento_detalle_factura.AutoTab = false;
            this.cmbTipo_desplazamiento_detalle_factura.BackColor = System.Drawing.Color.White;
            this.cmbTipo_desplazamiento_detalle_factura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo_desplazamiento_detalle_factura.ForeColor = System.Drawing.Color.Black;
            this.cmbTipo_desplazamiento_detalle_factura.FormattingEnabled = true;
            this.cmbTipo_desplazamiento_detalle_factura.Items.AddRange( new object[] {
            "No se desplaza",
            "Codigo de la siguiente fila al seleccionar el producto",
            "Descripcion de la siguiente fila al seleccionar el producto",
            "Cantidad al seleccionar el producto y luego a la casilla del código de la siguien" +
                "te línea",
            "Cantidad al seleccionar el producto y luego a la casilla de la descripción de la " +
                "siguiente línea",
            "Cantidad y Precio al seleccionar el producto y luego a la casilla del código de l" +
                "a siguiente línea",
            "Cantidad y Precio al seleccionar el producto y luego a la casilla de la descripci" +
                "ón de la siguiente línea"} );
            this.cmbTipo_desplazamiento_detalle_factura.Location = new System.Drawing.Point( 270, 128 );
            this.cmbTipo_desplazamiento_detalle_factura.Name = "cmbTipo_desplazamiento_detalle_factura";
            this.cmbTipo_desplazamiento_detalle_factura.Size = new System.Drawing.Size( 721, 21 );
            this.cmbTipo_desplazamiento_detalle_factura.TabIndex = 181;
            this.cmbTipo_desplazamiento_detalle_factura.TabStop = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point( 12, 104 );
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size( 235, 13 );
            this.label30.TabIndex = 175;
            this.label30.Text = "Campo inicial de busqueda de vendedor en N/V";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point( 12, 134 );
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size( 252, 13 );
            this.label18.TabIndex = 180;
            this.label18.Text = "En el detalle de venta mover el cursor a la casilla de";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point( 12, 78 );
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size( 221, 13 );
            this.label29.TabIndex = 174;
            this.label29.Text = "Campo inicial de busqueda de cliente en N/V";
            // 
            // cmbFoco_vendedor_nota_venta
            // 
            this.cmbFoco_vendedor_nota_venta.AutoTab = false;
            this.cmbFoco_vendedor_nota_venta.BackColor = System.Drawing.Color.White;
            this.cmbFoco_vendedor_nota_venta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFoco_vendedor_nota_venta.ForeColor = System.Drawing.Color.Black;
            this.cmbFoco_vendedor_nota_venta.FormattingEnabled = true;
            this.cmbFoco_vendedor_nota_venta.Items.AddRange( new object[] {
            "Código",
            "Nombre"} );
            this.cmbFoco_vendedor_nota_venta.Location = new System.Drawing.Point( 270, 101 );
            this.cmbFoco_vendedor_nota_venta.Name = "cmbFoco_vendedor_nota_venta";
            this.cmbFoco_vendedor_nota_venta.Size = new System.Drawing.Size( 198, 21 );
            this.cmbFoco_vendedor_nota_venta.TabIndex = 179;
            this.cmbFoco_vendedor_nota_venta.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point( 11, 52 );
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size( 248, 13 );
            this.label28.TabIndex = 173;
            this.label28.Text = "Campo inicial de busqueda de vendedor en factura";
            // 
            // cmbFoco_cliente_nota_venta
            // 
            this.cmbFoco_cliente_nota_venta.AutoTab = false;
            this.cmbFoco_cliente_nota_venta.BackColor = System.Drawing.Color.White;
            this.cmbFoco_cliente_nota_venta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFoco_cliente_nota_venta.ForeColor = System.Drawing.Color.Black;
            this.cmbFoco_cliente_nota_venta.FormattingEnabled = true;
            this.cmbFoco_cliente_nota_venta.Items.AddRange( new object[] {
            "Código",
            "Identificación",
            "Nombre"} );
            this.cmbFoco_cliente_nota_venta.Location = new System.Drawing.Point( 270, 75 );
            this.cmbFoco_cliente_nota_venta.Name = "cmbFoco_cliente_nota_venta";
            this.cmbFoco_cliente_nota_venta.Size = new System.Drawing.Size( 198, 21 );
            this.cmbFoco_cliente_nota_venta.TabIndex = 178;
            this.cmbFoco_cliente_nota_venta.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point( 11, 26 );
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size( 234, 13 );
            this.label27.TabIndex = 172;
            this.label27.Text = "Campo inicial de busqueda de cliente en factura";
            // 
            // cmbFoco_vendedor_factura
            // 
            this.cmbFoco_vendedor_factura.AutoTab = false;
            this.cmbFoco_vendedor_factura.BackColor = System.Drawing.Color.White;
            this.cmbFoco_vendedor_factura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFoco_vendedor_factura.ForeColor = System.Drawing.Color.Black;
            this.cmbFoco_vendedor_factura.FormattingEnabled = true;
            this.cmbFoco_vendedor_factura.Items.AddRange( new object[] {
            "Código",
            "Nombre"} );
            this.cmbFoco_vendedor_factura.Location = new System.Drawing.Point( 270, 47 );
            this.cmbFoco_vendedor_factura.Name = "cmbFoco_vendedor_factura";
            this.cmbFoco_vendedor_factura.Size = new System.Drawing.Size( 198, 21 );
            this.cmbFoco_vendedor_factura.TabIndex = 177;
            this.cmbFoco_vendedor_factura.TabStop = false;
            // 
            // cmbFoco_cliente_factura
            // 
            this.cmbFoco_cliente_factura.AutoTab = false;
            this.cmbFoco_cliente_factura.BackColor = System.Drawing.Color.White;
            this.cmbFoco_cliente_factura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFoco_cliente_factura.ForeColor = System.Drawing.Color.Black;
            this.cmbFoco_cliente_factura.FormattingEnabled = true;
            this.cmbFoco_cliente_factura.Items.AddRange( new object[] {
            "Código",
            "Identificación",
            "Nombre"} );
            this.cmbFoco_cliente_factura.Location = new System.Drawing.Point( 270, 20 );
            this.cmbFoco_cliente_factura.Name = "cmbFoco_cliente_factura";
            this.cmbFoco_cliente_factura.Size = new System.Drawing.Size( 198, 21 );
            this.cmbFoco_cliente_factura.TabIndex = 176;
            this.cmbFoco_cliente_factura.TabStop = false;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add( this.txtInformacionAdicional_Predetermiana_Factura_Exportacion );
            this.tabPage11.Controls.Add( this.label120 );
            this.tabPage11.Controls.Add( this.txtMarcas_Predeterminadas_Factura_Exportacion );
            this.tabPage11.Controls.Add( this.label119 );
            this.tabPage11.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage11.Size = new System.Drawing.Size( 1025, 621 );
            this.tabPage11.TabIndex = 3;
            this.tabPage11.Text = "Exportación";
            // 
            // txtInformacionAdicional_Predetermiana_Factura_Exportacion
            // 
            this.txtInformacionAdicional_Predetermiana_Factura_Exportacion.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.txtInformacionAdicional_Predetermiana_Factura_Exportacion.AutoTab = true;
            this.txtInformacionAdicional_Predetermiana_Factura_Exportacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInformacionAdicional_Predetermiana_Factura_Exportacion.Location = new System.Drawing.Point( 283, 60 );
            this.txtInformacionAdicional_Predetermiana_Factura_Exportacion.Multiline = true;
            this.txtInformacionAdicional_Predetermiana_Factura_Exportacion.Name = "txtInformacionAdicional_Predetermiana_Factura_Exportacion";
            this.txtInformacionAdicional_Predetermiana_Factura_Exportacion.Size = new System.Drawing.Size( 722, 44 );
            this.txtInformacionAdicional_Predetermiana_Factura_Exportacion.TabIndex = 169;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point( 19, 60 );
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size( 258, 23 );
            this.label120.TabIndex = 168;
            this.label120.Text = "Información adicional factura de exportación:";
            // 
            // txtMarcas_Predeterminadas_Factura_Exportacion
            // 
            this.txtMarcas_Predeterminadas_Factura_Exportacion.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.txtMarcas_Predeterminadas_Factura_Exportacion.AutoTab = true;
            this.txtMarcas_Predeterminadas_Factura_Exportacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMarcas_Predeterminadas_Factura_Exportacion.Location = new System.Drawing.Point( 283, 10 );
            this.txtMarcas_Predeterminadas_Factura_Exportacion.Multiline = true;
            this.txtMarcas_Predeterminadas_Factura_Exportacion.Name = "txtMarcas_Predeterminadas_Factura_Exportacion";
            this.txtMarcas_Predeterminadas_Factura_Exportacion.Size = new System.Drawing.Size( 722, 44 );
            this.txtMarcas_Predeterminadas_Factura_Exportacion.TabIndex = 167;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point( 19, 10 );
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size( 258, 23 );
            this.label119.TabIndex = 166;
            this.label119.Text = "Marcas predeterminadas en factura de exportación";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add( this.label189 );
            this.tabPage8.Controls.Add( this.cboGestionar_Trazabilidad_Orden_Produccion );
            this.tabPage8.Controls.Add( this.label170 );
            this.tabPage8.Controls.Add( this.cboGestionar_Compra_Orden_Produccion );
            this.tabPage8.Controls.Add( this.label167 );
            this.tabPage8.Controls.Add( this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion );
            this.tabPage8.Controls.Add( this.cboMotivo_Movimiento_Inventario_Producto_Proceso );
            this.tabPage8.Controls.Add( this.label149 );
            this.tabPage8.Controls.Add( this.btnBorra_Tercero_Producto_Proceso );
            this.tabPage8.Controls.Add( this.txtNombre_Tercero_Producto_Proceso );
            this.tabPage8.Controls.Add( this.btnBuscar_Tercero_Producto_Proceso );
            this.tabPage8.Controls.Add( this.txtCodigo_Tercero_Producto_Proceso );
            this.tabPage8.Controls.Add( this.label148 );
            this.tabPage8.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size( 1039, 754 );
            this.tabPage8.TabIndex = 12;
            this.tabPage8.Text = "Producción";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point( 135, 131 );
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size( 115, 13 );
            this.label189.TabIndex = 268;
            this.label189.Text = "Gestionar Trazabilidad:";
            // 
            // cboGestionar_Trazabilidad_Orden_Produccion
            // 
            this.cboGestionar_Trazabilidad_Orden_Produccion.AutoTab = false;
            this.cboGestionar_Trazabilidad_Orden_Produccion.BackColor = System.Drawing.Color.White;
            this.cboGestionar_Trazabilidad_Orden_Produccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGestionar_Trazabilidad_Orden_Produccion.ForeColor = System.Drawing.Color.Black;
            this.cboGestionar_Trazabilidad_Orden_Produccion.FormattingEnabled = true;
            this.cboGestionar_Trazabilidad_Orden_Produccion.Items.AddRange( new object[] {
            "SI",
            "NO"} );
            this.cboGestionar_Trazabilidad_Orden_Produccion.Location = new System.Drawing.Point( 331, 128 );
            this.cboGestionar_Trazabilidad_Orden_Produccion.Name = "cboGestionar_Trazabilidad_Orden_Produccion";
            this.cboGestionar_Trazabilidad_Orden_Produccion.Size = new System.Drawing.Size( 40, 21 );
            this.cboGestionar_Trazabilidad_Orden_Produccion.TabIndex = 269;
            this.cboGestionar_Trazabilidad_Orden_Produccion.TabStop = false;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point( 135, 104 );
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size( 183, 13 );
            this.label170.TabIndex = 266;
            this.label170.Text = "Gestionar Compra Orden Producción:";
            // 
            // cboGestionar_Compra_Orden_Produccion
            // 
            this.cboGestionar_Compra_Orden_Produccion.AutoTab = false;
            this.cboGestionar_Compra_Orden_Produccion.BackColor = System.Drawing.Color.White;
            this.cboGestionar_Compra_Orden_Produccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGestionar_Compra_Orden_Produccion.ForeColor = System.Drawing.Color.Black;
            this.cboGestionar_Compra_Orden_Produccion.FormattingEnabled = true;
            this.cboGestionar_Compra_Orden_Produccion.Items.AddRange( new object[] {
            "SI",
            "NO"} );
            this.cboGestionar_Compra_Orden_Produccion.Location = new System.Drawing.Point( 331, 101 );
            this.cboGestionar_Compra_Orden_Produccion.Name = "cboGestionar_Compra_Orden_Produccion";
            this.cboGestionar_Compra_Orden_Produccion.Size = new System.Drawing.Size( 40, 21 );
            this.cboGestionar_Compra_Orden_Produccion.TabIndex = 267;
            this.cboGestionar_Compra_Orden_Produccion.TabStop = false;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point( 51, 77 );
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size( 267, 13 );
            this.label167.TabIndex = 254;
            this.label167.Text = "Asignar Punto Emisión Usuario a Orden de Producción:";
            // 
            // cboAsignar_PuntoEmision_Usuario_Orden_Produccion
            // 
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.AutoTab = false;
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.BackColor = System.Drawing.Color.White;
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.ForeColor = System.Drawing.Color.Black;
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.FormattingEnabled = true;
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.Items.AddRange( new object[] {
            "SI",
            "NO"} );
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.Location = new System.Drawing.Point( 332, 74 );
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.Name = "cboAsignar_PuntoEmision_Usuario_Orden_Produccion";
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.Size = new System.Drawing.Size( 40, 21 );
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.TabIndex = 255;
            this.cboAsignar_PuntoEmision_Usuario_Orden_Produccion.TabStop = false;
            // 
            // cboMotivo_Movimiento_Inventario_Producto_Proceso
            // 
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.AutoTab = false;
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.BackColor = System.Drawing.Color.White;
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.ForeColor = System.Drawing.Color.Black;
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.FormattingEnabled = true;
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.Location = new System.Drawing.Point( 332, 47 );
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.Name = "cboMotivo_Movimiento_Inventario_Producto_Proceso";
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.Size = new System.Drawing.Size( 501, 21 );
            this.cboMotivo_Movimiento_Inventario_Producto_Proceso.TabIndex = 252;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label149.Location = new System.Drawing.Point( 81, 50 );
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size( 237, 13 );
            this.label149.TabIndex = 253;
            this.label149.Text = "Motivo Movimiento Inventario Producto Proceso:";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBorra_Tercero_Producto_Proceso
            // 
            this.btnBorra_Tercero_Producto_Proceso.ImagePadding = 2;
            this.btnBorra_Tercero_Producto_Proceso.Location = new System.Drawing.Point( 808, 16 );
            this.btnBorra_Tercero_Producto_Proceso.Name = "btnBorra_Tercero_Producto_Proceso";
            this.btnBorra_Tercero_Producto_Proceso.Size = new System.Drawing.Size( 25, 25 );
            this.btnBorra_Tercero_Producto_Proceso.TabIndex = 208;
            this.btnBorra_Tercero_Producto_Proceso.Text = "-";
            this.btnBorra_Tercero_Producto_Proceso.UseVisualStyleBackColor = true;
            this.btnBorra_Tercero_Producto_Proceso.Click += new System.EventHandler( this.btnBorra_Tercero_Producto_Proceso_Click );
            // 
            // txtNombre_Tercero_Producto_Proceso
            // 
            this.txtNombre_Tercero_Producto_Proceso.AcceptsReturn = true;
            this.txtNombre_Tercero_Producto_Proceso.AutoTab = true;
            this.txtNombre_Tercero_Producto_Proceso.BackColor = System.Drawing.Color.White;
            this.txtNombre_Tercero_Producto_Proceso.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre_Tercero_Producto_Proceso.ForeColor = System.Drawing.Color.Black;
            this.txtNombre_Tercero_Producto_Proceso.Location = new System.Drawing.Point( 466, 19 );
            this.txtNombre_Tercero_Producto_Proceso.Name = "txtNombre_Tercero_Producto_Proceso";
            this.txtNombre_Tercero_Producto_Proceso.ReadOnly = true;
            this.txtNombre_Tercero_Producto_Proceso.Size = new System.Drawing.Size( 308, 20 );
            this.txtNombre_Tercero_Producto_Proceso.TabIndex = 207;
            // 
            // btnBuscar_Tercero_Producto_Proceso
            // 
            this.btnBuscar_Tercero_Producto_Proceso.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar_Tercero_Producto_Proceso.ImagePadding = 2;
            this.btnBuscar_Tercero_Producto_Proceso.Location = new System.Drawing.Point( 780, 16 );
            this.btnBuscar_Tercero_Producto_Proceso.Name = "btnBuscar_Tercero_Producto_Proceso";
            this.btnBuscar_Tercero_Producto_Proceso.Size = new System.Drawing.Size( 25, 25 );
            this.btnBuscar_Tercero_Producto_Proceso.TabIndex = 206;
            this.btnBuscar_Tercero_Producto_Proceso.UseVisualStyleBackColor = true;
            this.btnBuscar_Tercero_Producto_Proceso.Click += new System.EventHandler( this.btnBuscar_Tercero_Producto_Proceso_Click );
            // 
            // txtCodigo_Tercero_Producto_Proceso
            // 
            this.txtCodigo_Tercero_Producto_Proceso.AcceptsReturn = true;
            this.txtCodigo_Tercero_Producto_Proceso.AutoTab = true;
            this.txtCodigo_Tercero_Producto_Proceso.BackColor = System.Drawing.Color.White;
            this.txtCodigo_Tercero_Producto_Proceso.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigo_Tercero_Producto_Proceso.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo_Tercero_Producto_Proceso.Location = new System.Drawing.Point( 331, 19 );
            this.txtCodigo_Tercero_Producto_Proceso.Name = "txtCodigo_Tercero_Producto_Proceso";
            this.txtCodigo_Tercero_Producto_Proceso.ReadOnly = true;
            this.txtCodigo_Tercero_Producto_Proceso.Size = new System.Drawing.Size( 129, 20 );
            this.txtCodigo_Tercero_Producto_Proceso.TabIndex = 204;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label148.Location = new System.Drawing.Point( 183, 22 );
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size( 135, 13 );
            this.label148.TabIndex = 205;
            this.label148.Text = "Tercero Producto Proceso:";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage9
            // 
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Controls.Add( this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId );
            this.tabPage9.Controls.Add( this.label201 );
            this.tabPage9.Controls.Add( this.label200 );
            this.tabPage9.Controls.Add( this.cboContribuyente_Regimen_Micro_Empresas );
            this.tabPage9.Controls.Add( this.btnQuitaCuentaContableCostoVenta );
            this.tabPage9.Controls.Add( this.txtNombreCuentaContableCostoVenta );
            this.tabPage9.Controls.Add( this.btnBuscaCuentaContableCostoVenta );
            this.tabPage9.Controls.Add( this.txtCodigoCuentaContableCostoVenta );
            this.tabPage9.Controls.Add( this.label198 );
            this.tabPage9.Controls.Add( this.label32 );
            this.tabPage9.Controls.Add( this.cboModo_Estado_Situacion_Inicial );
            this.tabPage9.Controls.Add( this.label166 );
            this.tabPage9.Controls.Add( this.cboValidar_Comprobantes_Caja_Consumidor_Final );
            this.tabPage9.Controls.Add( this.btnQuitarCuentaContableRetenciones );
            this.tabPage9.Controls.Add( this.txtNombreCuentaContableGrupoRetenciones );
            this.tabPage9.Controls.Add( this.btnBuscaCuentaContableRetenciones );
            this.tabPage9.Controls.Add( this.txtCodigoCuentaContableGrupoRetenciones );
            this.tabPage9.Controls.Add( this.label165 );
            this.tabPage9.Controls.Add( this.btnQuitarCuentaContableCostoVentas );
            this.tabPage9.Controls.Add( this.txtNombreCuentaContableGrupoCostoVentas );
            this.tabPage9.Controls.Add( this.btnBuscaCuentaContableCostoVentas );
            this.tabPage9.Controls.Add( this.txtCodigoCuentaContableGrupoCostoVentas );
            this.tabPage9.Controls.Add( this.label164 );
            this.tabPage9.Controls.Add( this.btnQuitarCuentaContableIVAVentas );
            this.tabPage9.Controls.Add( this.txtNombreCuentaContableIVAVentas );
            this.tabPage9.Controls.Add( this.btnBuscaCuentaContableIVAVentas );
            this.tabPage9.Controls.Add( this.txtCodigoCuentaContableIVAVentas );
            this.tabPage9.Controls.Add( this.label161 );
            this.tabPage9.Controls.Add( this.btnQuitarCuentaContableIVACompras );
            this.tabPage9.Controls.Add( this.txtNombreCuentaContableIVACompras );
            this.tabPage9.Controls.Add( this.btnBuscaCuentaContableIVACompras );
            this.tabPage9.Controls.Add( this.txtCodigoCuentaContableIVACompras );
            this.tabPage9.Controls.Add( this.label162 );
            this.tabPage9.Controls.Add( this.btnQuitarCuentaContableVentas );
            this.tabPage9.Controls.Add( this.txtNombreCuentaContableGrupoVentas );
            this.tabPage9.Controls.Add( this.btnBuscaCuentaContableVentas );
            this.tabPage9.Controls.Add( this.txtCodigoCuentaContableGrupoVentas );
            this.tabPage9.Controls.Add( this.label163 );
            this.tabPage9.Controls.Add( this.btnQuitarCuentaContableCuentasPorPagar );
            this.tabPage9.Controls.Add( this.txtNombreCuentaContableGrupoCuentasPorPagar );
            this.tabPage9.Controls.Add( this.btnBuscaCuentaContableCuentasPorPagar );
            this.tabPage9.Controls.Add( this.txtCodigoCuentaContableGrupoCuentasPorPagar );
            this.tabPage9.Controls.Add( this.label158 );
            this.tabPage9.Controls.Add( this.btnQuitarCuentaContableCuentasPorCobrar );
            this.tabPage9.Controls.Add( this.txtNombreCuentaContableGrupoCuentasPorCobrar );
            this.tabPage9.Controls.Add( this.label159 );
            this.tabPage9.Controls.Add( this.btnBuscaCuentaContableCuentasPorCobrar );
            this.tabPage9.Controls.Add( this.txtCodigoCuentaContableGrupoCuentasPorCobrar );
            this.tabPage9.Controls.Add( this.btnQuitarCuentaContableInventario );
            this.tabPage9.Controls.Add( this.txtNombreCuentaContableGrupoInventario );
            this.tabPage9.Controls.Add( this.btnBuscaCuentaContableInventario );
            this.tabPage9.Controls.Add( this.txtCodigoCuentaContableGrupoInventario );
            this.tabPage9.Controls.Add( this.label160 );
            this.tabPage9.Controls.Add( this.label142 );
            this.tabPage9.Controls.Add( this.cboAplicar_Formato_Anexo_XML );
            this.tabPage9.Controls.Add( this.label141 );
            this.tabPage9.Controls.Add( this.cboGenerar_Comprobante_Ingreso_Ventas );
            this.tabPage9.Controls.Add( this.label140 );
            this.tabPage9.Controls.Add( this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos );
            this.tabPage9.Controls.Add( this.label132 );
            this.tabPage9.Controls.Add( this.cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos );
            this.tabPage9.Controls.Add( this.label128 );
            this.tabPage9.Controls.Add( this.cboModo_Metodos_Pago_Comprobantes_Egreso );
        }
    }
}
