/*
 * Sets up controls of the parameter form: hides the automation options, then fills the
 * general-parameters group with option lists, read-only lookup boxes and buttons wired to click
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Reportes;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroParametro : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Every control field used here must already be constructed, since each one is
        /// dereferenced without a null check.
        /// </summary>
        private void InitializeComponentPart2()
        {
                this.label80.Text = "Generar documentos de cuentas por pagar al generar una venta.";
                this.label80.Visible = false;
                // 
                // cboModo_Consulta_Saldo_Cuenta_Corriente
                // 
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.AutoTab = false;
                
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.BackColor = System.Drawing.Color.White;
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.ForeColor = System.Drawing.Color.Black;
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.FormattingEnabled = true;
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.Items.AddRange(new object[] {
            "LibroBanco",
            "CuentaContable"});
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.Location = new System.Drawing.Point(630, 601);
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.Name = "cboModo_Consulta_Saldo_Cuenta_Corriente";
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.Size = new System.Drawing.Size(112, 21);
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.TabIndex = 229;
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.TabStop = false;
                this.cboModo_Consulta_Saldo_Cuenta_Corriente.Visible = false;
                // 
                // label98
                // 
                this.label98.AutoSize = true;
                this.label98.Location = new System.Drawing.Point(371, 604);
                this.label98.Name = "label98";
                this.label98.Size = new System.Drawing.Size(258, 13);
                this.label98.TabIndex = 228;
                this.label98.Text = "Modo de consulta del saldo de las cuentas corrientes";
                this.label98.Visible = false;
                // 
                // label84
                // 
                this.label84.AutoSize = true;
                this.label84.Location = new System.Drawing.Point(24, 668);
                this.label84.Name = "label84";
                this.label84.Size = new System.Drawing.Size(227, 13);
                this.label84.TabIndex = 185;
                this.label84.Text = "Automatizar movimientos de cuentas por pagar";
                this.label84.Visible = false;
                // 
                // label85
                // 
                this.label85.AutoSize = true;
                this.label85.ForeColor = System.Drawing.Color.Black;
                this.label85.Location = new System.Drawing.Point(368, 614);
                this.label85.Name = "label85";
                this.label85.Size = new System.Drawing.Size(366, 13);
                this.label85.TabIndex = 226;
                this.label85.Text = "Generar documentos de libro banco al generar un comprobante de libro caja";
                this.label85.Visible = false;
                // 
                // cmbAutomatizar_Cuentas_Por_Pagar
                // 
                this.cmbAutomatizar_Cuentas_Por_Pagar.AutoTab = false;
                
                this.cmbAutomatizar_Cuentas_Por_Pagar.BackColor = System.Drawing.Color.White;
                this.cmbAutomatizar_Cuentas_Por_Pagar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbAutomatizar_Cuentas_Por_Pagar.ForeColor = System.Drawing.Color.Black;
                this.cmbAutomatizar_Cuentas_Por_Pagar.FormattingEnabled = true;
                this.cmbAutomatizar_Cuentas_Por_Pagar.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cmbAutomatizar_Cuentas_Por_Pagar.Location = new System.Drawing.Point(309, 666);
                this.cmbAutomatizar_Cuentas_Por_Pagar.Name = "cmbAutomatizar_Cuentas_Por_Pagar";
                this.cmbAutomatizar_Cuentas_Por_Pagar.Size = new System.Drawing.Size(40, 21);
                this.cmbAutomatizar_Cuentas_Por_Pagar.TabIndex = 186;
                this.cmbAutomatizar_Cuentas_Por_Pagar.TabStop = false;
                this.cmbAutomatizar_Cuentas_Por_Pagar.Visible = false;
                // 
                // label86
                // 
                this.label86.AutoSize = true;
                this.label86.Location = new System.Drawing.Point(371, 591);
                this.label86.Name = "label86";
                this.label86.Size = new System.Drawing.Size(193, 13);
                this.label86.TabIndex = 224;
                this.label86.Text = "Automatizar movimientos de libro banco";
                this.label86.Visible = false;
                // 
                // label58
                // 
                this.label58.AutoSize = true;
                this.label58.ForeColor = System.Drawing.Color.Black;
                this.label58.Location = new System.Drawing.Point(21, 631);
                this.label58.Name = "label58";
                this.label58.Size = new System.Drawing.Size(317, 13);
                this.label58.TabIndex = 184;
                this.label58.Text = "Generar documentos de cuentas por cobrar al generar una venta.";
                this.label58.Visible = false;
                // 
                // cmbAutomatizar_Libro_Banco
                // 
                this.cmbAutomatizar_Libro_Banco.AutoTab = false;
                
                this.cmbAutomatizar_Libro_Banco.BackColor = System.Drawing.Color.White;
                this.cmbAutomatizar_Libro_Banco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbAutomatizar_Libro_Banco.ForeColor = System.Drawing.Color.Black;
                this.cmbAutomatizar_Libro_Banco.FormattingEnabled = true;
                this.cmbAutomatizar_Libro_Banco.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cmbAutomatizar_Libro_Banco.Location = new System.Drawing.Point(584, 583);
                this.cmbAutomatizar_Libro_Banco.Name = "cmbAutomatizar_Libro_Banco";
                this.cmbAutomatizar_Libro_Banco.Size = new System.Drawing.Size(40, 21);
                this.cmbAutomatizar_Libro_Banco.TabIndex = 225;
                this.cmbAutomatizar_Libro_Banco.TabStop = false;
                this.cmbAutomatizar_Libro_Banco.Visible = false;
                // 
                // label71
                // 
                this.label71.AutoSize = true;
                this.label71.Location = new System.Drawing.Point(21, 609);
                this.label71.Name = "label71";
                this.label71.Size = new System.Drawing.Size(230, 13);
                this.label71.TabIndex = 182;
                this.label71.Text = "Automatizar movimientos de cuentas por cobrar";
                this.label71.Visible = false;
                // 
                // cmbAutomatizar_Cuentas_Por_Cobrar
                // 
                this.cmbAutomatizar_Cuentas_Por_Cobrar.AutoTab = false;
                
                this.cmbAutomatizar_Cuentas_Por_Cobrar.BackColor = System.Drawing.Color.White;
                this.cmbAutomatizar_Cuentas_Por_Cobrar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbAutomatizar_Cuentas_Por_Cobrar.ForeColor = System.Drawing.Color.Black;
                this.cmbAutomatizar_Cuentas_Por_Cobrar.FormattingEnabled = true;
                this.cmbAutomatizar_Cuentas_Por_Cobrar.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cmbAutomatizar_Cuentas_Por_Cobrar.Location = new System.Drawing.Point(306, 607);
                this.cmbAutomatizar_Cuentas_Por_Cobrar.Name = "cmbAutomatizar_Cuentas_Por_Cobrar";
                this.cmbAutomatizar_Cuentas_Por_Cobrar.Size = new System.Drawing.Size(40, 21);
                this.cmbAutomatizar_Cuentas_Por_Cobrar.TabIndex = 183;
                this.cmbAutomatizar_Cuentas_Por_Cobrar.TabStop = false;
                this.cmbAutomatizar_Cuentas_Por_Cobrar.Visible = false;
                // 
                // groupBox1
                // 
                this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.groupBox1.Controls.Add(this.cboContribuyente_Rimpe);
                this.groupBox1.Controls.Add(this.label235);
                this.groupBox1.Controls.Add(this.label203);
                this.groupBox1.Controls.Add(this.cboGestionar_Cajas_Punto_Emision);
                this.groupBox1.Controls.Add(this.label179);
                this.groupBox1.Controls.Add(this.cboValidar_Numeraciones_Peso_Bascula);
                this.groupBox1.Controls.Add(this.label178);
                this.groupBox1.Controls.Add(this.cboGestionar_Auditorias_Documentos);
                this.groupBox1.Controls.Add(this.label174);
                this.groupBox1.Controls.Add(this.cboCaja_Predeterminada_Venta);
                this.groupBox1.Controls.Add(this.label173);
                this.groupBox1.Controls.Add(this.cboCaja_Predeterminada_Compra_Costo_Gasto);
                this.groupBox1.Controls.Add(this.label172);
                this.groupBox1.Controls.Add(this.cboCaja_Predeterminada_Compra_Inventario);
                this.groupBox1.Controls.Add(this.btnBorrar_Producto_Peso_Bascula);
                this.groupBox1.Controls.Add(this.txtNombre_Producto_Peso_Bascula);
                this.groupBox1.Controls.Add(this.btnBuscar_Producto_Peso_Bascula);
                this.groupBox1.Controls.Add(this.txtCodigo_Producto_Peso_Bascula);
                this.groupBox1.Controls.Add(this.label152);
                this.groupBox1.Controls.Add(this.btnBorrar_Transportista_Peso_Bascula);
                this.groupBox1.Controls.Add(this.txtnombre_Transportista_Peso_Bascula);
                this.groupBox1.Controls.Add(this.btnBuscar_Transportista_Peso_Bascula);
                this.groupBox1.Controls.Add(this.txtIdentificacion_Transportista_Peso_Bascula);
                this.groupBox1.Controls.Add(this.label151);
                this.groupBox1.Controls.Add(this.btnBorrar_Tercero_Peso_Bascula);
                this.groupBox1.Controls.Add(this.txtNombre_Tercero_Peso_Bascula);
                this.groupBox1.Controls.Add(this.btnBuscar_Tercero_Peso_Bascula);
                this.groupBox1.Controls.Add(this.txtIdentificacion_Tercero_Peso_Bascula);
                this.groupBox1.Controls.Add(this.label150);
                this.groupBox1.Controls.Add(this.label146);
                this.groupBox1.Controls.Add(this.cboAplicar_Reglas_Negocio_Avanzadas);
                this.groupBox1.Controls.Add(this.label139);
                this.groupBox1.Controls.Add(this.cboMostrar_Advertencias_Puntos_Emision);
                this.groupBox1.Controls.Add(this.txtNumero_Digitos_Numero_Comprobantes_Electronicos);
                this.groupBox1.Controls.Add(this.label113);
                this.groupBox1.Controls.Add(this.label114);
                this.groupBox1.Controls.Add(this.txtFont_size_reportes);
                this.groupBox1.Controls.Add(this.label33);
                this.groupBox1.Controls.Add(this.cmbTipo_ajuste_texto_impresion_documentos);
                this.groupBox1.Controls.Add(this.label26);
                this.groupBox1.Controls.Add(this.label5);
                this.groupBox1.Controls.Add(this.label31);
                this.groupBox1.Controls.Add(this.label6);
                this.groupBox1.Controls.Add(this.cmbLimitar_filas_detalle);
                this.groupBox1.Controls.Add(this.label62);
                this.groupBox1.Controls.Add(this.cmbRango_fechas_consultas);
                this.groupBox1.Controls.Add(this.label49);
                this.groupBox1.Controls.Add(this.label47);
                this.groupBox1.Controls.Add(this.label41);
                this.groupBox1.Controls.Add(this.cmbMostrar_ventana_cambio);
                this.groupBox1.Location = new System.Drawing.Point(13, 12);
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.Size = new System.Drawing.Size(690, 565);
                this.groupBox1.TabIndex = 179;
                this.groupBox1.TabStop = false;
                this.groupBox1.Text = "Parámetros Generales";
                // 
                // cboContribuyente_Rimpe
                // 
                this.cboContribuyente_Rimpe.AutoTab = false;
                
                this.cboContribuyente_Rimpe.BackColor = System.Drawing.Color.White;
                this.cboContribuyente_Rimpe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboContribuyente_Rimpe.ForeColor = System.Drawing.Color.Black;
                this.cboContribuyente_Rimpe.FormattingEnabled = true;
                this.cboContribuyente_Rimpe.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cboContribuyente_Rimpe.Location = new System.Drawing.Point(344, 475);
                this.cboContribuyente_Rimpe.Name = "cboContribuyente_Rimpe";
                this.cboContribuyente_Rimpe.Size = new System.Drawing.Size(40, 21);
                this.cboContribuyente_Rimpe.TabIndex = 271;
                this.cboContribuyente_Rimpe.TabStop = false;
                // 
                // label235
                // 
                this.label235.AutoSize = true;
                this.label235.ForeColor = System.Drawing.SystemColors.ControlText;
                this.label235.Location = new System.Drawing.Point(13, 475);
                this.label235.Name = "label235";
                this.label235.Size = new System.Drawing.Size(157, 13);
                this.label235.TabIndex = 270;
                this.label235.Text = "Contribuyente Régimen RIMPE:";
                // 
                // label203
                // 
                this.label203.AutoSize = true;
                this.label203.Location = new System.Drawing.Point(13, 451);
                this.label203.Name = "label203";
                this.label203.Size = new System.Drawing.Size(169, 13);
                this.label203.TabIndex = 234;
                this.label203.Text = "Gestionar Cajas Punto de Emisión:";
                // 
                // cboGestionar_Cajas_Punto_Emision
                // 
                this.cboGestionar_Cajas_Punto_Emision.AutoTab = false;
                
                this.cboGestionar_Cajas_Punto_Emision.BackColor = System.Drawing.Color.White;
                this.cboGestionar_Cajas_Punto_Emision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboGestionar_Cajas_Punto_Emision.ForeColor = System.Drawing.Color.Black;
                this.cboGestionar_Cajas_Punto_Emision.FormattingEnabled = true;
                this.cboGestionar_Cajas_Punto_Emision.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cboGestionar_Cajas_Punto_Emision.Location = new System.Drawing.Point(344, 448);
                this.cboGestionar_Cajas_Punto_Emision.Name = "cboGestionar_Cajas_Punto_Emision";
                this.cboGestionar_Cajas_Punto_Emision.Size = new System.Drawing.Size(40, 21);
                this.cboGestionar_Cajas_Punto_Emision.TabIndex = 235;
                this.cboGestionar_Cajas_Punto_Emision.TabStop = false;
                // 
                // label179
                // 
                this.label179.AutoSize = true;
                this.label179.Location = new System.Drawing.Point(13, 425);
                this.label179.Name = "label179";
                this.label179.Size = new System.Drawing.Size(208, 13);
                this.label179.TabIndex = 232;
                this.label179.Text = "Validar Numeraciones de Peso de Báscula";
                // 
                // cboValidar_Numeraciones_Peso_Bascula
                // 
                this.cboValidar_Numeraciones_Peso_Bascula.AutoTab = false;
                
                this.cboValidar_Numeraciones_Peso_Bascula.BackColor = System.Drawing.Color.White;
                this.cboValidar_Numeraciones_Peso_Bascula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboValidar_Numeraciones_Peso_Bascula.ForeColor = System.Drawing.Color.Black;
                this.cboValidar_Numeraciones_Peso_Bascula.FormattingEnabled = true;
                this.cboValidar_Numeraciones_Peso_Bascula.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cboValidar_Numeraciones_Peso_Bascula.Location = new System.Drawing.Point(344, 422);
                this.cboValidar_Numeraciones_Peso_Bascula.Name = "cboValidar_Numeraciones_Peso_Bascula";
                this.cboValidar_Numeraciones_Peso_Bascula.Size = new System.Drawing.Size(40, 21);
                this.cboValidar_Numeraciones_Peso_Bascula.TabIndex = 233;
                this.cboValidar_Numeraciones_Peso_Bascula.TabStop = false;
                // 
                // label178
                // 
                this.label178.AutoSize = true;
                this.label178.Location = new System.Drawing.Point(13, 399);
                this.label178.Name = "label178";
                this.label178.Size = new System.Drawing.Size(181, 13);
                this.label178.TabIndex = 230;
                this.label178.Text = "Gestionar auditorías de documentos:";
                // 
                // cboGestionar_Auditorias_Documentos
                // 
                this.cboGestionar_Auditorias_Documentos.AutoTab = false;
                
                this.cboGestionar_Auditorias_Documentos.BackColor = System.Drawing.Color.White;
                this.cboGestionar_Auditorias_Documentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboGestionar_Auditorias_Documentos.ForeColor = System.Drawing.Color.Black;
                this.cboGestionar_Auditorias_Documentos.FormattingEnabled = true;
                this.cboGestionar_Auditorias_Documentos.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cboGestionar_Auditorias_Documentos.Location = new System.Drawing.Point(344, 396);
                this.cboGestionar_Auditorias_Documentos.Name = "cboGestionar_Auditorias_Documentos";
                this.cboGestionar_Auditorias_Documentos.Size = new System.Drawing.Size(40, 21);
                this.cboGestionar_Auditorias_Documentos.TabIndex = 231;
                this.cboGestionar_Auditorias_Documentos.TabStop = false;
                // 
                // label174
                // 
                this.label174.AutoSize = true;
                this.label174.Location = new System.Drawing.Point(15, 373);
                this.label174.Name = "label174";
                this.label174.Size = new System.Drawing.Size(139, 13);
                this.label174.TabIndex = 228;
                this.label174.Text = "Caja Predeterminada Venta:";
                // 
                // cboCaja_Predeterminada_Venta
                // 
                this.cboCaja_Predeterminada_Venta.AutoTab = false;
                
                this.cboCaja_Predeterminada_Venta.BackColor = System.Drawing.Color.White;
                this.cboCaja_Predeterminada_Venta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboCaja_Predeterminada_Venta.ForeColor = System.Drawing.Color.Black;
                this.cboCaja_Predeterminada_Venta.FormattingEnabled = true;
                this.cboCaja_Predeterminada_Venta.Items.AddRange(new object[] {
            "Cantidad",
            "Valor"});
                this.cboCaja_Predeterminada_Venta.Location = new System.Drawing.Point(344, 370);
                this.cboCaja_Predeterminada_Venta.Name = "cboCaja_Predeterminada_Venta";
                this.cboCaja_Predeterminada_Venta.Size = new System.Drawing.Size(443, 21);
                this.cboCaja_Predeterminada_Venta.TabIndex = 229;
                this.cboCaja_Predeterminada_Venta.TabStop = false;
                // 
                // label173
                // 
                this.label173.AutoSize = true;
                this.label173.Location = new System.Drawing.Point(15, 346);
                this.label173.Name = "label173";
                this.label173.Size = new System.Drawing.Size(210, 13);
                this.label173.TabIndex = 226;
                this.label173.Text = "Caja Predeterminada Compra Costo/Gasto:";
                // 
                // cboCaja_Predeterminada_Compra_Costo_Gasto
                // 
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.AutoTab = false;
                
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.BackColor = System.Drawing.Color.White;
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.ForeColor = System.Drawing.Color.Black;
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.FormattingEnabled = true;
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.Items.AddRange(new object[] {
            "Cantidad",
            "Valor"});
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.Location = new System.Drawing.Point(344, 343);
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.Name = "cboCaja_Predeterminada_Compra_Costo_Gasto";
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.Size = new System.Drawing.Size(443, 21);
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.TabIndex = 227;
                this.cboCaja_Predeterminada_Compra_Costo_Gasto.TabStop = false;
                // 
                // label172
                // 
                this.label172.AutoSize = true;
                this.label172.Location = new System.Drawing.Point(15, 319);
                this.label172.Name = "label172";
                this.label172.Size = new System.Drawing.Size(197, 13);
                this.label172.TabIndex = 224;
                this.label172.Text = "Caja Predeterminada Compra Inventario:";
                // 
                // cboCaja_Predeterminada_Compra_Inventario
                // 
                this.cboCaja_Predeterminada_Compra_Inventario.AutoTab = false;
                
                this.cboCaja_Predeterminada_Compra_Inventario.BackColor = System.Drawing.Color.White;
                this.cboCaja_Predeterminada_Compra_Inventario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboCaja_Predeterminada_Compra_Inventario.ForeColor = System.Drawing.Color.Black;
                this.cboCaja_Predeterminada_Compra_Inventario.FormattingEnabled = true;
                this.cboCaja_Predeterminada_Compra_Inventario.Items.AddRange(new object[] {
            "Cantidad",
            "Valor"});
                this.cboCaja_Predeterminada_Compra_Inventario.Location = new System.Drawing.Point(344, 316);
                this.cboCaja_Predeterminada_Compra_Inventario.Name = "cboCaja_Predeterminada_Compra_Inventario";
                this.cboCaja_Predeterminada_Compra_Inventario.Size = new System.Drawing.Size(443, 21);
                this.cboCaja_Predeterminada_Compra_Inventario.TabIndex = 225;
                this.cboCaja_Predeterminada_Compra_Inventario.TabStop = false;
                // 
                // btnBorrar_Producto_Peso_Bascula
                // 
                this.btnBorrar_Producto_Peso_Bascula.ImagePadding = 2;
                this.btnBorrar_Producto_Peso_Bascula.Location = new System.Drawing.Point(821, 287);
                this.btnBorrar_Producto_Peso_Bascula.Name = "btnBorrar_Producto_Peso_Bascula";
                this.btnBorrar_Producto_Peso_Bascula.Size = new System.Drawing.Size(25, 25);
                this.btnBorrar_Producto_Peso_Bascula.TabIndex = 223;
                this.btnBorrar_Producto_Peso_Bascula.Text = "-";
                this.btnBorrar_Producto_Peso_Bascula.UseVisualStyleBackColor = true;
                this.btnBorrar_Producto_Peso_Bascula.Click += new System.EventHandler(this.btnBorrar_Producto_Peso_Bascula_Click);
                // 
                // txtNombre_Producto_Peso_Bascula
                // 
                this.txtNombre_Producto_Peso_Bascula.AcceptsReturn = true;
                this.txtNombre_Producto_Peso_Bascula.AutoTab = true;
                
                this.txtNombre_Producto_Peso_Bascula.BackColor = System.Drawing.Color.White;
                this.txtNombre_Producto_Peso_Bascula.BorderColor = System.Drawing.SystemColors.ControlDark;
                this.txtNombre_Producto_Peso_Bascula.ForeColor = System.Drawing.Color.Black;
                this.txtNombre_Producto_Peso_Bascula.Location = new System.Drawing.Point(479, 290);
                this.txtNombre_Producto_Peso_Bascula.Name = "txtNombre_Producto_Peso_Bascula";
                this.txtNombre_Producto_Peso_Bascula.ReadOnly = true;
                this.txtNombre_Producto_Peso_Bascula.Size = new System.Drawing.Size(308, 20);
                this.txtNombre_Producto_Peso_Bascula.TabIndex = 222;
                // 
                // btnBuscar_Producto_Peso_Bascula
                // 
                this.btnBuscar_Producto_Peso_Bascula.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
                this.btnBuscar_Producto_Peso_Bascula.ImagePadding = 2;
                this.btnBuscar_Producto_Peso_Bascula.Location = new System.Drawing.Point(793, 287);
                this.btnBuscar_Producto_Peso_Bascula.Name = "btnBuscar_Producto_Peso_Bascula";
                this.btnBuscar_Producto_Peso_Bascula.Size = new System.Drawing.Size(25, 25);
                this.btnBuscar_Producto_Peso_Bascula.TabIndex = 221;
                this.btnBuscar_Producto_Peso_Bascula.UseVisualStyleBackColor = true;
                this.btnBuscar_Producto_Peso_Bascula.Click += new System.EventHandler(this.btnBuscar_Producto_Peso_Bascula_Click);
                // 
                // txtCodigo_Producto_Peso_Bascula
                // 
                this.txtCodigo_Producto_Peso_Bascula.AcceptsReturn = true;
                this.txtCodigo_Producto_Peso_Bascula.AutoTab = true;
                
                this.txtCodigo_Producto_Peso_Bascula.BackColor = System.Drawing.Color.White;
                this.txtCodigo_Producto_Peso_Bascula.BorderColor = System.Drawing.SystemColors.ControlDark;
                this.txtCodigo_Producto_Peso_Bascula.ForeColor = System.Drawing.Color.Black;
                this.txtCodigo_Producto_Peso_Bascula.Location = new System.Drawing.Point(344, 290);
                this.txtCodigo_Producto_Peso_Bascula.Name = "txtCodigo_Producto_Peso_Bascula";
                this.txtCodigo_Producto_Peso_Bascula.ReadOnly = true;
                this.txtCodigo_Producto_Peso_Bascula.Size = new System.Drawing.Size(129, 20);
                this.txtCodigo_Producto_Peso_Bascula.TabIndex = 219;
                // 
                // label152
                // 
                this.label152.AutoSize = true;
                this.label152.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label152.Location = new System.Drawing.Point(13, 293);
                this.label152.Name = "label152";
                this.label152.Size = new System.Drawing.Size(121, 13);
                this.label152.TabIndex = 220;
                this.label152.Text = "Producto Peso Bascula:";
                this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // btnBorrar_Transportista_Peso_Bascula
                // 
                this.btnBorrar_Transportista_Peso_Bascula.ImagePadding = 2;
                this.btnBorrar_Transportista_Peso_Bascula.Location = new System.Drawing.Point(821, 261);
                this.btnBorrar_Transportista_Peso_Bascula.Name = "btnBorrar_Transportista_Peso_Bascula";
                this.btnBorrar_Transportista_Peso_Bascula.Size = new System.Drawing.Size(25, 25);
                this.btnBorrar_Transportista_Peso_Bascula.TabIndex = 218;
                this.btnBorrar_Transportista_Peso_Bascula.Text = "-";
                this.btnBorrar_Transportista_Peso_Bascula.UseVisualStyleBackColor = true;
                this.btnBorrar_Transportista_Peso_Bascula.Click += new System.EventHandler(this.btnBorrar_Transportista_Peso_Bascula_Click);
                // 
                // txtnombre_Transportista_Peso_Bascula
                // 
                this.txtnombre_Transportista_Peso_Bascula.AcceptsReturn = true;
                this.txtnombre_Transportista_Peso_Bascula.AutoTab = true;
                
                this.txtnombre_Transportista_Peso_Bascula.BackColor = System.Drawing.Color.White;
                this.txtnombre_Transportista_Peso_Bascula.BorderColor = System.Drawing.SystemColors.ControlDark;
                this.txtnombre_Transportista_Peso_Bascula.ForeColor = System.Drawing.Color.Black;
                this.txtnombre_Transportista_Peso_Bascula.Location = new System.Drawing.Point(479, 264);
                this.txtnombre_Transportista_Peso_Bascula.Name = "txtnombre_Transportista_Peso_Bascula";
                this.txtnombre_Transportista_Peso_Bascula.ReadOnly = true;
                this.txtnombre_Transportista_Peso_Bascula.Size = new System.Drawing.Size(308, 20);
                this.txtnombre_Transportista_Peso_Bascula.TabIndex = 217;
                // 
                // btnBuscar_Transportista_Peso_Bascula
                // 
                this.btnBuscar_Transportista_Peso_Bascula.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
                this.btnBuscar_Transportista_Peso_Bascula.ImagePadding = 2;
                this.btnBuscar_Transportista_Peso_Bascula.Location = new System.Drawing.Point(793, 261);
                this.btnBuscar_Transportista_Peso_Bascula.Name = "btnBuscar_Transportista_Peso_Bascula";
                this.btnBuscar_Transportista_Peso_Bascula.Size = new System.Drawing.Size(25, 25);
                this.btnBuscar_Transportista_Peso_Bascula.TabIndex = 216;
                this.btnBuscar_Transportista_Peso_Bascula.UseVisualStyleBackColor = true;
                this.btnBuscar_Transportista_Peso_Bascula.Click += new System.EventHandler(this.btnBuscar_Transportista_Peso_Bascula_Click);
                // 
                // txtIdentificacion_Transportista_Peso_Bascula
                // 
                this.txtIdentificacion_Transportista_Peso_Bascula.AcceptsReturn = true;
                this.txtIdentificacion_Transportista_Peso_Bascula.AutoTab = true;
                
                this.txtIdentificacion_Transportista_Peso_Bascula.BackColor = System.Drawing.Color.White;
                this.txtIdentificacion_Transportista_Peso_Bascula.BorderColor = System.Drawing.SystemColors.ControlDark;
                this.txtIdentificacion_Transportista_Peso_Bascula.ForeColor = System.Drawing.Color.Black;
                this.txtIdentificacion_Transportista_Peso_Bascula.Location = new System.Drawing.Point(344, 264);
                this.txtIdentificacion_Transportista_Peso_Bascula.Name = "txtIdentificacion_Transportista_Peso_Bascula";
                this.txtIdentificacion_Transportista_Peso_Bascula.ReadOnly = true;
                this.txtIdentificacion_Transportista_Peso_Bascula.Size = new System.Drawing.Size(129, 20);
                this.txtIdentificacion_Transportista_Peso_Bascula.TabIndex = 214;
                // 
                // label151
                // 
                this.label151.AutoSize = true;
                this.label151.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label151.Location = new System.Drawing.Point(13, 267);
                this.label151.Name = "label151";
                this.label151.Size = new System.Drawing.Size(139, 13);
                this.label151.TabIndex = 215;
                this.label151.Text = "Transportista Peso Bascula:";
                this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // btnBorrar_Tercero_Peso_Bascula
                // 
                this.btnBorrar_Tercero_Peso_Bascula.ImagePadding = 2;
                this.btnBorrar_Tercero_Peso_Bascula.Location = new System.Drawing.Point(821, 235);
                this.btnBorrar_Tercero_Peso_Bascula.Name = "btnBorrar_Tercero_Peso_Bascula";
                this.btnBorrar_Tercero_Peso_Bascula.Size = new System.Drawing.Size(25, 25);
                this.btnBorrar_Tercero_Peso_Bascula.TabIndex = 213;
                this.btnBorrar_Tercero_Peso_Bascula.Text = "-";
                this.btnBorrar_Tercero_Peso_Bascula.UseVisualStyleBackColor = true;
                this.btnBorrar_Tercero_Peso_Bascula.Click += new System.EventHandler(this.btnBorrar_Tercero_Peso_Bascula_Click);
                // 
                // txtNombre_Tercero_Peso_Bascula
                // 
                this.txtNombre_Tercero_Peso_Bascula.AcceptsReturn = true;
                this.txtNombre_Tercero_Peso_Bascula.AutoTab = true;
                
                this.txtNombre_Tercero_Peso_Bascula.BackColor = System.Drawing.Color.White;
                this.txtNombre_Tercero_Peso_Bascula.BorderColor = System.Drawing.SystemColors.ControlDark;
                this.txtNombre_Tercero_Peso_Bascula.ForeColor = System.Drawing.Color.Black;
                this.txtNombre_Tercero_Peso_Bascula.Location = new System.Drawing.Point(479, 238);
                this.txtNombre_Tercero_Peso_Bascula.Name = "txtNombre_Tercero_Peso_Bascula";
                this.txtNombre_Tercero_Peso_Bascula.ReadOnly = true;
                this.txtNombre_Tercero_Peso_Bascula.Size = new System.Drawing.Size(308, 20);
                this.txtNombre_Tercero_Peso_Bascula.TabIndex = 212;
                // 
                // btnBuscar_Tercero_Peso_Bascula
                // 
                this.btnBuscar_Tercero_Peso_Bascula.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
                this.btnBuscar_Tercero_Peso_Bascula.ImagePadding = 2;
                this.btnBuscar_Tercero_Peso_Bascula.Location = new System.Drawing.Point(793, 235);
                this.btnBuscar_Tercero_Peso_Bascula.Name = "btnBuscar_Tercero_Peso_Bascula";
                this.btnBuscar_Tercero_Peso_Bascula.Size = new System.Drawing.Size(25, 25);
                this.btnBuscar_Tercero_Peso_Bascula.TabIndex = 211;
                this.btnBuscar_Tercero_Peso_Bascula.UseVisualStyleBackColor = true;
                this.btnBuscar_Tercero_Peso_Bascula.Click += new System.EventHandler(this.btnBuscar_Tercero_Peso_Bascula_Click);
                // 
                // txtIdentificacion_Tercero_Peso_Bascula
                // 
                this.txtIdentificacion_Tercero_Peso_Bascula.AcceptsReturn = true;
                this.txtIdentificacion_Tercero_Peso_Bascula.AutoTab = true;
                
                this.txtIdentificacion_Tercero_Peso_Bascula.BackColor = System.Drawing.Color.White;
                this.txtIdentificacion_Tercero_Peso_Bascula.BorderColor = System.Drawing.SystemColors.ControlDark;
                this.txtIdentificacion_Tercero_Peso_Bascula.ForeColor = System.Drawing.Color.Black;
                this.txtIdentificacion_Tercero_Peso_Bascula.Location = new System.Drawing.Point(344, 238);
                this.txtIdentificacion_Tercero_Peso_Bascula.Name = "txtIdentificacion_Tercero_Peso_Bascula";
                this.txtIdentificacion_Tercero_Peso_Bascula.ReadOnly = true;
                this.txtIdentificacion_Tercero_Peso_Bascula.Size = new System.Drawing.Size(129, 20);
                this.txtIdentificacion_Tercero_Peso_Bascula.TabIndex = 209;
                // 
                // label150
                // 
                this.label150.AutoSize = true;
                this.label150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label150.Location = new System.Drawing.Point(13, 241);
                this.label150.Name = "label150";
                this.label150.Size = new System.Drawing.Size(115, 13);
                this.label150.TabIndex = 210;
                this.label150.Text = "Tercero Peso Bascula:";
                this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // label146
                // 
                this.label146.AutoSize = true;
                this.label146.Location = new System.Drawing.Point(13, 214);
                this.label146.Name = "label146";
                this.label146.Size = new System.Drawing.Size(171, 13);
                this.label146.TabIndex = 192;
                this.label146.Text = "Aplicar Reglas Negocio Avazadas:";
                // 
                // cboAplicar_Reglas_Negocio_Avanzadas
                // 
                this.cboAplicar_Reglas_Negocio_Avanzadas.AutoTab = false;
                
                this.cboAplicar_Reglas_Negocio_Avanzadas.BackColor = System.Drawing.Color.White;
                this.cboAplicar_Reglas_Negocio_Avanzadas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboAplicar_Reglas_Negocio_Avanzadas.ForeColor = System.Drawing.Color.Black;
                this.cboAplicar_Reglas_Negocio_Avanzadas.FormattingEnabled = true;
                this.cboAplicar_Reglas_Negocio_Avanzadas.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cboAplicar_Reglas_Negocio_Avanzadas.Location = new System.Drawing.Point(344, 211);
                this.cboAplicar_Reglas_Negocio_Avanzadas.Name = "cboAplicar_Reglas_Negocio_Avanzadas";
                this.cboAplicar_Reglas_Negocio_Avanzadas.Size = new System.Drawing.Size(40, 21);
                this.cboAplicar_Reglas_Negocio_Avanzadas.TabIndex = 193;
                this.cboAplicar_Reglas_Negocio_Avanzadas.TabStop = false;
                // 
                // label139
                // 
                this.label139.AutoSize = true;
                this.label139.Location = new System.Drawing.Point(13, 188);
                this.label139.Name = "label139";
                this.label139.Size = new System.Drawing.Size(185, 13);
                this.label139.TabIndex = 190;
                this.label139.Text = "Mostrar Advertencias Puntos Emision:";
                // 
                // cboMostrar_Advertencias_Puntos_Emision
                // 
                this.cboMostrar_Advertencias_Puntos_Emision.AutoTab = false;
                
                this.cboMostrar_Advertencias_Puntos_Emision.BackColor = System.Drawing.Color.White;
                this.cboMostrar_Advertencias_Puntos_Emision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cboMostrar_Advertencias_Puntos_Emision.ForeColor = System.Drawing.Color.Black;
                this.cboMostrar_Advertencias_Puntos_Emision.FormattingEnabled = true;
                this.cboMostrar_Advertencias_Puntos_Emision.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cboMostrar_Advertencias_Puntos_Emision.Location = new System.Drawing.Point(344, 185);
                this.cboMostrar_Advertencias_Puntos_Emision.Name = "cboMostrar_Advertencias_Puntos_Emision";
                this.cboMostrar_Advertencias_Puntos_Emision.Size = new System.Drawing.Size(40, 21);
                this.cboMostrar_Advertencias_Puntos_Emision.TabIndex = 191;
                this.cboMostrar_Advertencias_Puntos_Emision.TabStop = false;
                // 
                // txtNumero_Digitos_Numero_Comprobantes_Electronicos
                // 
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.AllowNegative = true;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.AutoSelectText = true;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.AutoTab = true;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.BorderColor = System.Drawing.SystemColors.ControlDark;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.EnterFocusColor = System.Drawing.Color.White;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.LeaveFocusColor = System.Drawing.Color.White;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.Location = new System.Drawing.Point(344, 159);
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.Name = "txtNumero_Digitos_Numero_Comprobantes_Electronicos";
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.NumericPrecision = 50;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.NumericScaleOnFocus = 0;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.NumericScaleOnLostFocus = 0;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.NumericValue = ((decimal)(0));
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.Size = new System.Drawing.Size(40, 20);
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.TabIndex = 189;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.Text = "0";
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtNumero_Digitos_Numero_Comprobantes_Electronicos.ZeroIsValid = true;
                // 
                // label113
                // 
                this.label113.AutoSize = true;
                this.label113.Location = new System.Drawing.Point(433, 161);
                this.label113.Name = "label113";
                this.label113.Size = new System.Drawing.Size(315, 13);
                this.label113.TabIndex = 187;
                this.label113.Text = "Número de dígitos en numeracion de comprobantes electrónicos:";
                // 
                // label114
                // 
                this.label114.AutoSize = true;
                this.label114.Location = new System.Drawing.Point(13, 161);
                this.label114.Name = "label114";
                this.label114.Size = new System.Drawing.Size(315, 13);
                this.label114.TabIndex = 188;
                this.label114.Text = "Número de dígitos en numeracion de comprobantes electrónicos:";
                // 
                // txtFont_size_reportes
                // 
                this.txtFont_size_reportes.AllowNegative = true;
                this.txtFont_size_reportes.AutoSelectText = true;
                this.txtFont_size_reportes.AutoTab = true;
                this.txtFont_size_reportes.BorderColor = System.Drawing.SystemColors.ControlDark;
                this.txtFont_size_reportes.EnterFocusColor = System.Drawing.Color.White;
                this.txtFont_size_reportes.LeaveFocusColor = System.Drawing.Color.White;
                this.txtFont_size_reportes.Location = new System.Drawing.Point(344, 106);
                this.txtFont_size_reportes.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.txtFont_size_reportes.Name = "txtFont_size_reportes";
                this.txtFont_size_reportes.NumericPrecision = 50;
                this.txtFont_size_reportes.NumericScaleOnFocus = 0;
                this.txtFont_size_reportes.NumericScaleOnLostFocus = 0;
                this.txtFont_size_reportes.NumericValue = ((decimal)(0));
                this.txtFont_size_reportes.Size = new System.Drawing.Size(40, 20);
                this.txtFont_size_reportes.TabIndex = 186;
                this.txtFont_size_reportes.Text = "0";
                this.txtFont_size_reportes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtFont_size_reportes.ZeroIsValid = true;
                // 
                // label33
                // 
                this.label33.AutoSize = true;
                this.label33.Location = new System.Drawing.Point(13, 135);
                this.label33.Name = "label33";
                this.label33.Size = new System.Drawing.Size(258, 13);
                this.label33.TabIndex = 184;
                this.label33.Text = "Tipo de recorte de texto en impresión de documentos";
                // 
                // cmbTipo_ajuste_texto_impresion_documentos
                // 
                this.cmbTipo_ajuste_texto_impresion_documentos.AutoTab = false;
                
                this.cmbTipo_ajuste_texto_impresion_documentos.BackColor = System.Drawing.Color.White;
                this.cmbTipo_ajuste_texto_impresion_documentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbTipo_ajuste_texto_impresion_documentos.ForeColor = System.Drawing.Color.Black;
                this.cmbTipo_ajuste_texto_impresion_documentos.FormattingEnabled = true;
                this.cmbTipo_ajuste_texto_impresion_documentos.Items.AddRange(new object[] {
            "Final",
            "Medio"});
                this.cmbTipo_ajuste_texto_impresion_documentos.Location = new System.Drawing.Point(344, 132);
                this.cmbTipo_ajuste_texto_impresion_documentos.Name = "cmbTipo_ajuste_texto_impresion_documentos";
                this.cmbTipo_ajuste_texto_impresion_documentos.Size = new System.Drawing.Size(63, 21);
                this.cmbTipo_ajuste_texto_impresion_documentos.TabIndex = 185;
                this.cmbTipo_ajuste_texto_impresion_documentos.TabStop = false;
                // 
                // label26
                // 
                this.label26.AutoSize = true;
                this.label26.Location = new System.Drawing.Point(433, 108);
                this.label26.Name = "label26";
                this.label26.Size = new System.Drawing.Size(205, 13);
                this.label26.TabIndex = 180;
                this.label26.Text = "Tamaño de fuente de reportes del sistema";
                // 
                // label5
                // 
                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(433, 81);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(316, 13);
                this.label5.TabIndex = 172;
                this.label5.Text = "Mostrar filas de detalle configuradas en el formato del documento.";
                // 
                // label31
                // 
                this.label31.AutoSize = true;
                this.label31.Location = new System.Drawing.Point(13, 108);
                this.label31.Name = "label31";
                this.label31.Size = new System.Drawing.Size(150, 13);
                this.label31.TabIndex = 181;
                this.label31.Text = "Tamaño de fuente de reportes";
                // 
                // label6
                // 
                this.label6.AutoSize = true;
                this.label6.Location = new System.Drawing.Point(13, 81);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(168, 13);
                this.label6.TabIndex = 173;
                this.label6.Text = "Limitar filas detalle de documentos";
                // 
                // cmbLimitar_filas_detalle
                // 
                this.cmbLimitar_filas_detalle.AutoTab = false;
                
                this.cmbLimitar_filas_detalle.BackColor = System.Drawing.Color.White;
                this.cmbLimitar_filas_detalle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbLimitar_filas_detalle.ForeColor = System.Drawing.Color.Black;
                this.cmbLimitar_filas_detalle.FormattingEnabled = true;
                this.cmbLimitar_filas_detalle.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cmbLimitar_filas_detalle.Location = new System.Drawing.Point(344, 78);
                this.cmbLimitar_filas_detalle.Name = "cmbLimitar_filas_detalle";
                this.cmbLimitar_filas_detalle.Size = new System.Drawing.Size(40, 21);
                this.cmbLimitar_filas_detalle.TabIndex = 174;
                this.cmbLimitar_filas_detalle.TabStop = false;
                // 
                // label62
                // 
                this.label62.AutoSize = true;
                this.label62.Location = new System.Drawing.Point(433, 54);
                this.label62.Name = "label62";
                this.label62.Size = new System.Drawing.Size(321, 13);
                this.label62.TabIndex = 162;
                this.label62.Text = "Establece el rango de fechas para las consultas de comprobantes.";
                // 
                // cmbRango_fechas_consultas
                // 
                this.cmbRango_fechas_consultas.AutoTab = false;
                
                this.cmbRango_fechas_consultas.BackColor = System.Drawing.Color.White;
                this.cmbRango_fechas_consultas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbRango_fechas_consultas.ForeColor = System.Drawing.Color.Black;
                this.cmbRango_fechas_consultas.FormattingEnabled = true;
                this.cmbRango_fechas_consultas.Items.AddRange(new object[] {
            "Dia",
            "Mes",
            "Año"});
                this.cmbRango_fechas_consultas.Location = new System.Drawing.Point(344, 51);
                this.cmbRango_fechas_consultas.Name = "cmbRango_fechas_consultas";
                this.cmbRango_fechas_consultas.Size = new System.Drawing.Size(63, 21);
                this.cmbRango_fechas_consultas.TabIndex = 171;
                this.cmbRango_fechas_consultas.TabStop = false;
                // 
                // label49
                // 
                this.label49.AutoSize = true;
                this.label49.Location = new System.Drawing.Point(433, 27);
                this.label49.Name = "label49";
                this.label49.Size = new System.Drawing.Size(283, 13);
                this.label49.TabIndex = 162;
                this.label49.Text = "Muestra la ventana de cambio antes de guardar la factura.";
                // 
                // label47
                // 
                this.label47.AutoSize = true;
                this.label47.Location = new System.Drawing.Point(13, 54);
                this.label47.Name = "label47";
                this.label47.Size = new System.Drawing.Size(152, 13);
                this.label47.TabIndex = 170;
                this.label47.Text = "Rango de fechas en consultas";
                // 
                // label41
                // 
                this.label41.AutoSize = true;
                this.label41.Location = new System.Drawing.Point(13, 27);
                this.label41.Name = "label41";
                this.label41.Size = new System.Drawing.Size(136, 13);
                this.label41.TabIndex = 166;
                this.label41.Text = "Mostrar ventana de cambio";
                // 
                // cmbMostrar_ventana_cambio
                // 
                this.cmbMostrar_ventana_cambio.AutoTab = false;
                
                this.cmbMostrar_ventana_cambio.BackColor = System.Drawing.Color.White;
                this.cmbMostrar_ventana_cambio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbMostrar_ventana_cambio.ForeColor = System.Drawing.Color.Black;
                this.cmbMostrar_ventana_cambio.FormattingEnabled = true;
                this.cmbMostrar_ventana_cambio.Items.AddRange(new object[] {
            "SI",
            "NO"});
                this.cmbMostrar_ventana_cambio.Location = new System.Drawing.Point(344, 24);
                this.cmbMostrar_ventana_cambio.Name = "cmbMostrar_ventana_cambio";
                this.cmbMostrar_ventana_cambio.Size = new System.Drawing.Size(40, 21);
                this.cmbMostrar_ventana_cambio.TabIndex = 167;
                this.cmbMostrar_ventana_cambio.TabStop = false;
                // 
                // tabPage1
                // 
                this.tabPage1.AutoScroll = true;
                this.tabPage1.Controls.Add(this.groupBox6);
                this.tabPage1.Controls.Add(this.label67);
        }
    }
}
