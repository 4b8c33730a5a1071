using System.Windows.Forms;
using System;
namespace Ixmezo.Winforms.Sistema {
public partial class frmMaestroParametro : Ixmezo.Winforms.Formularios.Maestro {
private void InitializeComponentPart11(){
this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones.Click+=new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Bonificaciones_Click);
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.AcceptsReturn=true;
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.AutoTab=true;
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.BackColor=System.Drawing.Color.White;
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.ForeColor=System.Drawing.Color.Black;
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Location=new System.Drawing.Point(319, 173);
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Name="txtCodigo_Cuenta_Contable_Nomina_Bonificaciones";
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.ReadOnly=true;
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Size=new System.Drawing.Size(128, 20);
this.txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.TabIndex=256;
this.label205.AutoSize=true;
this.label205.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label205.Location=new System.Drawing.Point(24, 176);
this.label205.Name="label205";
this.label205.Size=new System.Drawing.Size(200, 13);
this.label205.TabIndex=257;
this.label205.Text="Cuenta Contable Nomina Bonificaciones:";
this.label205.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.ImagePadding=2;
this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Location=new System.Drawing.Point(799, 143);
this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Name="btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo";
this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Size=new System.Drawing.Size(25, 25);
this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.TabIndex=255;
this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Text="-";
this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.UseVisualStyleBackColor=true;
this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo.Click+=new System.EventHandler(this.btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo_Click);
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.AcceptsReturn=true;
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.AutoTab=true;
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.BackColor=System.Drawing.Color.White;
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.ForeColor=System.Drawing.Color.Black;
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Location=new System.Drawing.Point(454, 146);
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Name="txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo";
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.ReadOnly=true;
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Size=new System.Drawing.Size(308, 20);
this.txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.TabIndex=254;
this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Image=global::Ixmezo.Winforms.Properties.Resources.Lupa;
this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.ImagePadding=2;
this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Location=new System.Drawing.Point(768, 143);
this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Name="btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo";
this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Size=new System.Drawing.Size(25, 25);
this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.TabIndex=253;
this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.UseVisualStyleBackColor=true;
this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo.Click+=new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo_Click);
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.AcceptsReturn=true;
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.AutoTab=true;
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.BackColor=System.Drawing.Color.White;
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.ForeColor=System.Drawing.Color.Black;
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Location=new System.Drawing.Point(319, 146);
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Name="txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo";
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.ReadOnly=true;
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Size=new System.Drawing.Size(128, 20);
this.txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.TabIndex=251;
this.label204.AutoSize=true;
this.label204.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label204.Location=new System.Drawing.Point(24, 149);
this.label204.Name="label204";
this.label204.Size=new System.Drawing.Size(195, 13);
this.label204.TabIndex=252;
this.label204.Text="Cuenta Contable Nomina Gasto Sueldo:";
this.label204.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.ImagePadding=2;
this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Location=new System.Drawing.Point(799, 116);
this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Name="bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo";
this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Size=new System.Drawing.Size(25, 25);
this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.TabIndex=250;
this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Text="-";
this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.UseVisualStyleBackColor=true;
this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo.Click+=new System.EventHandler(this.bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo_Click);
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.AcceptsReturn=true;
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.AutoTab=true;
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.BackColor=System.Drawing.Color.White;
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.ForeColor=System.Drawing.Color.Black;
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Location=new System.Drawing.Point(454, 119);
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Name="txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo";
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.ReadOnly=true;
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Size=new System.Drawing.Size(308, 20);
this.txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.TabIndex=249;
this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Image=global::Ixmezo.Winforms.Properties.Resources.Lupa;
this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.ImagePadding=2;
this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Location=new System.Drawing.Point(768, 116);
this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Name="btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo";
this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Size=new System.Drawing.Size(25, 25);
this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.TabIndex=248;
this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.UseVisualStyleBackColor=true;
this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo.Click+=new System.EventHandler(this.btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo_Click);
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.AcceptsReturn=true;
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.AutoTab=true;
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.BackColor=System.Drawing.Color.White;
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.ForeColor=System.Drawing.Color.Black;
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Location=new System.Drawing.Point(319, 119);
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Name="txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo";
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.ReadOnly=true;
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Size=new System.Drawing.Size(128, 20);
this.txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.TabIndex=246;
this.label196.AutoSize=true;
this.label196.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label196.Location=new System.Drawing.Point(24, 122);
this.label196.Name="label196";
this.label196.Size=new System.Drawing.Size(205, 13);
this.label196.TabIndex=247;
this.label196.Text="Cuenta Contable Nomina Anticipo Sueldo:";
this.label196.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.label193.AutoSize=true;
this.label193.Location=new System.Drawing.Point(24, 96);
this.label193.Name="label193";
this.label193.Size=new System.Drawing.Size(174, 13);
this.label193.TabIndex=138;
this.label193.Text="Costo Hora Cálculo Rol de Nómina:";
this.txtCosto_Hora_Calculo_Rol_Nomina.AllowNegative=true;
this.txtCosto_Hora_Calculo_Rol_Nomina.AutoSelectText=true;
this.txtCosto_Hora_Calculo_Rol_Nomina.AutoTab=true;
this.txtCosto_Hora_Calculo_Rol_Nomina.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtCosto_Hora_Calculo_Rol_Nomina.EnterFocusColor=System.Drawing.Color.White;
this.txtCosto_Hora_Calculo_Rol_Nomina.LeaveFocusColor=System.Drawing.Color.White;
this.txtCosto_Hora_Calculo_Rol_Nomina.Location=new System.Drawing.Point(320, 93);
this.txtCosto_Hora_Calculo_Rol_Nomina.Monto=new decimal(new int[] {
0,
0,
0,
131072});
this.txtCosto_Hora_Calculo_Rol_Nomina.Name="txtCosto_Hora_Calculo_Rol_Nomina";
this.txtCosto_Hora_Calculo_Rol_Nomina.NumericPrecision=50;
this.txtCosto_Hora_Calculo_Rol_Nomina.NumericScaleOnFocus=2;
this.txtCosto_Hora_Calculo_Rol_Nomina.NumericScaleOnLostFocus=2;
this.txtCosto_Hora_Calculo_Rol_Nomina.NumericValue=((object)(new decimal(new int[] {
0,
0,
0,
0})));
this.txtCosto_Hora_Calculo_Rol_Nomina.Size=new System.Drawing.Size(37, 20);
this.txtCosto_Hora_Calculo_Rol_Nomina.TabIndex=139;
this.txtCosto_Hora_Calculo_Rol_Nomina.Text="0.00";
this.txtCosto_Hora_Calculo_Rol_Nomina.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
this.txtCosto_Hora_Calculo_Rol_Nomina.ZeroIsValid=true;
this.label192.AutoSize=true;
this.label192.Location=new System.Drawing.Point(24, 70);
this.label192.Name="label192";
this.label192.Size=new System.Drawing.Size(207, 13);
this.label192.TabIndex=136;
this.label192.Text="Número Días Mes Cálculo Rol de Nómina:";
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.AllowNegative=true;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.AutoSelectText=true;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.AutoTab=true;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.EnterFocusColor=System.Drawing.Color.White;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.LeaveFocusColor=System.Drawing.Color.White;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.Location=new System.Drawing.Point(320, 67);
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.Monto=new decimal(new int[] {
0,
0,
0,
0});
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.Name="txtNumero_Dias_Mes_Calculo_Rol_Nomina";
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.NumericPrecision=50;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.NumericScaleOnFocus=0;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.NumericScaleOnLostFocus=0;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.NumericValue=((object)(new decimal(new int[] {
0,
0,
0,
0})));
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.Size=new System.Drawing.Size(37, 20);
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.TabIndex=137;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.Text="0";
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
this.txtNumero_Dias_Mes_Calculo_Rol_Nomina.ZeroIsValid=true;
this.label191.AutoSize=true;
this.label191.Location=new System.Drawing.Point(24, 44);
this.label191.Name="label191";
this.label191.Size=new System.Drawing.Size(259, 13);
this.label191.TabIndex=134;
this.label191.Text="Porcentaje Incremento Horas Extraordinarias Nómina:";
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.AllowNegative=true;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.AutoSelectText=true;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.AutoTab=true;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.EnterFocusColor=System.Drawing.Color.White;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.LeaveFocusColor=System.Drawing.Color.White;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.Location=new System.Drawing.Point(320, 41);
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.Monto=new decimal(new int[] {
0,
0,
0,
131072});
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.Name="txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina";
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.NumericPrecision=50;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.NumericScaleOnFocus=2;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.NumericScaleOnLostFocus=2;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.NumericValue=((object)(new decimal(new int[] {
0,
0,
0,
0})));
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.Size=new System.Drawing.Size(37, 20);
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.TabIndex=135;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.Text="0.00";
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
this.txtPorcentaje_Incremento_Horas_Extraordinarias_Nomina.ZeroIsValid=true;
this.label190.AutoSize=true;
this.label190.Location=new System.Drawing.Point(24, 18);
this.label190.Name="label190";
this.label190.Size=new System.Drawing.Size(262, 13);
this.label190.TabIndex=132;
this.label190.Text="Porcentaje Incremento Horas Suplementarias Nómina:";
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.AllowNegative=true;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.AutoSelectText=true;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.AutoTab=true;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.BackColor=System.Drawing.Color.White;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.EnterFocusColor=System.Drawing.Color.White;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.LeaveFocusColor=System.Drawing.Color.White;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.Location=new System.Drawing.Point(320, 15);
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.Monto=new decimal(new int[] {
0,
0,
0,
131072});
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.Name="txtPorcentaje_Incremento_Horas_Suplementarias_Nomina";
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.NumericPrecision=50;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.NumericScaleOnFocus=2;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.NumericScaleOnLostFocus=2;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.NumericValue=((object)(new decimal(new int[] {
0,
0,
0,
0})));
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.Size=new System.Drawing.Size(37, 20);
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.TabIndex=133;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.Text="0.00";
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
this.txtPorcentaje_Incremento_Horas_Suplementarias_Nomina.ZeroIsValid=true;
this.tabPage5.Controls.Add(this.label194);
this.tabPage5.Controls.Add(this.cboEmitir_Guiar_Remision_En_Venta);
this.tabPage5.Location=new System.Drawing.Point(4, 22);
this.tabPage5.Name="tabPage5";
this.tabPage5.Size=new System.Drawing.Size(1039, 754);
this.tabPage5.TabIndex=16;
this.tabPage5.Text="Remisiones";
this.label194.AutoSize=true;
this.label194.Location=new System.Drawing.Point(17, 20);
this.label194.Name="label194";
this.label194.Size=new System.Drawing.Size(159, 13);
this.label194.TabIndex=234;
this.label194.Text="Emitir Guías Remision en Venta:";
this.cboEmitir_Guiar_Remision_En_Venta.AutoTab=false;
this.cboEmitir_Guiar_Remision_En_Venta.BackColor=System.Drawing.Color.White;
this.cboEmitir_Guiar_Remision_En_Venta.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cboEmitir_Guiar_Remision_En_Venta.ForeColor=System.Drawing.Color.Black;
this.cboEmitir_Guiar_Remision_En_Venta.FormattingEnabled=true;
this.cboEmitir_Guiar_Remision_En_Venta.Items.AddRange(new object[] {
"SI",
"NO"});
this.cboEmitir_Guiar_Remision_En_Venta.Location=new System.Drawing.Point(193, 17);
this.cboEmitir_Guiar_Remision_En_Venta.Name="cboEmitir_Guiar_Remision_En_Venta";
this.cboEmitir_Guiar_Remision_En_Venta.Size=new System.Drawing.Size(40, 21);
this.cboEmitir_Guiar_Remision_En_Venta.TabIndex=235;
this.cboEmitir_Guiar_Remision_En_Venta.TabStop=false;
this.tabPage14.Controls.Add(this.txtEmail_Predeterminados_Terceros);
this.tabPage14.Controls.Add(this.label230);
this.tabPage14.Location=new System.Drawing.Point(4, 22);
this.tabPage14.Name="tabPage14";
this.tabPage14.Padding=new System.Windows.Forms.Padding(3);
this.tabPage14.Size=new System.Drawing.Size(1039, 754);
this.tabPage14.TabIndex=17;
this.tabPage14.Text="Comprobantes electrónicos";
this.txtEmail_Predeterminados_Terceros.AcceptsReturn=true;
this.txtEmail_Predeterminados_Terceros.AutoTab=true;
this.txtEmail_Predeterminados_Terceros.BackColor=System.Drawing.Color.White;
this.txtEmail_Predeterminados_Terceros.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtEmail_Predeterminados_Terceros.ForeColor=System.Drawing.Color.Black;
this.txtEmail_Predeterminados_Terceros.Location=new System.Drawing.Point(237, 21);
this.txtEmail_Predeterminados_Terceros.Name="txtEmail_Predeterminados_Terceros";
this.txtEmail_Predeterminados_Terceros.Size=new System.Drawing.Size(361, 20);
this.txtEmail_Predeterminados_Terceros.TabIndex=248;
this.txtEmail_Predeterminados_Terceros.Text="terceros@correo.example";
this.label230.AutoSize=true;
this.label230.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.label230.Location=new System.Drawing.Point(27, 24);
this.label230.Name="label230";
this.label230.Size=new System.Drawing.Size(155, 13);
this.label230.TabIndex=249;
this.label230.Text="Email predeterminado terceros: ";
this.label230.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.label56.AutoSize=true;
this.label56.Location=new System.Drawing.Point(37, 863);
this.label56.Name="label56";
this.label56.Size=new System.Drawing.Size(245, 13);
this.label56.TabIndex=186;
this.label56.Text="Confirmar automaticamente movimientos contables";
this.label56.Visible=false;
this.tabPage15.Controls.Add(this.groupBox12);
this.tabPage15.Location=new System.Drawing.Point(4, 22);
this.tabPage15.Name="tabPage15";
this.tabPage15.Size=new System.Drawing.Size(1021, 722);
this.tabPage15.TabIndex=3;
this.tabPage15.Text="Montos Máximos Factura";
this.tabPage15.UseVisualStyleBackColor=true;
this.groupBox12.Controls.Add(this.label236);
this.groupBox12.Controls.Add(this.label237);
this.groupBox12.Controls.Add(this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra);
this.groupBox12.Controls.Add(this.label238);
this.groupBox12.Controls.Add(this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra);
this.groupBox12.Controls.Add(this.txtMonto_Maximo_Efectivo_Factura_Compra);
this.groupBox12.Controls.Add(this.label241);
this.groupBox12.Controls.Add(this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra);
this.groupBox12.Location=new System.Drawing.Point(16, 12);
this.groupBox12.Name="groupBox12";
this.groupBox12.Size=new System.Drawing.Size(557, 161);
this.groupBox12.TabIndex=296;
this.groupBox12.TabStop=false;
this.groupBox12.Text="Montos máximos de compra en EFECTIVO con factura";
this.label236.AutoSize=true;
this.label236.ForeColor=System.Drawing.SystemColors.ControlText;
this.label236.Location=new System.Drawing.Point(18, 35);
this.label236.Name="label236";
this.label236.Size=new System.Drawing.Size(223, 13);
this.label236.TabIndex=278;
this.label236.Text="Validar Monto Máximo Pago EFECTIVO/Fac.:";
this.label237.AutoSize=true;
this.label237.Location=new System.Drawing.Point(18, 61);
this.label237.Name="label237";
this.label237.Size=new System.Drawing.Size(188, 13);
this.label237.TabIndex=280;
this.label237.Text="Monto Máximo Pago EFECTIVO/Fac.:";
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.AutoTab=false;
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.ForeColor=System.Drawing.Color.Black;
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.FormattingEnabled=true;
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.Items.AddRange(new object[] {
"SI",
"NO"});
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.Location=new System.Drawing.Point(293, 31);
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.Name="cboValidar_Monto_Maximo_Efectivo_Factura_Compra";
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.Size=new System.Drawing.Size(40, 21);
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.TabIndex=279;
this.cboValidar_Monto_Maximo_Efectivo_Factura_Compra.TabStop=false;
this.label238.AutoSize=true;
this.label238.ForeColor=System.Drawing.SystemColors.ControlText;
this.label238.Location=new System.Drawing.Point(18, 88);
this.label238.Name="label238";
this.label238.Size=new System.Drawing.Size(263, 13);
this.label238.TabIndex=260;
this.label238.Text="Validar Monto Máximo DIARIO Pago EFECTIVO/Fac.:";
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.AllowNegative=true;
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.AutoSelectText=true;
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.AutoTab=true;
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.EnterFocusColor=System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.LeaveFocusColor=System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.Location=new System.Drawing.Point(293, 111);
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.Monto=new decimal(new int[] {
0,
0,
0,
131072});
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.Name="txtMonto_Maximo_Diario_Efectivo_Factura_Compra";
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.NumericPrecision=50;
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.NumericScaleOnFocus=2;
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.NumericScaleOnLostFocus=2;
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.NumericValue=((object)(new decimal(new int[] {
0,
0,
0,
0})));
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.Size=new System.Drawing.Size(82, 20);
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.TabIndex=263;
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.Text="0.00";
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
this.txtMonto_Maximo_Diario_Efectivo_Factura_Compra.ZeroIsValid=true;
this.txtMonto_Maximo_Efectivo_Factura_Compra.AllowNegative=true;
this.txtMonto_Maximo_Efectivo_Factura_Compra.AutoSelectText=true;
this.txtMonto_Maximo_Efectivo_Factura_Compra.AutoTab=true;
this.txtMonto_Maximo_Efectivo_Factura_Compra.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.txtMonto_Maximo_Efectivo_Factura_Compra.BorderColor=System.Drawing.SystemColors.ControlDark;
this.txtMonto_Maximo_Efectivo_Factura_Compra.EnterFocusColor=System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.txtMonto_Maximo_Efectivo_Factura_Compra.LeaveFocusColor=System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.txtMonto_Maximo_Efectivo_Factura_Compra.Location=new System.Drawing.Point(293, 58);
this.txtMonto_Maximo_Efectivo_Factura_Compra.Monto=new decimal(new int[] {
0,
0,
0,
131072});
this.txtMonto_Maximo_Efectivo_Factura_Compra.Name="txtMonto_Maximo_Efectivo_Factura_Compra";
this.txtMonto_Maximo_Efectivo_Factura_Compra.NumericPrecision=50;
this.txtMonto_Maximo_Efectivo_Factura_Compra.NumericScaleOnFocus=2;
this.txtMonto_Maximo_Efectivo_Factura_Compra.NumericScaleOnLostFocus=2;
this.txtMonto_Maximo_Efectivo_Factura_Compra.NumericValue=((object)(new decimal(new int[] {
0,
0,
0,
0})));
this.txtMonto_Maximo_Efectivo_Factura_Compra.Size=new System.Drawing.Size(82, 20);
this.txtMonto_Maximo_Efectivo_Factura_Compra.TabIndex=281;
this.txtMonto_Maximo_Efectivo_Factura_Compra.Text="0.00";
this.txtMonto_Maximo_Efectivo_Factura_Compra.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
this.txtMonto_Maximo_Efectivo_Factura_Compra.ZeroIsValid=true;
this.label241.AutoSize=true;
this.label241.Location=new System.Drawing.Point(18, 114);
this.label241.Name="label241";
this.label241.Size=new System.Drawing.Size(228, 13);
this.label241.TabIndex=262;
this.label241.Text="Monto Máximo DIARIO Pago EFECTIVO/Fac.:";
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.AutoTab=false;
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.ForeColor=System.Drawing.Color.Black;
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.FormattingEnabled=true;
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.Items.AddRange(new object[] {
"SI",
"NO"});
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.Location=new System.Drawing.Point(293, 84);
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.Name="cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra";
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.Size=new System.Drawing.Size(40, 21);
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.TabIndex=261;
this.cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.TabStop=false;
this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize=new System.Drawing.Size(1061, 824);
this.Controls.Add(this.label56);
this.Controls.Add(this.btnModificar);
this.Controls.Add(this.tabControl1);
this.MaximizeBox=true;
this.Name="frmMaestroParametro";
this.TabText="Parámetros del sistema";
this.Text="Parámetros del sistema";
this.WindowState=System.Windows.Forms.FormWindowState.Maximized;
this.tabControl1.ResumeLayout(false);
this.tabPage3.ResumeLayout(false);
this.tabPage3.PerformLayout();
this.groupBox1.ResumeLayout(false);
this.groupBox1.PerformLayout();
this.tabPage1.ResumeLayout(false);
this.tabPage1.PerformLayout();
this.groupBox6.ResumeLayout(false);
this.groupBox6.PerformLayout();
this.tabPage10.ResumeLayout(false);
this.tabControl3.ResumeLayout(false);
this.tabPage6.ResumeLayout(false);
this.tabPage6.PerformLayout();
this.tabPage12.ResumeLayout(false);
this.groupBox11.ResumeLayout(false);
this.groupBox11.PerformLayout();
this.groupBox10.ResumeLayout(false);
this.groupBox10.PerformLayout();
this.groupBox4.ResumeLayout(false);
this.groupBox4.PerformLayout();
this.tabPage13.ResumeLayout(false);
this.tabPage13.PerformLayout();
this.tabPage2.ResumeLayout(false);
this.tabPage2.PerformLayout();
this.tabControl2.ResumeLayout(false);
this.tabPage7.ResumeLayout(false);
this.tabPage7.PerformLayout();
this.groupBox3.ResumeLayout(false);
this.groupBox3.PerformLayout();
this.groupBox2.ResumeLayout(false);
this.groupBox2.PerformLayout();
this.groupBox8.ResumeLayout(false);
this.groupBox8.PerformLayout();
this.groupBox7.ResumeLayout(false);
this.groupBox7.PerformLayout();
this.groupBox5.ResumeLayout(false);
this.groupBox5.PerformLayout();
this._Cursor.ResumeLayout(false);
this.groupBox9.ResumeLayout(false);
this.groupBox9.PerformLayout();
this.tabPage11.ResumeLayout(false);
this.tabPage11.PerformLayout();
this.tabPage8.ResumeLayout(false);
this.tabPage8.PerformLayout();
this.tabPage9.ResumeLayout(false);
this.tabPage9.PerformLayout();
this.tabTributación.ResumeLayout(false);
this.tabTributación.PerformLayout();
this.tabPage4.ResumeLayout(false);
this.tabPage4.PerformLayout();
this.tabPage5.ResumeLayout(false);
this.tabPage5.PerformLayout();
this.tabPage14.ResumeLayout(false);
this.tabPage14.PerformLayout();
this.tabPage15.ResumeLayout(false);
this.groupBox12.ResumeLayout(false);
this.groupBox12.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();
}
}
}
