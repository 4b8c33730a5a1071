/*
 * Fills the parameter form's controls from the `_Parametros` object, or resets a fixed group of
 * those controls, depending on the `orden` argument. With `orden` 1, each flag goes through
 * `SelectIndexSiNo` to become a list position, numbers are shown with `ToString`, stored keys pick
 * their item through `SelectedValue`, and free text is copied as it stands. Parameters that hold
 * an account, third-party or product key are looked up through `CuentasContables`, `Terceros` or
 * `Productos`, and the code and name of the first match go into a pair of read-only style text
 * boxes. Everything runs inside one try block, so the first exception stops the remaining
 * assignments and is shown in an error message box instead of reaching the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Mensajes;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroParametro : Maestro
    {
        /// <summary>
        /// Loads or resets the parameter controls; `orden` 0 resets, `orden` 1 loads, and any other
        /// value leaves the form as it is because neither branch runs. Before a call with 1,
        /// `_Parametros` must already hold the record to show, and the combos filled through
        /// `SelectedValue` must already have their item lists. If `_Parametros` is null, the first
        /// member access throws and only the message box appears. The method returns nothing and
        /// never rethrows, so a caller cannot tell from the call itself whether every control was
        /// filled.
        /// </summary>
        void ConfigurarParametros(int orden)
        {
            // A single try wraps both branches, so an exception at any assignment skips every line
            // after it. The controls set before the failure keep their new values, and the ones
            // after keep whatever they showed before. For example, if the fourth line of the load
            // branch throws, the first three controls show the new record and all later ones still
            // show the previous state.
            try
            {
                // The reset branch covers only the controls named here. The account, third-party
                // and product code/name text boxes filled later in the load branch are not touched
                // by it. The same holds for many combos set only in the load branch, such as the
                // rounding, emission-point and validation-amount controls, so those keep their
                // last values after a reset.
                if (orden == 0)
                {

                    // Assigning null to `Text` empties the box; a `TextBox` reports an empty
                    // string afterwards, not null. For the combos, this clears the visible text.
                    // Whether a selected index remains depends on each combo's drop-down style,
                    // which is set elsewhere on the form.
                    cmbImpuesto_incluido_precio_compra.Text = null;
                    cmbImpuesto_incluido_precio_venta.Text = null;
                    txtPorcentaje_impuesto_producto.Text = null;
                    cmbAplicar_impuesto_producto.Text = null;
                    cmbCalcular_precio_venta_automaticamente.Text = null;
                    txtMinimo_descuentos.Text = null;
                    cmbTipo_descuento_producto.Text = null;
                    txtUnidad_medida_predeterminada.Text = null;
                    cmbFacturar_sin_stock.Text = null;
                    txtCodigo_bodega_predeterminada.Text = null;
                    cmbTipo_desplazamiento_detalle_factura.Text = null;
                    cmbPredeterminar_cliente_factura.Text = null;
                    txtCodigo_cliente_predeterminado_factura.Text = null;
                    cmbPredeterminar_vendedor_factura.Text = null;
                    txtCodigo_vendedor_predeterminado_factura.Text = null;
                    cmbPredeterminar_cliente_nota_venta.Text = null;
                    txtCodigo_cliente_predeterminado_nota_venta.Text = null;
                    cmbPredeterminar_vendedor_nota_venta.Text = null;
                    txtCodigo_vendedor_predeterminado_nota_venta.Text = null;
                    cmbFoco_cliente_factura.Text = null;
                    cmbFoco_vendedor_factura.Text = null;
                    cmbFoco_cliente_nota_venta.Text = null;
                    cmbFoco_vendedor_nota_venta.Text = null;
                    cmbCalcular_descuento_por_producto_venta.Text = null;
                    cmbCalcular_impuesto_por_producto_venta.Text = null;
                    cmbCalcular_descuento_por_producto_compra.Text = null;
                    cmbCalcular_impuesto_por_producto_compra.Text = null;
                    txtNumero_decimales_costos.Text = null;
                    txtNumero_decimales_precios.Text = null;
                    txtAlias_bulto.Text = null;
                    cmbPermitir_fraccion_bulto_factura.Text = null;
                    cmbPermitir_fraccion_unidad_factura.Text = null;
                    cmbCalcular_costo_simple_venta.Text = null;
                    cmbMostrar_ventana_cambio.Text = null;
                    cmbRango_fechas_consultas.Text = null;
                    cmbValidar_maximo_credito_clientes.Text = null;
                    cmbCosto_predeterminado_productos.Text = null;
                    cmbValidar_costo_mayor_cero_venta_servicio.Text = null;
                    cmbValidar_precio_mayor_costo_venta.Text = null;
                    cmbValidar_costo_mayor_cero_venta.Text = null;
                    cmbMayorizar_automaticamente_comprobantes_contabilidad.Text = null;
                    cmbCalcular_stock_simple_venta.Text = null;
                    cmbValidar_porcentaje_descuento_producto_venta.Text = null;
                    // The two maximum-discount percentage boxes get the literal "0.00" instead of
                    // being blanked, so the field shows a numeric zero right after a reset. The
                    // string is fixed text with a dot separator; it is not produced by
                    // culture-aware formatting, so it can differ from what `ToString` writes for
                    // the same zero in the load branch.
                    txtPorcentaje_maximo_descuento_producto_venta.Text = "0.00";
                    cmbValidar_porcentaje_descuento_factura_venta.Text = null;
                    txtPorcentaje_maximo_descuento_factura_venta.Text = "0.00";
                    // This combo is reset by choosing its first item (index 0), not by clearing
                    // its text, so after a reset it always shows a concrete choice. If the combo
                    // had no items at that moment, assigning index 0 would throw
                    // `ArgumentOutOfRangeException`. The catch would then show the message, and
                    // the remaining reset lines would not run.
                    cmbtipo_desplazamiento_detalle_comprobante_diario.SelectedIndex = 0;
                    cmbLimitar_filas_detalle.Text = null;
                    // The report font size is reset to the text "0", matching the numeric-default
                    // style used for the percentage boxes rather than the null used for most
                    // fields.
                    txtFont_size_reportes.Text = "0";
                    cmbTipo_ajuste_texto_impresion_documentos.Text = null;
                    // The invoice discount percentage also gets the literal "0.00" on reset, like
                    // the two maximum-discount boxes above.
                    txtPorcentaje_descuento_factura.Text = "0.00";
                    cmbPermitir_duplicados_detalle_venta.Text = null;
                    cmbUtilizar_impresion_simple.Text = null;
                    cmbAutomatizar_Cuentas_Por_Cobrar.Text = null;
                    cmbAutomatizar_Cuentas_Por_Pagar.Text = null;
                    cmbAutomatizar_Libro_Banco.Text = null;
                    cmbTipo_calculo_descuentos_productos.Text = null;
                    // The two sales accounting-mode combos are the last controls reset. The
                    // purchase accounting-mode combos, the current-account balance mode and the
                    // net-weight rounding combos are set in the load branch but are not cleared
                    // here.
                    cboModo_contabilizacion_lote_ventas.Text = null;
                    cboModo_contabilizacion_ventas.Text = null;
                }
                // The load branch copies every shown parameter from `_Parametros` into its
                // control, in a fixed top-to-bottom order. Lookups against the business layer come
                // after all the direct assignments, so a failing lookup leaves the plain fields
                // already filled.
                if (orden == 1)
                {
                    // Most yes/no style parameters go through `SelectIndexSiNo`, whose result is
                    // used directly as the combo position. The combo's items must therefore be in
                    // the order that helper's result assumes. A returned index outside 0..Count-1,
                    // other than -1, makes the `SelectedIndex` setter throw.
                    cmbImpuesto_incluido_precio_compra.SelectedIndex = SelectIndexSiNo(_Parametros.Impuesto_Incluido_Precio_Compra);
                    cmbImpuesto_incluido_precio_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Impuesto_Incluido_Precio_Venta);
                    // `ToString()` with no format uses the current culture, so a value such as
                    // 12.5 appears as "12.5" on a dot-decimal machine and "12,5" on a
                    // comma-decimal one. Any code that parses this box back must use the same
                    // culture.
                    txtPorcentaje_impuesto_producto.Text = _Parametros.Porcentaje_Impuesto_Producto.ToString();
                    cmbAplicar_impuesto_producto.SelectedIndex = SelectIndexSiNo(_Parametros.Aplicar_Impuesto_Producto);
                    cmbCalcular_precio_venta_automaticamente.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Precio_Venta_Automaticamente);
                    txtMinimo_descuentos.Text = _Parametros.Minimo_Descuentos.ToString();
                    // This string parameter is written into the combo's `Text`, so the stored text
                    // itself picks the matching item, rather than a helper-derived index. A stored
                    // string that matches no item still ends up as the combo's text if the combo
                    // allows free text.
                    cmbTipo_descuento_producto.Text = _Parametros.Tipo_Descuento_Producto;
                    txtUnidad_medida_predeterminada.Text = _Parametros.Unidad_Medida_Predeterminada;
                    cmbFacturar_sin_stock.SelectedIndex = SelectIndexSiNo(_Parametros.Facturar_Sin_Stock);
                    txtCodigo_bodega_predeterminada.Text = _Parametros.Codigo_Bodega_Predeterminada;
                    // The stored value is converted with `Convert.ToInt32` and used as a raw list
                    // position. A stored 0 selects the first item and 1 the second. A null
                    // converts to 0, so it also selects the first item. A value equal to or above
                    // the item count throws, and the catch ends the load there.
                    cmbTipo_desplazamiento_detalle_factura.SelectedIndex = Convert.ToInt32(_Parametros.Tipo_Desplazamiento_Detalle_Factura);
                    cmbPredeterminar_cliente_factura.SelectedIndex = SelectIndexSiNo(_Parametros.Predeterminar_Cliente_Factura);
                    txtCodigo_cliente_predeterminado_factura.Text = _Parametros.Codigo_Cliente_Predeterminado_Factura;
                    cmbPredeterminar_vendedor_factura.SelectedIndex = SelectIndexSiNo(_Parametros.Predeterminar_Vendedor_Factura);
                    txtCodigo_vendedor_predeterminado_factura.Text = _Parametros.Codigo_Vendedor_Predeterminado_Factura;
                    cmbPredeterminar_cliente_nota_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Predeterminar_Cliente_Nota_Venta);
                    txtCodigo_cliente_predeterminado_nota_venta.Text = _Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                    cmbPredeterminar_vendedor_nota_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Predeterminar_Vendedor_Nota_Venta);
                    txtCodigo_vendedor_predeterminado_nota_venta.Text = _Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                    // The four focus combos use the same raw-position mapping as the scroll-type
                    // combo above. Their item lists must keep the order that the stored numbers
                    // refer to, or a different option is shown without any error.
                    cmbFoco_cliente_factura.SelectedIndex = Convert.ToInt32(_Parametros.Foco_Cliente_Factura);
                    cmbFoco_vendedor_factura.SelectedIndex = Convert.ToInt32(_Parametros.Foco_Vendedor_Factura);
                    cmbFoco_cliente_nota_venta.SelectedIndex = Convert.ToInt32(_Parametros.Foco_Cliente_Nota_Venta);
                    cmbFoco_vendedor_nota_venta.SelectedIndex = Convert.ToInt32(_Parametros.Foco_Vendedor_Nota_Venta);
                    cmbCalcular_descuento_por_producto_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Descuento_Por_Producto_Venta);
                    cmbCalcular_impuesto_por_producto_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Impuesto_Por_Producto_Venta);
                    cmbCalcular_descuento_por_producto_compra.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Descuento_Por_Producto_Compra);
                    cmbCalcular_impuesto_por_producto_compra.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Impuesto_Por_Producto_Compra);
                    // Both decimal-place counts are shown as plain `ToString()` text; nothing here
                    // limits their range, and values are displayed exactly as stored.
                    txtNumero_decimales_costos.Text = _Parametros.Numero_Decimales_Costos.ToString();
                    txtNumero_decimales_precios.Text = _Parametros.Numero_Decimales_Precios.ToString();
                    txtAlias_bulto.Text = _Parametros.Alias_Bulto;
                    // The two fraction-permission combos named for invoices are filled from the
                    // `..._Venta` properties of `_Parametros`, so the control name and the
                    // property name differ at this point.
                    cmbPermitir_fraccion_bulto_factura.SelectedIndex = SelectIndexSiNo(_Parametros.Permitir_Fraccion_Bulto_Venta);
                    cmbPermitir_fraccion_unidad_factura.SelectedIndex = SelectIndexSiNo(_Parametros.Permitir_Fraccion_Unidad_Venta);
                    cmbCalcular_costo_simple_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Costo_Simple);
                    cmbMostrar_ventana_cambio.SelectedIndex = SelectIndexSiNo(_Parametros.Mostrar_Ventana_Cambio);
                    cmbRango_fechas_consultas.Text = _Parametros.Rango_Fechas_Consultas;
                    cmbValidar_maximo_credito_clientes.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Maximo_Credito_Clientes);
                    // This one combo uses `SelectIndexPU` instead of `SelectIndexSiNo`, so its
                    // item order follows that helper's mapping rather than the yes/no mapping used
                    // around it.
                    cmbCosto_predeterminado_productos.SelectedIndex = SelectIndexPU(_Parametros.Costo_Predeterminado_Productos);
                    cmbValidar_costo_mayor_cero_venta_servicio.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Costo_Mayor_Cero_Venta_Servicio);
                    cmbValidar_precio_mayor_costo_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Precio_Mayor_Costo_Venta);
                    cmbValidar_costo_mayor_cero_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Costo_Mayor_Cero_Venta);
                    cmbMayorizar_automaticamente_comprobantes_contabilidad.SelectedIndex = SelectIndexSiNo(_Parametros.Mayorizar_Automaticamente_Comprobantes_Contabilidad);
                    cmbCalcular_stock_simple_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Stock_Simple);
                    cmbValidar_porcentaje_descuento_producto_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Porcentaje_Descuento_Producto_Venta);
                    txtPorcentaje_maximo_descuento_producto_venta.Text = _Parametros.Porcentaje_Maximo_Descuento_Producto_Venta.ToString();
                    cmbValidar_porcentaje_descuento_factura_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Porcentaje_Descuento_Factura_Venta);
                    txtPorcentaje_maximo_descuento_factura_venta.Text = _Parametros.Porcentaje_Maximo_Descuento_Factura_Venta.ToString();
                    // The journal-voucher scroll-type combo is loaded by raw position like the
                    // invoice scroll-type combo. The reset branch sets it to index 0, so a reset
                    // and a stored 0 look the same on screen.
                    cmbtipo_desplazamiento_detalle_comprobante_diario.SelectedIndex = Convert.ToInt32(_Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario);
                    cmbLimitar_filas_detalle.SelectedIndex = SelectIndexSiNo(_Parametros.Limitar_Filas_Detalle);
                    // The font-size box is filled from `Tamano_Fuente_Reporte`; the control and
                    // property names differ, and the reset branch writes "0" into the same box.
                    txtFont_size_reportes.Text = _Parametros.Tamano_Fuente_Reporte.ToString();
                    cmbTipo_ajuste_texto_impresion_documentos.Text = _Parametros.Tipo_Ajuste_Texto_Impresion_Documentos;
                    txtPorcentaje_descuento_factura.Text = _Parametros.Porcentaje_Descuento_Factura.ToString();
                    cmbPermitir_duplicados_detalle_venta.SelectedIndex = SelectIndexSiNo(_Parametros.Permitir_Duplicados_Detalle_Venta);
                    cmbUtilizar_impresion_simple.SelectedIndex = SelectIndexSiNo(_Parametros.Utilizar_Impresion_Simple_Venta);
                    cmbAutomatizar_Cuentas_Por_Cobrar.SelectedIndex = SelectIndexSiNo(_Parametros.Automatizar_Cuentas_Por_Cobrar);
                    cmbAutomatizar_Cuentas_Por_Pagar.SelectedIndex = SelectIndexSiNo(_Parametros.Automatizar_Cuentas_Por_Pagar);
                    cmbAutomatizar_Libro_Banco.SelectedIndex = SelectIndexSiNo(_Parametros.Automatizar_Libro_Banco);
                    cmbTipo_calculo_descuentos_productos.Text = _Parametros.Tipo_Calculo_Descuento_Producto;
                    // The net-weight rounding mode and its decimal count are filled here but have
                    // no line in the reset branch, so their shown values carry over across resets.
                    cboModo_redondeo_peso_neto_calculo_total.Text = _Parametros.Modo_Redondeo_Peso_Neto_Calculo_Total;
                    txtNumero_decimales_redondeo_peso_neto_calculo_total.Text = _Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total.ToString();
                    cboModo_contabilizacion_lote_ventas.Text = _Parametros.Modo_Contabilizacion_Lote_Ventas;
                    cboModo_contabilizacion_ventas.Text = _Parametros.Modo_Contabilizacion_Ventas;
                    // The current-account balance mode is chosen by its stored text, like the
                    // other mode combos in this stretch.
                    cboModo_Consulta_Saldo_Cuenta_Corriente.Text = _Parametros.Modo_Consulta_Saldo_Cuenta_Corriente;
                    cmbCalcular_cupo_maximo_compra_proveedor.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Cupo_Maximo_Compra_Proveedor);
                    // This combo, named for purchase liquidations, is filled from
                    // `Validar_Proveedor_Compra`, so the property it shows is named more broadly
                    // than the control.
                    cboValidar_Proveedor_Liquidacion_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Proveedor_Compra);
                    // The digit count for electronic document numbers is displayed as stored text,
                    // with no range check at this point.
                    txtNumero_Digitos_Numero_Comprobantes_Electronicos.Text = _Parametros.Numero_Digitos_Numero_Comprobantes_Electronicos.ToString();
                    cboModo_contabilizacion_compras.Text = _Parametros.Modo_Contabilizacion_Compras;
                    cboModo_Contabilizacion_Lote_Compras.Text = _Parametros.Modo_Contabilizacion_Lote_Compras;
                    cboAsignar_Numero_Liquidacion_Compra_Automaticamente.SelectedIndex = SelectIndexSiNo(_Parametros.Asignar_Numero_Liquidacion_Compra_Automaticamente);
                    txtMarcas_Predeterminadas_Factura_Exportacion.Text = _Parametros.Marcas_Predeterminadas_Factura_Exportacion;
                    // Both export-invoice defaults are free text copied unchanged; the property
                    // and control names are used here exactly as spelled.
                    txtInformacionAdicional_Predetermiana_Factura_Exportacion.Text = _Parametros.InformacionAdicional_Predetermiana_Factura_Exportacion;
                    cboDatos_Adicionales_Detalle_Venta.SelectedIndex = SelectIndexSiNo(_Parametros.Datos_Adicionales_Detalle_Venta);
                    cboModo_Calculo_Bulto_Producto.Text = _Parametros.Modo_Calculo_Bulto_Producto;
                    cboEmitir_Comprobante_Retencion_Nota_Venta.SelectedIndex = SelectIndexSiNo(_Parametros.Emitir_Comprobante_Retencion_Nota_Venta);
                    cboPermitir_Duplicados_Detalle_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Permitir_Duplicados_Detalle_Compra);
                    cboContabilizar_Compra_Retencion_Unico_Asiento.SelectedIndex = SelectIndexSiNo(_Parametros.Contabilizar_Compra_Retencion_Unico_Asiento);
                    // Export and local sale quantities have separate decimal-place settings, each
                    // shown as plain `ToString()` text.
                    txtNumero_Decimales_Cantidad_Venta_Exportacion.Text = _Parametros.Numero_Decimales_Cantidad_Venta_Exportacion.ToString();
                    txtNumero_Decimales_Cantidad_Venta_Locales.Text = _Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();
                    cboPermitir_Duplicados_Detalle_Comprobante_Diario.SelectedIndex = SelectIndexSiNo(_Parametros.Permitir_Duplicados_Detalle_Comprobante_Diario);
                    cboModo_Metodos_Pago_Comprobantes_Egreso.Text = _Parametros.Modo_Metodos_Pago_Comprobantes_Egreso;
                    // The ATS XML directory path is copied as plain text; no check is made here
                    // that the folder exists.
                    txtDirectorio_XML_ATS.Text = _Parametros.Directorio_XML_ATS;
                    // The stock-control mode is chosen by its stored text, like the other mode
                    // combos.
                    cboModo_Control_Stock.Text = _Parametros.Modo_Control_Stock;
                    cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.SelectedIndex = SelectIndexSiNo(_Parametros.Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos);
                    cboPermitir_Facturacion_Sin_Valor.SelectedIndex = SelectIndexSiNo(_Parametros.Permitir_Facturacion_Sin_Valor);
                    cboGestionar_Fincas_Proveedores.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Fincas_Proveedores);
                    cboGestionar_Certificaciones_Compras.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Certificaciones_Compras);
                    cboGestionar_Certificaciones_Proveedores.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Certificaciones_Proveedores);
                    cboProcesar_Codigo_Vendedor_Usuario_Venta.SelectedIndex = SelectIndexSiNo(_Parametros.Procesar_Codigo_Vendedor_Usuario_Venta);
                    cboMostrar_Advertencias_Puntos_Emision.SelectedIndex = SelectIndexSiNo(_Parametros.Mostrar_Advertencias_Puntos_Emision);
                    cboGenerar_Comprobantes_Diarios_Pasar_Saldos.SelectedIndex = SelectIndexSiNo(_Parametros.Generar_Comprobantes_Diarios_Pasar_Saldos);
                    cboGenerar_Comprobante_Ingreso_Ventas.SelectedIndex = SelectIndexSiNo(_Parametros.Generar_Comprobante_Ingreso_Ventas);
                    cboAplicar_Formato_Anexo_XML.SelectedIndex = SelectIndexSiNo(_Parametros.Aplicar_Formato_Anexo_XML);
                    cboImprimir_Documento_Compra_Inventario.SelectedIndex = SelectIndexSiNo(_Parametros.Imprimir_Documento_Compra_Inventario);
                    // These three withholding-concept ids are matched through `SelectedValue`.
                    // That needs each combo to be bound to a list with a value member before this
                    // runs. If the stored id is not in the bound list, the combo ends up with no
                    // matching item selected instead of throwing.
                    cboConcepto_Retencion_Impuesto_Renta_FacturaId.SelectedValue = _Parametros.Concepto_Retencion_Impuesto_Renta_FacturaId;
                    cboConcepto_Retencion_Impuesto_Renta_LiquidacionId.SelectedValue = _Parametros.Concepto_Retencion_Impuesto_Renta_LiquidacionId;
                    cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.SelectedValue = _Parametros.Concepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId;
                    cboAplicar_Reglas_Negocio_Avanzadas.SelectedIndex = SelectIndexSiNo(_Parametros.Aplicar_Reglas_Negocio_Avanzadas);
                    cboGestionar_Tipo_Venta.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Tipo_Venta);
                    // The inventory-movement reason for products in process is also matched by
                    // value, so its combo must already be bound when the load branch runs.
                    cboMotivo_Movimiento_Inventario_Producto_Proceso.SelectedValue = _Parametros.Motivo_Movimiento_Inventario_Producto_Proceso;
                    cboGestionar_Actualizar_Datos_Proveedores.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Actualizar_Datos_Proveedores);
                    cboAsignar_PuntoEmision_Usuario_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Asignar_PuntoEmision_Usuario_Compra);
                    cboValidar_Fecha_Compra_Fecha_Actual.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Fecha_Compra_Fecha_Actual);
                    cboValidar_Fecha_Venta_Fecha_Actual.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Fecha_Venta_Fecha_Actual);
                    cboPermitir_Precio_Unitario_Cero_Producto_Venta.SelectedIndex = SelectIndexSiNo(_Parametros.Permitir_Precio_Unitario_Cero_Producto_Venta);
                    cboAsignar_PuntoEmision_Usuario_Orden_Produccion.SelectedIndex = SelectIndexSiNo(_Parametros.Asignar_PuntoEmision_Usuario_Orden_Produccion);
                    cboValidar_Comprobantes_Caja_Consumidor_Final.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Comprobantes_Caja_Consumidor_Final);
                    cboGestionar_Productos_Por_Establecimientos.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Productos_Por_Establecimientos);
                    cboGestionar_Multiples_Bodegas_Venta.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Multiples_Bodegas_Venta);
                    cboGestionar_Compra_Orden_Produccion.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Compra_Orden_Produccion);
                    // The product-code digit count is displayed as stored text; any limits on it
                    // are enforced elsewhere.
                    txtNumero_Digitos_Codigo_Producto.Text = _Parametros.Numero_Digitos_Codigo_Producto.ToString();
                    // The three default cash-box settings pick their combo item through
                    // `SelectedValue`, so each stored key must appear in the bound list for an
                    // item to be shown.
                    cboCaja_Predeterminada_Compra_Inventario.SelectedValue = _Parametros.Caja_Predeterminada_Compra_Inventario;
                    cboCaja_Predeterminada_Compra_Costo_Gasto.SelectedValue = _Parametros.Caja_Predeterminada_Compra_Costo_Gasto;
                    cboCaja_Predeterminada_Venta.SelectedValue = _Parametros.Caja_Predeterminada_Venta;
                    // The opening-balance mode and the credit-note cost source are selected by
                    // stored text rather than by index.
                    cboModo_Estado_Situacion_Inicial.Text = _Parametros.Modo_Estado_Situacion_Inicial;
                    cboOrigen_Costo_Venta_Nota_Credito.Text = _Parametros.Origen_Costo_Venta_Nota_Credito;
                    cboGestionar_Auditorias_Documentos.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Auditorias_Documentos);
                    // This block of eight flags turns the limit checks on and off. The matching
                    // amounts are filled in the text boxes that follow, and each flag and its
                    // amount are loaded independently of each other.
                    cboValidar_Monto_Maximo_Efectivo_Factura_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Monto_Maximo_Efectivo_Factura_Compra);
                    cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Monto_Maximo_Diario_Efectivo_Factura_Compra);
                    cboValidar_Monto_Maximo_Liquidacion_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Monto_Maximo_Liquidacion_Compra);
                    cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Monto_Maximo_Diario_Liquidacion_Compra);
                    cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Monto_Maximo_Anual_Liquidacion_Compra);
                    cboValidar_Monto_Maximo_Efectivo_Liquidacion_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Monto_Maximo_Efectivo_Liquidacion_Compra);
                    cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra);
                    cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra);
                    // Each limit amount is shown with culture-sensitive `ToString()`. For example,
                    // a stored 1000.5 reads "1000.5" or "1000,5" depending on the machine. A zero
                    // shows as "0", with no forced decimals, unlike the "0.00" used on reset
                    // elsewhere.
                    txtMonto_Maximo_Liquidacion_Compra.Text = _Parametros.Monto_Maximo_Liquidacion_Compra.ToString();
                    txtMonto_Maximo_Diario_Liquidacion_Compra.Text = _Parametros.Monto_Maximo_Diario_Liquidacion_Compra.ToString();
                    txtMonto_Maximo_Anual_Liquidacion_Compra.Text = _Parametros.Monto_Maximo_Anual_Liquidacion_Compra.ToString();
                    txtMonto_Maximo_Efectivo_Factura_Compra.Text = _Parametros.Monto_Maximo_Efectivo_Factura_Compra.ToString();
                    txtMonto_Maximo_Diario_Efectivo_Factura_Compra.Text = _Parametros.Monto_Maximo_Diario_Efectivo_Factura_Compra.ToString();
                    // The three amounts for the popular-business scheme have their own settings,
                    // separate from the general liquidation limits above, and are shown the same
                    // way.
                    txtMonto_Maximo_Liquidacion_Compra_Negocio_Popular.Text = _Parametros.Monto_Maximo_Liquidacion_Compra_Negocio_Popular.ToString();
                    txtMonto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular.Text = _Parametros.Monto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular.ToString();
                    txtMonto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular.Text = _Parametros.Monto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular.ToString();
                    txtMonto_Maximo_Efectivo_Liquidacion_Compra.Text = _Parametros.Monto_Maximo_Efectivo_Liquidacion_Compra.ToString();
                    txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.Text = _Parametros.Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.ToString();
                    txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.Text = _Parametros.Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.ToString();
                    // Yes/no flags for scale-weight numbering, automatic liquidation reference
                    // numbers and the micro-business taxpayer status follow the same
                    // `SelectIndexSiNo` mapping.
                    cboValidar_Numeraciones_Peso_Bascula.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Numeraciones_Peso_Bascula);
                    cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra);
                    cboContribuyente_Regimen_Micro_Empresas.SelectedIndex = SelectIndexSiNo(_Parametros.Contribuyente_Regimen_Micro_Empresas);
                    // The micro-business withholding concept is matched by value, so its combo
                    // must be bound beforehand, like the other concept combos.
                    cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.SelectedValue = _Parametros.Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId;
                    cboContribuyente_Agente_Retencion_Renta_IVA.SelectedIndex = SelectIndexSiNo(_Parametros.Contribuyente_Agente_Retencion_Renta_IVA);
                    cboEmitir_Guiar_Remision_En_Venta.SelectedIndex = SelectIndexSiNo(_Parametros.Emitir_Guiar_Remision_En_Venta);

                    // Each stored account key gets its own `Consultar` call, issued one after
                    // another before any result is checked. That makes eleven queries here. A
                    // failure in any of them ends the load before any account box below is filled.
                    List<CuentaContable> cuenta_contable_cuenta_por_cobrar =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Cuenta_Cobrar_Predeterminada);
                    List<CuentaContable> cuenta_contable_cuenta_por_pagar =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada);
                    List<CuentaContable> cuenta_contable_producto =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Producto_Predeterminada);
                    List<CuentaContable> cuenta_contable_grupo_inventario =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Grupo_Inventario);
                    List<CuentaContable> cuenta_contable_cuenta_cobrar_grupo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Grupo_Cuentas_Cobrar);
                    List<CuentaContable> cuenta_contable_cuenta_pagar_grupo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Grupo_Cuentas_Pagar);
                    List<CuentaContable> cuenta_contable_ventas_grupo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Grupo_Ventas);
                    List<CuentaContable> cuenta_contable_costo_ventas_grupo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Grupo_Costo_Ventas);
                    List<CuentaContable> cuenta_contable_retenciones =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Grupo_Retenciones);

                    // The two VAT account keys are looked up the same way as the group accounts
                    // above.
                    List<CuentaContable> cuenta_contable_IVA_Compras =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_IVA_Compras);
                    List<CuentaContable> cuenta_contable_IVA_Ventas =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_IVA_Ventas);
                    // Each result is checked for at least one element before indexing. Without
                    // this check, `[0]` on an empty list would throw
                    // `ArgumentOutOfRangeException`, the catch would fire, and every later lookup
                    // would be skipped. When the list is empty, the code and name boxes are left
                    // unchanged, not cleared.
                    if (cuenta_contable_cuenta_por_cobrar.Count > 0)
                    {
                        // `ToList` builds a copy of the result before `[0]` is read. It yields the
                        // same first element as indexing the list directly, as the later blocks
                        // do. Only the first match is shown, even when `Consultar` returns several
                        // accounts.
                        txtCuentaCuentasxCobrar.Text = cuenta_contable_cuenta_por_cobrar.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaCuentasxCobrar.Text = cuenta_contable_cuenta_por_cobrar.ToList<CuentaContable>()[0].Nombre;
                    }
                    if (cuenta_contable_cuenta_por_pagar.Count > 0)
                    {
                        txtCuentaCuentasxPagar.Text = cuenta_contable_cuenta_por_pagar.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaCuentasxPagar.Text = cuenta_contable_cuenta_por_pagar.ToList<CuentaContable>()[0].Nombre;
                    }
                    if (cuenta_contable_producto.Count > 0)
                    {
                        txtCodigoCuentaContableProducto.Text = cuenta_contable_producto.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaContableProducto.Text = cuenta_contable_producto.ToList<CuentaContable>()[0].Nombre;
                    }
                    if (cuenta_contable_grupo_inventario.Count > 0)
                    {
                        txtCodigoCuentaContableGrupoInventario.Text = cuenta_contable_grupo_inventario.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaContableGrupoInventario.Text = cuenta_contable_grupo_inventario.ToList<CuentaContable>()[0].Nombre;
                    }
                    // The payables-group block comes before the receivables-group block, the
                    // reverse of the query order above. The blocks do not depend on each other, so
                    // their order does not change the result.
                    if (cuenta_contable_cuenta_pagar_grupo.Count > 0)
                    {
                        txtCodigoCuentaContableGrupoCuentasPorPagar.Text = cuenta_contable_cuenta_pagar_grupo.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaContableGrupoCuentasPorPagar.Text = cuenta_contable_cuenta_pagar_grupo.ToList<CuentaContable>()[0].Nombre;
                    }
                    if (cuenta_contable_cuenta_cobrar_grupo.Count > 0)
                    {
                        txtCodigoCuentaContableGrupoCuentasPorCobrar.Text = cuenta_contable_cuenta_cobrar_grupo.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaContableGrupoCuentasPorCobrar.Text = cuenta_contable_cuenta_cobrar_grupo.ToList<CuentaContable>()[0].Nombre;
                    }
                    if (cuenta_contable_ventas_grupo.Count > 0)
                    {
                        txtCodigoCuentaContableGrupoVentas.Text = cuenta_contable_ventas_grupo.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaContableGrupoVentas.Text = cuenta_contable_ventas_grupo.ToList<CuentaContable>()[0].Nombre;
                    }
                    if (cuenta_contable_costo_ventas_grupo.Count > 0)
                    {
                        txtCodigoCuentaContableGrupoCostoVentas.Text = cuenta_contable_costo_ventas_grupo.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaContableGrupoCostoVentas.Text = cuenta_contable_costo_ventas_grupo.ToList<CuentaContable>()[0].Nombre;
                    }
                    if (cuenta_contable_retenciones.Count > 0)
                    {
                        txtCodigoCuentaContableGrupoRetenciones.Text = cuenta_contable_retenciones.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaContableGrupoRetenciones.Text = cuenta_contable_retenciones.ToList<CuentaContable>()[0].Nombre;
                    }
                    // The VAT purchase and VAT sales accounts fill their own code/name pairs,
                    // under the same non-empty rule as every other account.
                    if (cuenta_contable_IVA_Compras.Count > 0)
                    {
                        txtCodigoCuentaContableIVACompras.Text = cuenta_contable_IVA_Compras.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaContableIVACompras.Text = cuenta_contable_IVA_Compras.ToList<CuentaContable>()[0].Nombre;
                    }

                    if (cuenta_contable_IVA_Ventas.Count > 0)
                    {
                        txtCodigoCuentaContableIVAVentas.Text = cuenta_contable_IVA_Ventas.ToList<CuentaContable>()[0].Codigo;
                        txtNombreCuentaContableIVAVentas.Text = cuenta_contable_IVA_Ventas.ToList<CuentaContable>()[0].Nombre;
                    }

                    // Third-party keys are resolved through `Terceros` and the one product key
                    // through `Productos`. All four queries run before any result is checked, so a
                    // failure in any one leaves all four displays unfilled.
                    List<Tercero> TerceroProductoProceso = Negocio.Sistema.Terceros.Get().Consultar(_Parametros.Tercero_Producto_Proceso);
                    List<Tercero> TerceroPesoBascula = Negocio.Sistema.Terceros.Get().Consultar(_Parametros.Tercero_Peso_Bascula);
                    List<Tercero> TransportistaPesoBascula = Negocio.Sistema.Terceros.Get().Consultar(_Parametros.Transportista_Peso_Bascula);
                    List<Producto> ProductoPesoBascula = Negocio.Sistema.Productos.Get().Consultar(_Parametros.Producto_Peso_Bascula);

                    // Each third-party pair shows `Identificacion` in the code box, not a `Codigo`
                    // field. A lookup with no result leaves both boxes with their previous text.
                    if (TerceroProductoProceso.Count > 0)
                    {
                        txtCodigo_Tercero_Producto_Proceso.Text = TerceroProductoProceso[0].Identificacion;
                        txtNombre_Tercero_Producto_Proceso.Text = TerceroProductoProceso[0].Nombre;
                    }
                    if (TerceroPesoBascula.Count > 0)
                    {
                        txtIdentificacion_Tercero_Peso_Bascula.Text = TerceroPesoBascula[0].Identificacion;
                        txtNombre_Tercero_Peso_Bascula.Text = TerceroPesoBascula[0].Nombre;
                    }
                    // The scale carrier is also a third-party record, so its pair shows
                    // `Identificacion` and `Nombre`, like the two pairs above.
                    if (TransportistaPesoBascula.Count > 0)
                    {
                        txtIdentificacion_Transportista_Peso_Bascula.Text = TransportistaPesoBascula[0].Identificacion;
                        txtnombre_Transportista_Peso_Bascula.Text = TransportistaPesoBascula[0].Nombre;
                    }
                    // For the scale product, the code box takes the product's `Codigo`, which
                    // differs from the third-party pairs above, which use `Identificacion`.
                    if (ProductoPesoBascula.Count > 0)
                    {
                        txtCodigo_Producto_Peso_Bascula.Text = ProductoPesoBascula[0].Codigo;
                        txtNombre_Producto_Peso_Bascula.Text = ProductoPesoBascula[0].Nombre;
                    }

                    // The payroll accounts repeat the pattern: seventeen separate `Consultar`
                    // calls, one per stored key, all run before any result is checked. Their
                    // display boxes are not part of the reset branch.
                    List<CuentaContable> cuenta_contable_Nomina_Gasto_Sueldo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Gasto_Sueldo);
                    List<CuentaContable> cuenta_contable_Nomina_Bonificaciones =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Bonificaciones);
                    List<CuentaContable> cuenta_contable_Nomina_Horas_Extras =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Horas_Extras);
                    List<CuentaContable> cuenta_contable_Nomina_Gasto_Decimo_Tercer_Sueldo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
                    List<CuentaContable> cuenta_contable_Nomina_Gasto_Decimo_Cuarto_Sueldo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
                    List<CuentaContable> cuenta_contable_Nomina_Gasto_Fondos_Reserva =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
                    List<CuentaContable> cuenta_contable_Nomina_Anticipo_Sueldo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Anticipo_Sueldo);
                    List<CuentaContable> cuenta_contable_Nomina_Aporte_Personal =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Aporte_Personal);
                    List<CuentaContable> cuenta_contable_Nomina_Retenciones =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Retenciones);
                    List<CuentaContable> cuenta_contable_Nomina_Prestamos_Quirografarios =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Prestamos_Quirografarios);
                    List<CuentaContable> cuenta_contable_Nomina_Pasivo_Sueldo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Pasivo_Sueldo);
                    List<CuentaContable> cuenta_contable_Nomina_Gasto_Vacaciones =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Gasto_Vacaciones);
                    List<CuentaContable> cuenta_contable_Nomina_Pasivo_Decimo_Tercer_Sueldo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
                    List<CuentaContable> cuenta_contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
                    List<CuentaContable> cuenta_contable_Nomina_Pasivo_Fondos_Reserva =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
                    List<CuentaContable> cuenta_contable_Nomina_Pasivo_Vacaciones =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Pasivo_Vacaciones);
                    List<CuentaContable> cuenta_contable_Nomina_Aporte_Patronal =
                        CuentasContables.Get().Consultar(_Parametros.Cuenta_Contable_Nomina_Aporte_Patronal);

                    // Every payroll pair is filled only when its query returned at least one
                    // account, reading element 0 directly without a copy. An empty result keeps
                    // the boxes' previous contents.
                    if (cuenta_contable_Nomina_Gasto_Sueldo.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = cuenta_contable_Nomina_Gasto_Sueldo[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo.Text = cuenta_contable_Nomina_Gasto_Sueldo[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Bonificaciones.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Bonificaciones.Text = cuenta_contable_Nomina_Bonificaciones[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Bonificaciones.Text = cuenta_contable_Nomina_Bonificaciones[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Horas_Extras.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Horas_Extras.Text = cuenta_contable_Nomina_Horas_Extras[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Horas_Extras.Text = cuenta_contable_Nomina_Horas_Extras[0].Nombre;
                    }
                    // The thirteenth- and fourteenth-salary accounts each come in two kinds, gasto
                    // and pasivo, and each of the four keys has its own pair of boxes filled
                    // below.
                    if (cuenta_contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = cuenta_contable_Nomina_Gasto_Decimo_Tercer_Sueldo[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo.Text = cuenta_contable_Nomina_Gasto_Decimo_Tercer_Sueldo[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = cuenta_contable_Nomina_Gasto_Decimo_Cuarto_Sueldo[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo.Text = cuenta_contable_Nomina_Gasto_Decimo_Cuarto_Sueldo[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Gasto_Fondos_Reserva.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = cuenta_contable_Nomina_Gasto_Fondos_Reserva[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva.Text = cuenta_contable_Nomina_Gasto_Fondos_Reserva[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Anticipo_Sueldo.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = cuenta_contable_Nomina_Anticipo_Sueldo[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo.Text = cuenta_contable_Nomina_Anticipo_Sueldo[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Aporte_Personal.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal.Text = cuenta_contable_Nomina_Aporte_Personal[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Aporte_Personal.Text = cuenta_contable_Nomina_Aporte_Personal[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Retenciones.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Retenciones.Text = cuenta_contable_Nomina_Retenciones[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Retenciones.Text = cuenta_contable_Nomina_Retenciones[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Prestamos_Quirografarios.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = cuenta_contable_Nomina_Prestamos_Quirografarios[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios.Text = cuenta_contable_Nomina_Prestamos_Quirografarios[0].Nombre;
                    }
                    // From here on, the pasivo accounts are filled with the same guard and
                    // first-element rule as the gasto accounts above.
                    if (cuenta_contable_Nomina_Pasivo_Sueldo.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = cuenta_contable_Nomina_Pasivo_Sueldo[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo.Text = cuenta_contable_Nomina_Pasivo_Sueldo[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Gasto_Vacaciones.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = cuenta_contable_Nomina_Gasto_Vacaciones[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones.Text = cuenta_contable_Nomina_Gasto_Vacaciones[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = cuenta_contable_Nomina_Pasivo_Decimo_Tercer_Sueldo[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo.Text = cuenta_contable_Nomina_Pasivo_Decimo_Tercer_Sueldo[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = cuenta_contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo.Text = cuenta_contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Pasivo_Fondos_Reserva.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = cuenta_contable_Nomina_Pasivo_Fondos_Reserva[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva.Text = cuenta_contable_Nomina_Pasivo_Fondos_Reserva[0].Nombre;
                    }
                    if (cuenta_contable_Nomina_Pasivo_Vacaciones.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = cuenta_contable_Nomina_Pasivo_Vacaciones[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones.Text = cuenta_contable_Nomina_Pasivo_Vacaciones[0].Nombre;
                    }
                    // The employer-contribution account is the last payroll pair. After it, the
                    // load returns to direct flag and text assignments, which do not depend on any
                    // lookup result.
                    if (cuenta_contable_Nomina_Aporte_Patronal.Count > 0)
                    {
                        txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal.Text = cuenta_contable_Nomina_Aporte_Patronal[0].Codigo;
                        txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal.Text = cuenta_contable_Nomina_Aporte_Patronal[0].Nombre;
                    }
                    // The flags for emitting withholdings and electronic purchase liquidations are
                    // mapped through `SelectIndexSiNo`, like the earlier flags.
                    cboEmitir_Retenciones.SelectedIndex = SelectIndexSiNo(_Parametros.Emitir_Retenciones);
                    cboEmitir_Liquidaciones_Compra_Electronicas.SelectedIndex = SelectIndexSiNo(_Parametros.Emitir_Liquidaciones_Compra_Electronicas);

                    // The tax-support code for agricultural purchases is matched by value, so that
                    // combo must be bound before the load, like the other `SelectedValue` combos.
                    cboSustento_Tributario_Compra_Productos_Agricolas.SelectedValue = _Parametros.Sustento_Tributario_Compra_Productos_Agricolas;
                    // The remaining yes/no settings for cash boxes per emission point, scale
                    // weights, suppliers that are suspended, RIMPE checks and supplier quotas all
                    // use the same index mapping.
                    cboGestionar_Cajas_Punto_Emision.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Cajas_Punto_Emision);
                    cboGestionar_Peso_Bascula.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Peso_Bascula);
                    cboGestionar_Pesos_Bascula_Otras_Empresas.SelectedIndex = SelectIndexSiNo(_Parametros.Gestionar_Pesos_Bascula_Otras_Empresas);
                    // The transformation cost type is selected by its stored text, not by a helper
                    // index.
                    cboTipo_Costo_Transformacion_Productos.Text = _Parametros.Tipo_Costo_Transformacion_Productos;
                    cboPermitir_Tercero_Suspendido_Liquidacion_Compra.SelectedIndex = SelectIndexSiNo(_Parametros.Permitir_Tercero_Suspendido_Liquidacion_Compra);
                    cboValidar_Liquidaciones_Rimpe.SelectedIndex = SelectIndexSiNo(_Parametros.Validar_Liquidaciones_Rimpe);
                    cboCalcular_Cupo_Mensual_Maximo_Compra_Proveedor.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor);
                    cboCalcular_Cupo_Maximo_Compra_Proveedor_Por_Grupo_Tercero.SelectedIndex = SelectIndexSiNo(_Parametros.Calcular_Cupo_Maximo_Compra_Proveedor_Por_Grupo_Tercero);
                    cboContribuyente_Rimpe.SelectedIndex = SelectIndexSiNo(_Parametros.Contribuyente_Rimpe);
                    // The default third-party email is copied as plain text and is the last
                    // assignment; it is reached only if every earlier line succeeded.
                    txtEmail_Predeterminados_Terceros.Text = _Parametros.Email_Predeterminado_Terceros;
                }
            }
            catch (Exception ex)
            {
                // Any exception from either branch ends here and is shown with
                // `Variables.TituloAplicacion` as the caption and an error icon. The exception is
                // not rethrown, so execution continues in the caller with the form partly filled.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
