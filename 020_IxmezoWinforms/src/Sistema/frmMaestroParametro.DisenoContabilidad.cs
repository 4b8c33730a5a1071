using System;
using System.ComponentModel;
using Ixmezo.Winforms.Controles;
using WinFormsUI.Docking;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroParametro
    {
        private void InitializeComponentPart8()
        {

            this.tabPage9.Controls.Add(this.label127);
            this.tabPage9.Controls.Add(this.cboPermitir_Duplicados_Detalle_Comprobante_Diario);
            this.tabPage9.Controls.Add(this.btnQuitarCuentaContableProducto);
            this.tabPage9.Controls.Add(this.txtNombreCuentaContableProducto);
            this.tabPage9.Controls.Add(this.btnBuscaCuentaContableProducto);
            this.tabPage9.Controls.Add(this.txtCodigoCuentaContableProducto);
            this.tabPage9.Controls.Add(this.label101);
            this.tabPage9.Controls.Add(this.btnQuitarCuentaCuentasxPagar);
            this.tabPage9.Controls.Add(this.txtNombreCuentaCuentasxPagar);
            this.tabPage9.Controls.Add(this.label100);
            this.tabPage9.Controls.Add(this.btnBuscaCuentaCuentasxPagar);
            this.tabPage9.Controls.Add(this.txtCuentaCuentasxPagar);
            this.tabPage9.Controls.Add(this.btnQuitarCuentaCuentasxCobrar);
            this.tabPage9.Controls.Add(this.txtNombreCuentaCuentasxCobrar);
            this.tabPage9.Controls.Add(this.btnBuscaCuentaCuentasxCobrar);
            this.tabPage9.Controls.Add(this.txtCuentaCuentasxCobrar);
            this.tabPage9.Controls.Add(this.label99);
            this.tabPage9.Controls.Add(this.label4);
            this.tabPage9.Controls.Add(this.cmbtipo_desplazamiento_detalle_comprobante_diario);
            this.tabPage9.Controls.Add(this.label106);
            this.tabPage9.Controls.Add(this.cmbMayorizar_automaticamente_comprobantes_contabilidad);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1039, 754);
            this.tabPage9.TabIndex = 7;
            this.tabPage9.Text = "Contabilidad";

            //
            // cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId
            // 
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.AutoTab = false;
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.BackColor = System.Drawing.Color.White;
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.ForeColor = System.Drawing.Color.Black;
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.FormattingEnabled = true;
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.Items.AddRange(new object[] {
            "No se desplaza",
             "Comentario y debe o haber al seleccionar la cuenta y luego al Codigo de la siguiente fila despues haber ingresado el valor de debe o haber",
            "Comentario y debe o haber al seleccionar la cuenta y luego al Nombre de la siguiente fila despues haber ingresado el valor de debe o haber",
            "Debe o haber al seleccionar la cuenta y luego al Codigo de la siguiente fila despues haber ingresado el valor de debe o haber",
            "Debe o haber al seleccionar la cuenta y luego al Nombre de la siguiente fila despues haber ingresado el valor de debe o haber"});
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.Location = new System.Drawing.Point(342, 566);
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.Name = "cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId";
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.Size = new System.Drawing.Size(489, 21);
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.TabIndex = 270;
            this.cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.TabStop = false;


            //
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(78, 569);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(253, 13);
            this.label201.TabIndex = 269;
            this.label201.Text = "Concepto Ret. Imp. Renta Régimen Microempresas:";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(133, 542);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(198, 13);
            this.label200.TabIndex = 266;
            this.label200.Text = "Contribuyente Régimen Micro Empresas:";
           

            //
            // cboContribuyente_Regimen_Micro_Empresas
            // 
            this.cboContribuyente_Regimen_Micro_Empresas.AutoTab = false;
            this.cboContribuyente_Regimen_Micro_Empresas.BackColor = System.Drawing.Color.White;
            this.cboContribuyente_Regimen_Micro_Empresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContribuyente_Regimen_Micro_Empresas.ForeColor = System.Drawing.Color.Black;
            this.cboContribuyente_Regimen_Micro_Empresas.FormattingEnabled = true;
            this.cboContribuyente_Regimen_Micro_Empresas.Items.AddRange(new object[] {"SI","NO"});
            this.cboContribuyente_Regimen_Micro_Empresas.Location = new System.Drawing.Point(342, 539);
            this.cboContribuyente_Regimen_Micro_Empresas.Name = "cboContribuyente_Regimen_Micro_Empresas";
            this.cboContribuyente_Regimen_Micro_Empresas.Size = new System.Drawing.Size(40, 21);
            this.cboContribuyente_Regimen_Micro_Empresas.TabIndex = 265;
            this.cboContribuyente_Regimen_Micro_Empresas.TabStop = false;


            //
            // btnQuitaCuentaContableCostoVenta
            // 
            this.btnQuitaCuentaContableCostoVenta.ImagePadding = 2;
            this.btnQuitaCuentaContableCostoVenta.Location = new System.Drawing.Point(819, 393);
            this.btnQuitaCuentaContableCostoVenta.Name = "btnQuitaCuentaContableCostoVenta";
            this.btnQuitaCuentaContableCostoVenta.Size = new System.Drawing.Size(25, 25);
            this.btnQuitaCuentaContableCostoVenta.TabIndex = 264;
           
            this.btnQuitaCuentaContableCostoVenta.Text = "-";
            this.btnQuitaCuentaContableCostoVenta.UseVisualStyleBackColor = true;
       

            //
            // txtNombreCuentaContableCostoVenta
            // 
            this.txtNombreCuentaContableCostoVenta.AcceptsReturn = true;
            this.txtNombreCuentaContableCostoVenta.AutoTab = true;
            this.txtNombreCuentaContableCostoVenta.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableCostoVenta.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableCostoVenta.Location = new System.Drawing.Point(477, 396);
            this.txtNombreCuentaContableCostoVenta.Name = "txtNombreCuentaContableCostoVenta";
            this.txtNombreCuentaContableCostoVenta.ReadOnly = true;
            this.txtNombreCuentaContableCostoVenta.Size = new System.Drawing.Size(308, 20);
            this.txtNombreCuentaContableCostoVenta.TabIndex = 263;
          

            //
            // btnBuscaCuentaContableCostoVenta
            // 
            this.btnBuscaCuentaContableCostoVenta.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableCostoVenta.ImagePadding = 2;
            this.btnBuscaCuentaContableCostoVenta.Location = new System.Drawing.Point(791, 393);
            this.btnBuscaCuentaContableCostoVenta.Name = "btnBuscaCuentaContableCostoVenta";
            this.btnBuscaCuentaContableCostoVenta.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableCostoVenta.TabIndex = 262;
           
            this.btnBuscaCuentaContableCostoVenta.UseVisualStyleBackColor = true;
          

            //
            // txtCodigoCuentaContableCostoVenta
            // 
            this.txtCodigoCuentaContableCostoVenta.AcceptsReturn = true;
            this.txtCodigoCuentaContableCostoVenta.AutoTab = true;
            this.txtCodigoCuentaContableCostoVenta.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableCostoVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableCostoVenta.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableCostoVenta.Location = new System.Drawing.Point(342, 396);
            this.txtCodigoCuentaContableCostoVenta.Name = "txtCodigoCuentaContableCostoVenta";
            this.txtCodigoCuentaContableCostoVenta.ReadOnly = true;
            this.txtCodigoCuentaContableCostoVenta.Size = new System.Drawing.Size(128, 20);
            this.txtCodigoCuentaContableCostoVenta.TabIndex = 260;
            

            //
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.Location = new System.Drawing.Point(169, 399);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(165, 13);
            this.label198.TabIndex = 261;
            this.label198.Text = "Cuenta Contable Costo de Venta:";
            this.label198.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            //
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(166, 435);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(165, 13);
            this.label32.TabIndex = 259;
            this.label32.Text = "Modo Estado de Situación Inicial:";


            //
            // cboModo_Estado_Situacion_Inicial
            // 
            this.cboModo_Estado_Situacion_Inicial.AutoTab = false;
            this.cboModo_Estado_Situacion_Inicial.BackColor = System.Drawing.Color.White;
            this.cboModo_Estado_Situacion_Inicial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModo_Estado_Situacion_Inicial.ForeColor = System.Drawing.Color.Black;
            this.cboModo_Estado_Situacion_Inicial.FormattingEnabled = true;
            this.cboModo_Estado_Situacion_Inicial.Items.AddRange(new object[] {
            "Unico",
            "Anual"});
            this.cboModo_Estado_Situacion_Inicial.Location = new System.Drawing.Point(342, 432);
            this.cboModo_Estado_Situacion_Inicial.Name = "cboModo_Estado_Situacion_Inicial";
            this.cboModo_Estado_Situacion_Inicial.Size = new System.Drawing.Size(100, 21);
            this.cboModo_Estado_Situacion_Inicial.TabIndex = 258;
            this.cboModo_Estado_Situacion_Inicial.TabStop = false;
            

            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(470, 516);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(310, 13);
            this.label166.TabIndex = 257;
            this.label166.Text = "Validar Emision de Comprobantes Caja a CONSUMIDOR FINAL:";
          

            //
            // cboValidar_Comprobantes_Caja_Consumidor_Final
            // 
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.AutoTab = false;
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.BackColor = System.Drawing.Color.White;
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.ForeColor = System.Drawing.Color.Black;
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.FormattingEnabled = true;
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.Location = new System.Drawing.Point(791, 513);
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.Name = "cboValidar_Comprobantes_Caja_Consumidor_Final";
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.Size = new System.Drawing.Size(40, 21);
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.TabIndex = 256;
            this.cboValidar_Comprobantes_Caja_Consumidor_Final.TabStop = false;
          
            //
            // btnQuitarCuentaContableRetenciones
            // 
            this.btnQuitarCuentaContableRetenciones.ImagePadding = 2;
            this.btnQuitarCuentaContableRetenciones.Location = new System.Drawing.Point(819, 310);
            this.btnQuitarCuentaContableRetenciones.Name = "btnQuitarCuentaContableRetenciones";
            this.btnQuitarCuentaContableRetenciones.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableRetenciones.TabIndex = 255;
          
            this.btnQuitarCuentaContableRetenciones.Text = "-";
            this.btnQuitarCuentaContableRetenciones.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableRetenciones.Click += new System.EventHandler(this.btnQuitarCuentaContableRetenciones_Click);
            //
            // txtNombreCuentaContableGrupoRetenciones
            // 
            this.txtNombreCuentaContableGrupoRetenciones.AcceptsReturn = true;
            this.txtNombreCuentaContableGrupoRetenciones.AutoTab = true;
            this.txtNombreCuentaContableGrupoRetenciones.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableGrupoRetenciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableGrupoRetenciones.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableGrupoRetenciones.Location = new System.Drawing.Point(477, 313);
            this.txtNombreCuentaContableGrupoRetenciones.Name = "txtNombreCuentaContableGrupoRetenciones";
            this.txtNombreCuentaContableGrupoRetenciones.ReadOnly = true;
            this.txtNombreCuentaContableGrupoRetenciones.Size = new System.Drawing.Size(308, 20);
            this.txtNombreCuentaContableGrupoRetenciones.TabIndex = 254;
           

            //
            // btnBuscaCuentaContableRetenciones
            // 
            this.btnBuscaCuentaContableRetenciones.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableRetenciones.ImagePadding = 2;
            this.btnBuscaCuentaContableRetenciones.Location = new System.Drawing.Point(791, 310);
            this.btnBuscaCuentaContableRetenciones.Name = "btnBuscaCuentaContableRetenciones";
            this.btnBuscaCuentaContableRetenciones.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableRetenciones.TabIndex = 253;
           
            this.btnBuscaCuentaContableRetenciones.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableRetenciones.Click += new System.EventHandler(this.btnBuscaCuentaContableRetenciones_Click);
            //
            // txtCodigoCuentaContableGrupoRetenciones
            // 
            this.txtCodigoCuentaContableGrupoRetenciones.AcceptsReturn = true;
            this.txtCodigoCuentaContableGrupoRetenciones.AutoTab = true;
            this.txtCodigoCuentaContableGrupoRetenciones.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableGrupoRetenciones.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableGrupoRetenciones.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableGrupoRetenciones.Location = new System.Drawing.Point(342, 313);
            this.txtCodigoCuentaContableGrupoRetenciones.Name = "txtCodigoCuentaContableGrupoRetenciones";
            this.txtCodigoCuentaContableGrupoRetenciones.ReadOnly = true;
            this.txtCodigoCuentaContableGrupoRetenciones.Size = new System.Drawing.Size(128, 20);
            this.txtCodigoCuentaContableGrupoRetenciones.TabIndex = 251;
          

            //
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.Location = new System.Drawing.Point(151, 316);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(184, 13);
            this.label165.TabIndex = 252;
            this.label165.Text = "Cuenta Contable Grupo Retenciones:";
            this.label165.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
           

            //
            // btnQuitarCuentaContableCostoVentas
            // 
            this.btnQuitarCuentaContableCostoVentas.ImagePadding = 2;
            this.btnQuitarCuentaContableCostoVentas.Location = new System.Drawing.Point(819, 281);
            this.btnQuitarCuentaContableCostoVentas.Name = "btnQuitarCuentaContableCostoVentas";
            this.btnQuitarCuentaContableCostoVentas.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableCostoVentas.TabIndex = 250;
          
            this.btnQuitarCuentaContableCostoVentas.Text = "-";
            this.btnQuitarCuentaContableCostoVentas.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableCostoVentas.Click += new System.EventHandler(this.btnQuitarCuentaContableCostoVentas_Click);
            //
            // txtNombreCuentaContableGrupoCostoVentas
            // 
            this.txtNombreCuentaContableGrupoCostoVentas.AcceptsReturn = true;
            this.txtNombreCuentaContableGrupoCostoVentas.AutoTab = true;
            this.txtNombreCuentaContableGrupoCostoVentas.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableGrupoCostoVentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableGrupoCostoVentas.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableGrupoCostoVentas.Location = new System.Drawing.Point(477, 284);
            this.txtNombreCuentaContableGrupoCostoVentas.Name = "txtNombreCuentaContableGrupoCostoVentas";
            this.txtNombreCuentaContableGrupoCostoVentas.ReadOnly = true;
            this.txtNombreCuentaContableGrupoCostoVentas.Size = new System.Drawing.Size(308, 20);
            this.txtNombreCuentaContableGrupoCostoVentas.TabIndex = 249;
          

            //
            // btnBuscaCuentaContableCostoVentas
            // 
            this.btnBuscaCuentaContableCostoVentas.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableCostoVentas.ImagePadding = 2;
            this.btnBuscaCuentaContableCostoVentas.Location = new System.Drawing.Point(791, 281);
            this.btnBuscaCuentaContableCostoVentas.Name = "btnBuscaCuentaContableCostoVentas";
            this.btnBuscaCuentaContableCostoVentas.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableCostoVentas.TabIndex = 248;
           
            this.btnBuscaCuentaContableCostoVentas.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableCostoVentas.Click += new System.EventHandler(this.btnBuscaCuentaContableCostoVentas_Click);
            //
            // txtCodigoCuentaContableGrupoCostoVentas
            // 
            this.txtCodigoCuentaContableGrupoCostoVentas.AcceptsReturn = true;
            this.txtCodigoCuentaContableGrupoCostoVentas.AutoTab = true;
            this.txtCodigoCuentaContableGrupoCostoVentas.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableGrupoCostoVentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableGrupoCostoVentas.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableGrupoCostoVentas.Location = new System.Drawing.Point(342, 284);
            this.txtCodigoCuentaContableGrupoCostoVentas.Name = "txtCodigoCuentaContableGrupoCostoVentas";
            this.txtCodigoCuentaContableGrupoCostoVentas.ReadOnly = true;
            this.txtCodigoCuentaContableGrupoCostoVentas.Size = new System.Drawing.Size(128, 20);
            this.txtCodigoCuentaContableGrupoCostoVentas.TabIndex = 246;
           

            //
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(149, 287);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(187, 13);
            this.label164.TabIndex = 247;
            this.label164.Text = "Cuenta Contable Grupo Costo Ventas:";
            this.label164.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           

            //
            // btnQuitarCuentaContableIVAVentas
            // 
            this.btnQuitarCuentaContableIVAVentas.ImagePadding = 2;
            this.btnQuitarCuentaContableIVAVentas.Location = new System.Drawing.Point(819, 365);
            this.btnQuitarCuentaContableIVAVentas.Name = "btnQuitarCuentaContableIVAVentas";
            this.btnQuitarCuentaContableIVAVentas.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableIVAVentas.TabIndex = 245;
           
            this.btnQuitarCuentaContableIVAVentas.Text = "-";
            this.btnQuitarCuentaContableIVAVentas.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableIVAVentas.Click += new System.EventHandler(this.btnQuitarCuentaContableIVAVentas_Click);
            //
            // txtNombreCuentaContableIVAVentas
            // 
            this.txtNombreCuentaContableIVAVentas.AcceptsReturn = true;
            this.txtNombreCuentaContableIVAVentas.AutoTab = true;
            this.txtNombreCuentaContableIVAVentas.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableIVAVentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableIVAVentas.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableIVAVentas.Location = new System.Drawing.Point(477, 368);
            this.txtNombreCuentaContableIVAVentas.Name = "txtNombreCuentaContableIVAVentas";
            this.txtNombreCuentaContableIVAVentas.ReadOnly = true;
            this.txtNombreCuentaContableIVAVentas.Size = new System.Drawing.Size(308, 20);
            this.txtNombreCuentaContableIVAVentas.TabIndex = 244;
            

            //
            // btnBuscaCuentaContableIVAVentas
            // 
            this.btnBuscaCuentaContableIVAVentas.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableIVAVentas.ImagePadding = 2;
            this.btnBuscaCuentaContableIVAVentas.Location = new System.Drawing.Point(791, 365);
            this.btnBuscaCuentaContableIVAVentas.Name = "btnBuscaCuentaContableIVAVentas";
            this.btnBuscaCuentaContableIVAVentas.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableIVAVentas.TabIndex = 243;
           
            this.btnBuscaCuentaContableIVAVentas.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableIVAVentas.Click += new System.EventHandler(this.btnBuscaCuentaContableIVAVentas_Click);
            //
            // txtCodigoCuentaContableIVAVentas
            // 
            this.txtCodigoCuentaContableIVAVentas.AcceptsReturn = true;
            this.txtCodigoCuentaContableIVAVentas.AutoTab = true;
            this.txtCodigoCuentaContableIVAVentas.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableIVAVentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableIVAVentas.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableIVAVentas.Location = new System.Drawing.Point(342, 368);
            this.txtCodigoCuentaContableIVAVentas.Name = "txtCodigoCuentaContableIVAVentas";
            this.txtCodigoCuentaContableIVAVentas.ReadOnly = true;
            this.txtCodigoCuentaContableIVAVentas.Size = new System.Drawing.Size(128, 20);
            this.txtCodigoCuentaContableIVAVentas.TabIndex = 241;
          

            //
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.Location = new System.Drawing.Point(189, 371);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(145, 13);
            this.label161.TabIndex = 242;
            this.label161.Text = "Cuenta Contable IVA Ventas:";
            this.label161.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          

            //
            // btnQuitarCuentaContableIVACompras
            // 
            this.btnQuitarCuentaContableIVACompras.ImagePadding = 2;
            this.btnQuitarCuentaContableIVACompras.Location = new System.Drawing.Point(819, 337);
            this.btnQuitarCuentaContableIVACompras.Name = "btnQuitarCuentaContableIVACompras";
            this.btnQuitarCuentaContableIVACompras.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableIVACompras.TabIndex = 240;
            this.btnQuitarCuentaContableIVACompras.Text = "-";
            this.btnQuitarCuentaContableIVACompras.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableIVACompras.Click += new System.EventHandler(this.btnQuitarCuentaContableIVACompras_Click);
            //
            // txtNombreCuentaContableIVACompras
            // 
            this.txtNombreCuentaContableIVACompras.AcceptsReturn = true;
            this.txtNombreCuentaContableIVACompras.AutoTab = true;
            this.txtNombreCuentaContableIVACompras.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableIVACompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableIVACompras.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableIVACompras.Location = new System.Drawing.Point(477, 340);
            this.txtNombreCuentaContableIVACompras.Name = "txtNombreCuentaContableIVACompras";
            this.txtNombreCuentaContableIVACompras.ReadOnly = true;
            this.txtNombreCuentaContableIVACompras.Size = new System.Drawing.Size(308, 20);
            this.txtNombreCuentaContableIVACompras.TabIndex = 239;
          

            //
            // btnBuscaCuentaContableIVACompras
            // 
            this.btnBuscaCuentaContableIVACompras.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableIVACompras.ImagePadding = 2;
            this.btnBuscaCuentaContableIVACompras.Location = new System.Drawing.Point(791, 337);
            this.btnBuscaCuentaContableIVACompras.Name = "btnBuscaCuentaContableIVACompras";
            this.btnBuscaCuentaContableIVACompras.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableIVACompras.TabIndex = 238;
           
            this.btnBuscaCuentaContableIVACompras.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableIVACompras.Click += new System.EventHandler(this.btnBuscaCuentaContableIVACompras_Click);
            //
            // txtCodigoCuentaContableIVACompras
            // 
            this.txtCodigoCuentaContableIVACompras.AcceptsReturn = true;
            this.txtCodigoCuentaContableIVACompras.AutoTab = true;
            this.txtCodigoCuentaContableIVACompras.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableIVACompras.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableIVACompras.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableIVACompras.Location = new System.Drawing.Point(342, 340);
            this.txtCodigoCuentaContableIVACompras.Name = "txtCodigoCuentaContableIVACompras";
            this.txtCodigoCuentaContableIVACompras.ReadOnly = true;
            this.txtCodigoCuentaContableIVACompras.Size = new System.Drawing.Size(129, 20);
            this.txtCodigoCuentaContableIVACompras.TabIndex = 236;
           

            //
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.Location = new System.Drawing.Point(181, 343);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(153, 13);
            this.label162.TabIndex = 237;
            this.label162.Text = "Cuenta Contable IVA Compras:";
            this.label162.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           

            //
            // btnQuitarCuentaContableVentas
            // 
            this.btnQuitarCuentaContableVentas.ImagePadding = 2;
            this.btnQuitarCuentaContableVentas.Location = new System.Drawing.Point(819, 250);
            this.btnQuitarCuentaContableVentas.Name = "btnQuitarCuentaContableVentas";
            this.btnQuitarCuentaContableVentas.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableVentas.TabIndex = 235;
          
            this.btnQuitarCuentaContableVentas.Text = "-";
            this.btnQuitarCuentaContableVentas.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableVentas.Click += new System.EventHandler(this.btnQuitarCuentaContableVentas_Click);
            //
            // txtNombreCuentaContableGrupoVentas
            // 
            this.txtNombreCuentaContableGrupoVentas.AcceptsReturn = true;
            this.txtNombreCuentaContableGrupoVentas.AutoTab = true;
            this.txtNombreCuentaContableGrupoVentas.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableGrupoVentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableGrupoVentas.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableGrupoVentas.Location = new System.Drawing.Point(477, 253);
            this.txtNombreCuentaContableGrupoVentas.Name = "txtNombreCuentaContableGrupoVentas";
            this.txtNombreCuentaContableGrupoVentas.ReadOnly = true;
            this.txtNombreCuentaContableGrupoVentas.Size = new System.Drawing.Size(308, 20);
            this.txtNombreCuentaContableGrupoVentas.TabIndex = 234;
           

            //
            // btnBuscaCuentaContableVentas
            // 
            this.btnBuscaCuentaContableVentas.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableVentas.ImagePadding = 2;
            this.btnBuscaCuentaContableVentas.Location = new System.Drawing.Point(791, 250);
            this.btnBuscaCuentaContableVentas.Name = "btnBuscaCuentaContableVentas";
            this.btnBuscaCuentaContableVentas.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableVentas.TabIndex = 233;
           
            this.btnBuscaCuentaContableVentas.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableVentas.Click += new System.EventHandler(this.btnBuscaCuentaContableVentas_Click);
            //
            // txtCodigoCuentaContableGrupoVentas
            // 
            this.txtCodigoCuentaContableGrupoVentas.AcceptsReturn = true;
            this.txtCodigoCuentaContableGrupoVentas.AutoTab = true;
            this.txtCodigoCuentaContableGrupoVentas.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableGrupoVentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableGrupoVentas.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableGrupoVentas.Location = new System.Drawing.Point(342, 253);
            this.txtCodigoCuentaContableGrupoVentas.Name = "txtCodigoCuentaContableGrupoVentas";
            this.txtCodigoCuentaContableGrupoVentas.ReadOnly = true;
            this.txtCodigoCuentaContableGrupoVentas.Size = new System.Drawing.Size(128, 20);
            this.txtCodigoCuentaContableGrupoVentas.TabIndex = 231;
          

            //
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.Location = new System.Drawing.Point(177, 256);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(157, 13);
            this.label163.TabIndex = 232;
            this.label163.Text = "Cuenta Contable Grupo Ventas:";
            this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            

            //
            // btnQuitarCuentaContableCuentasPorPagar
            // 
            this.btnQuitarCuentaContableCuentasPorPagar.ImagePadding = 2;
            this.btnQuitarCuentaContableCuentasPorPagar.Location = new System.Drawing.Point(819, 221);
            this.btnQuitarCuentaContableCuentasPorPagar.Name = "btnQuitarCuentaContableCuentasPorPagar";
            this.btnQuitarCuentaContableCuentasPorPagar.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableCuentasPorPagar.TabIndex = 230;
           
            this.btnQuitarCuentaContableCuentasPorPagar.Text = "-";
            this.btnQuitarCuentaContableCuentasPorPagar.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableCuentasPorPagar.Click += new System.EventHandler(this.btnQuitarCuentaContableCuentasPorPagar_Click);
            //
            // txtNombreCuentaContableGrupoCuentasPorPagar
            // 
            this.txtNombreCuentaContableGrupoCuentasPorPagar.AcceptsReturn = true;
            this.txtNombreCuentaContableGrupoCuentasPorPagar.AutoTab = true;
            this.txtNombreCuentaContableGrupoCuentasPorPagar.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableGrupoCuentasPorPagar.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableGrupoCuentasPorPagar.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableGrupoCuentasPorPagar.Location = new System.Drawing.Point(477, 224);
            this.txtNombreCuentaContableGrupoCuentasPorPagar.Name = "txtNombreCuentaContableGrupoCuentasPorPagar";
            this.txtNombreCuentaContableGrupoCuentasPorPagar.ReadOnly = true;
            this.txtNombreCuentaContableGrupoCuentasPorPagar.Size = new System.Drawing.Size(308, 20);
            this.txtNombreCuentaContableGrupoCuentasPorPagar.TabIndex = 229;
           

            //
            // btnBuscaCuentaContableCuentasPorPagar
            // 
            this.btnBuscaCuentaContableCuentasPorPagar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableCuentasPorPagar.ImagePadding = 2;
            this.btnBuscaCuentaContableCuentasPorPagar.Location = new System.Drawing.Point(791, 221);
            this.btnBuscaCuentaContableCuentasPorPagar.Name = "btnBuscaCuentaContableCuentasPorPagar";
            this.btnBuscaCuentaContableCuentasPorPagar.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableCuentasPorPagar.TabIndex = 228;
           
            this.btnBuscaCuentaContableCuentasPorPagar.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableCuentasPorPagar.Click += new System.EventHandler(this.btnBuscaCuentaContableCuentasPorPagar_Click);
            //
            // txtCodigoCuentaContableGrupoCuentasPorPagar
            // 
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.AcceptsReturn = true;
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.AutoTab = true;
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.Location = new System.Drawing.Point(342, 224);
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.Name = "txtCodigoCuentaContableGrupoCuentasPorPagar";
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.ReadOnly = true;
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.Size = new System.Drawing.Size(129, 20);
            this.txtCodigoCuentaContableGrupoCuentasPorPagar.TabIndex = 226;
         

            //
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.Location = new System.Drawing.Point(122, 227);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(212, 13);
            this.label158.TabIndex = 227;
            this.label158.Text = "Cuenta Contable Grupo Cuentas por Pagar:";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         
            //
            // btnQuitarCuentaContableCuentasPorCobrar
            // 
            this.btnQuitarCuentaContableCuentasPorCobrar.ImagePadding = 2;
            this.btnQuitarCuentaContableCuentasPorCobrar.Location = new System.Drawing.Point(819, 189);
            this.btnQuitarCuentaContableCuentasPorCobrar.Name = "btnQuitarCuentaContableCuentasPorCobrar";
            this.btnQuitarCuentaContableCuentasPorCobrar.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableCuentasPorCobrar.TabIndex = 224;
           
            this.btnQuitarCuentaContableCuentasPorCobrar.Text = "-";
            this.btnQuitarCuentaContableCuentasPorCobrar.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableCuentasPorCobrar.Click += new System.EventHandler(this.btnQuitarCuentaContableCuentasPorCobrar_Click);
            //
            // txtNombreCuentaContableGrupoCuentasPorCobrar
            // 
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.AcceptsReturn = true;
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.AutoTab = true;
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.Location = new System.Drawing.Point(477, 192);
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.Name = "txtNombreCuentaContableGrupoCuentasPorCobrar";
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.ReadOnly = true;
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.Size = new System.Drawing.Size(308, 20);
            this.txtNombreCuentaContableGrupoCuentasPorCobrar.TabIndex = 222;
         

            //
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(119, 195);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(215, 13);
            this.label159.TabIndex = 223;
            this.label159.Text = "Cuenta Contable Grupo Cuentas por Cobrar:";
            this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            //
            // btnBuscaCuentaContableCuentasPorCobrar
            // 
            this.btnBuscaCuentaContableCuentasPorCobrar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableCuentasPorCobrar.ImagePadding = 2;
            this.btnBuscaCuentaContableCuentasPorCobrar.Location = new System.Drawing.Point(791, 189);
            this.btnBuscaCuentaContableCuentasPorCobrar.Name = "btnBuscaCuentaContableCuentasPorCobrar";
            this.btnBuscaCuentaContableCuentasPorCobrar.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableCuentasPorCobrar.TabIndex = 225;
            this.btnBuscaCuentaContableCuentasPorCobrar.Click += new System.EventHandler(this.btnBuscaCuentaContableCuentasPorCobrar_Click);
            //
            // txtCodigoCuentaContableGrupoCuentasPorCobrar
            // 
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.AcceptsReturn = true;
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.AutoTab = true;
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.Location = new System.Drawing.Point(342, 192);
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.Name = "txtCodigoCuentaContableGrupoCuentasPorCobrar";
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.ReadOnly = true;
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.Size = new System.Drawing.Size(128, 20);
            this.txtCodigoCuentaContableGrupoCuentasPorCobrar.TabIndex = 221;
           

            //
            // btnQuitarCuentaContableInventario
            // 
            this.btnQuitarCuentaContableInventario.ImagePadding = 2;
            this.btnQuitarCuentaContableInventario.Location = new System.Drawing.Point(819, 158);
            this.btnQuitarCuentaContableInventario.Name = "btnQuitarCuentaContableInventario";
            this.btnQuitarCuentaContableInventario.Size = new System.Drawing.Size(25, 25);
            this.btnQuitarCuentaContableInventario.TabIndex = 220;
          
            this.btnQuitarCuentaContableInventario.Text = "-";
            this.btnQuitarCuentaContableInventario.UseVisualStyleBackColor = true;
            this.btnQuitarCuentaContableInventario.Click += new System.EventHandler(this.btnQuitarCuentaContableInventario_Click);
            //
            // txtNombreCuentaContableGrupoInventario
            // 
            this.txtNombreCuentaContableGrupoInventario.AcceptsReturn = true;
            this.txtNombreCuentaContableGrupoInventario.AutoTab = true;
            this.txtNombreCuentaContableGrupoInventario.BackColor = System.Drawing.Color.White;
            this.txtNombreCuentaContableGrupoInventario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCuentaContableGrupoInventario.ForeColor = System.Drawing.Color.Black;
            this.txtNombreCuentaContableGrupoInventario.Location = new System.Drawing.Point(477, 161);
            this.txtNombreCuentaContableGrupoInventario.Name = "txtNombreCuentaContableGrupoInventario";
            this.txtNombreCuentaContableGrupoInventario.ReadOnly = true;
            this.txtNombreCuentaContableGrupoInventario.Size = new System.Drawing.Size(308, 20);
            this.txtNombreCuentaContableGrupoInventario.TabIndex = 219;
           

            //
            // btnBuscaCuentaContableInventario
            // 
            this.btnBuscaCuentaContableInventario.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaCuentaContableInventario.ImagePadding = 2;
            this.btnBuscaCuentaContableInventario.Location = new System.Drawing.Point(791, 158);
            this.btnBuscaCuentaContableInventario.Name = "btnBuscaCuentaContableInventario";
            this.btnBuscaCuentaContableInventario.Size = new System.Drawing.Size(25, 25);
            this.btnBuscaCuentaContableInventario.TabIndex = 218;
          
            this.btnBuscaCuentaContableInventario.UseVisualStyleBackColor = true;
            this.btnBuscaCuentaContableInventario.Click += new System.EventHandler(this.btnBuscaCuentaContableInventario_Click);
            //
            // txtCodigoCuentaContableGrupoInventario
            // 
            this.txtCodigoCuentaContableGrupoInventario.AcceptsReturn = true;
            this.txtCodigoCuentaContableGrupoInventario.AutoTab = true;
            this.txtCodigoCuentaContableGrupoInventario.BackColor = System.Drawing.Color.White;
            this.txtCodigoCuentaContableGrupoInventario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoCuentaContableGrupoInventario.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoCuentaContableGrupoInventario.Location = new System.Drawing.Point(342, 161);
            this.txtCodigoCuentaContableGrupoInventario.Name = "txtCodigoCuentaContableGrupoInventario";
            this.txtCodigoCuentaContableGrupoInventario.ReadOnly = true;
            this.txtCodigoCuentaContableGrupoInventario.Size = new System.Drawing.Size(128, 20);
            this.txtCodigoCuentaContableGrupoInventario.TabIndex = 216;
          

            //
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.Location = new System.Drawing.Point(163, 164);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(171, 13);
            this.label160.TabIndex = 217;
            this.label160.Text = "Cuenta Contable Grupo Inventario:";
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           

            //
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(639, 489);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(141, 13);
            this.label142.TabIndex = 215;
            this.label142.Text = "Aplicar Formato Anexo XML:";
          

            //
            // cboAplicar_Formato_Anexo_XML
            // 
            this.cboAplicar_Formato_Anexo_XML.AutoTab = false;
            this.cboAplicar_Formato_Anexo_XML.BackColor = System.Drawing.Color.White;
            this.cboAplicar_Formato_Anexo_XML.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAplicar_Formato_Anexo_XML.ForeColor = System.Drawing.Color.Black;
            this.cboAplicar_Formato_Anexo_XML.FormattingEnabled = true;
            this.cboAplicar_Formato_Anexo_XML.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cboAplicar_Formato_Anexo_XML.Location = new System.Drawing.Point(791, 486);
            this.cboAplicar_Formato_Anexo_XML.Name = "cboAplicar_Formato_Anexo_XML";
            this.cboAplicar_Formato_Anexo_XML.Size = new System.Drawing.Size(40, 21);
            this.cboAplicar_Formato_Anexo_XML.TabIndex = 214;
            this.cboAplicar_Formato_Anexo_XML.TabStop = false;
           

            //
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(130, 516);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(203, 13);
            this.label141.TabIndex = 213;
            this.label141.Text = "Generar Comprobante Ingreso en Ventas:";
           

            //
            // cboGenerar_Comprobante_Ingreso_Ventas
            // 
            this.cboGenerar_Comprobante_Ingreso_Ventas.AutoTab = false;
            this.cboGenerar_Comprobante_Ingreso_Ventas.BackColor = System.Drawing.Color.White;
            this.cboGenerar_Comprobante_Ingreso_Ventas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenerar_Comprobante_Ingreso_Ventas.ForeColor = System.Drawing.Color.Black;
            this.cboGenerar_Comprobante_Ingreso_Ventas.FormattingEnabled = true;
            this.cboGenerar_Comprobante_Ingreso_Ventas.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cboGenerar_Comprobante_Ingreso_Ventas.Location = new System.Drawing.Point(342, 513);
            this.cboGenerar_Comprobante_Ingreso_Ventas.Name = "cboGenerar_Comprobante_Ingreso_Ventas";
            this.cboGenerar_Comprobante_Ingreso_Ventas.Size = new System.Drawing.Size(40, 21);
            this.cboGenerar_Comprobante_Ingreso_Ventas.TabIndex = 212;
            this.cboGenerar_Comprobante_Ingreso_Ventas.TabStop = false;
            
            //
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(115, 489);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(219, 13);
            this.label140.TabIndex = 211;
            this.label140.Text = "Generar Comprobantes Diarios Pasar Saldos:";
            

            //
            // cboGenerar_Comprobantes_Diarios_Pasar_Saldos
            // 
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.AutoTab = false;
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.BackColor = System.Drawing.Color.White;
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.ForeColor = System.Drawing.Color.Black;
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.FormattingEnabled = true;
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.Location = new System.Drawing.Point(342, 486);
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.Name = "cboGenerar_Comprobantes_Diarios_Pasar_Saldos";
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.Size = new System.Drawing.Size(40, 21);
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.TabIndex = 210;
            this.cboGenerar_Comprobantes_Diarios_Pasar_Saldos.TabStop = false;
         
            //
            // label132
            // 
            this.label132.AutoSize = true;
        }
      
    }
}
