/*
 * A settings form built on the Maestro base form that edits one Parametro entity holding the
 * system-wide options. The constructor first binds the lookup combo boxes to lists from the
 * Negocio layer and then calls ConsultarParametros. Guardar copies every control back into the
 * shared _Parametros field. Yes/no style combos are stored as their first character, numeric text
 * boxes go through Convert, and lookup combos are stored as their SelectedValue id. The entity is
 * then saved through Negocio.Sistema.Parametros, and Variables.Parametros is reloaded from
 * storage. Any conversion or save error stops the method and is shown in a message box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;


namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroParametro : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// The lookup combos are filled before ConsultarParametros is called. Keep that order when
        /// adding another lookup, so the list already exists when the stored parameters are loaded
        /// onto the form.
        /// </summary>
        public frmMaestroParametro()
        {
            // This must run before any Consultar call, because those calls assign DataSource on
            // designer-created controls that do not exist until InitializeComponent has built
            // them.
            InitializeComponent();

            ConsultarConceptosRetencionFactura();
            ConsultarConceptosRetencionLiquidacion();
            ConsultarConceptosRetencionRegimen_Microempresas();
            Consultar_Motivo_Movimiento_Inventario_Producto_Proceso();
            ConsultarConceptosRetencionComprasNoSujetas();
            ConsultarSustentoTributarioCompraProductosAgricolas();
            ConsultarCajas();

            // This runs last, after every lookup combo has its data source.
            ConsultarParametros();
        }

        /// <summary>
        /// This single instance lives as long as the form. Guardar overwrites only the properties
        /// it assigns, so any property it never touches keeps whatever value the instance already
        /// held when Modificar is called.
        /// </summary>
        Entidades.Parametro _Parametros = new Entidades.Parametro();
        /// <summary>
        /// This is the designer component container, declared here and initialised to null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The method reads the whole form into _Parametros in one pass and only then persists it.
        /// Because the save call comes after every conversion, a single bad field means nothing is
        /// written at all.
        /// </summary>
        private void Guardar()
        {
            // Every conversion below can throw. For example, Substring(0, 1) on an empty combo
            // text throws ArgumentOutOfRangeException, and Convert.ToDecimal on empty or
            // non-numeric text throws FormatException. Control jumps to the catch block before
            // anything is saved.
            try
            {
                // Only the first character of the combo text is stored. A combo showing "Si" is
                // saved as "S" and one showing "No" as "N", and this is the one-letter form that
                // the check on Calcular_Cupo_Mensual_Maximo_Compra_Proveedor compares against.
                _Parametros.Impuesto_Incluido_Precio_Compra = cmbImpuesto_incluido_precio_compra.Text.Substring(0, 1);
                _Parametros.Impuesto_Incluido_Precio_Venta = cmbImpuesto_incluido_precio_venta.Text.Substring(0, 1);
                // Convert.ToDecimal parses the text using the current culture. This means the
                // decimal separator the user must type depends on the machine's regional settings.
                _Parametros.Porcentaje_Impuesto_Producto = Convert.ToDecimal(txtPorcentaje_impuesto_producto.Text);
                _Parametros.Aplicar_Impuesto_Producto = cmbAplicar_impuesto_producto.Text.Substring(0, 1);
                _Parametros.Calcular_Precio_Venta_Automaticamente = cmbCalcular_precio_venta_automaticamente.Text.Substring(0, 1);
                // Integer fields reject fractional text. "2.5" throws FormatException instead of
                // being rounded.
                _Parametros.Minimo_Descuentos = Convert.ToInt32(txtMinimo_descuentos.Text);
                // Some combos are stored as their full text rather than their first letter.
                // Whatever those settings are compared against must use the exact displayed
                // wording.
                _Parametros.Tipo_Descuento_Producto = cmbTipo_descuento_producto.Text;
                _Parametros.Unidad_Medida_Predeterminada = txtUnidad_medida_predeterminada.Text;
                _Parametros.Facturar_Sin_Stock = cmbFacturar_sin_stock.Text.Substring(0, 1);
                _Parametros.Codigo_Bodega_Predeterminada = txtCodigo_bodega_predeterminada.Text;
                // The position of the selected item is stored here, not its text. Reordering this
                // combo's items changes the meaning of values that are already saved, and an empty
                // selection stores -1.
                _Parametros.Tipo_Desplazamiento_Detalle_Factura = cmbTipo_desplazamiento_detalle_factura.SelectedIndex;
                _Parametros.Predeterminar_Cliente_Factura = cmbPredeterminar_cliente_factura.Text.Substring(0, 1);
                _Parametros.Codigo_Cliente_Predeterminado_Factura = txtCodigo_cliente_predeterminado_factura.Text;
                _Parametros.Predeterminar_Vendedor_Factura = cmbPredeterminar_vendedor_factura.Text.Substring(0, 1);
                _Parametros.Codigo_Vendedor_Predeterminado_Factura = txtCodigo_vendedor_predeterminado_factura.Text;
                _Parametros.Predeterminar_Cliente_Nota_Venta = cmbPredeterminar_cliente_nota_venta.Text.Substring(0, 1);
                _Parametros.Codigo_Cliente_Predeterminado_Nota_Venta = txtCodigo_cliente_predeterminado_nota_venta.Text;
                _Parametros.Predeterminar_Vendedor_Nota_Venta = cmbPredeterminar_vendedor_nota_venta.Text.Substring(0, 1);
                _Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta = txtCodigo_vendedor_predeterminado_nota_venta.Text;
                // The Foco settings are also stored by index. Their item order therefore has to
                // stay in step with whatever reads these numbers.
                _Parametros.Foco_Cliente_Factura = cmbFoco_cliente_factura.SelectedIndex;
                _Parametros.Foco_Vendedor_Factura = cmbFoco_vendedor_factura.SelectedIndex;
                _Parametros.Foco_Cliente_Nota_Venta = cmbFoco_cliente_nota_venta.SelectedIndex;
                _Parametros.Foco_Vendedor_Nota_Venta = cmbFoco_vendedor_nota_venta.SelectedIndex;
                _Parametros.Calcular_Descuento_Por_Producto_Venta = cmbCalcular_descuento_por_producto_venta.Text.Substring(0, 1);
                _Parametros.Calcular_Impuesto_Por_Producto_Venta = cmbCalcular_impuesto_por_producto_venta.Text.Substring(0, 1);
                _Parametros.Calcular_Descuento_Por_Producto_Compra = cmbCalcular_descuento_por_producto_compra.Text.Substring(0, 1);
                _Parametros.Calcular_Impuesto_Por_Producto_Compra = cmbCalcular_impuesto_por_producto_compra.Text.Substring(0, 1);
                _Parametros.Numero_Decimales_Costos = Convert.ToInt32(txtNumero_decimales_costos.Text);
                _Parametros.Numero_Decimales_Precios = Convert.ToInt32(txtNumero_decimales_precios.Text);
                _Parametros.Permitir_Fraccion_Bulto_Venta = cmbPermitir_fraccion_bulto_factura.Text.Substring(0, 1);
                _Parametros.Permitir_Fraccion_Unidad_Venta = cmbPermitir_fraccion_unidad_factura.Text.Substring(0, 1);
                _Parametros.Alias_Bulto = txtAlias_bulto.Text;
                _Parametros.Calcular_Costo_Simple = cmbCalcular_costo_simple_venta.Text.Substring(0, 1);
                _Parametros.Mostrar_Ventana_Cambio = cmbMostrar_ventana_cambio.Text.Substring(0, 1);
                _Parametros.Rango_Fechas_Consultas = cmbRango_fechas_consultas.Text;
                _Parametros.Validar_Maximo_Credito_Clientes = cmbValidar_maximo_credito_clientes.Text.Substring(0, 1);
                _Parametros.Costo_Predeterminado_Productos = cmbCosto_predeterminado_productos.Text.Substring(0, 1);
                _Parametros.Validar_Costo_Mayor_Cero_Venta_Servicio = cmbValidar_costo_mayor_cero_venta_servicio.Text.Substring(0, 1);
                _Parametros.Validar_Precio_Mayor_Costo_Venta = cmbValidar_precio_mayor_costo_venta.Text.Substring(0, 1);
                _Parametros.Validar_Costo_Mayor_Cero_Venta = cmbValidar_costo_mayor_cero_venta.Text.Substring(0, 1);
                _Parametros.Mayorizar_Automaticamente_Comprobantes_Contabilidad = cmbMayorizar_automaticamente_comprobantes_contabilidad.Text.Substring(0, 1);
                _Parametros.Calcular_Stock_Simple = cmbCalcular_stock_simple_venta.Text.Substring(0, 1);
                _Parametros.Validar_Porcentaje_Descuento_Producto_Venta = cmbValidar_porcentaje_descuento_producto_venta.Text.Substring(0, 1);
                _Parametros.Porcentaje_Maximo_Descuento_Producto_Venta = Convert.ToDecimal(txtPorcentaje_maximo_descuento_producto_venta.Text);
                _Parametros.Validar_Porcentaje_Descuento_Factura_Venta = cmbValidar_porcentaje_descuento_factura_venta.Text.Substring(0, 1);
                _Parametros.Porcentaje_Maximo_Descuento_Factura_Venta = Convert.ToDecimal(txtPorcentaje_maximo_descuento_factura_venta.Text);
                _Parametros.Tipo_Desplazamiento_Detalle_Comprobante_Diario = cmbtipo_desplazamiento_detalle_comprobante_diario.SelectedIndex;
                _Parametros.Limitar_Filas_Detalle = cmbLimitar_filas_detalle.Text.Substring(0, 1);
                _Parametros.Tamano_Fuente_Reporte = Convert.ToInt32(txtFont_size_reportes.Text.ToString());
                _Parametros.Tipo_Ajuste_Texto_Impresion_Documentos = cmbTipo_ajuste_texto_impresion_documentos.Text;
                _Parametros.Porcentaje_Descuento_Factura = Convert.ToDecimal(txtPorcentaje_descuento_factura.Text);
                _Parametros.Permitir_Duplicados_Detalle_Venta = cmbPermitir_duplicados_detalle_venta.Text.Substring(0, 1);
                _Parametros.Utilizar_Impresion_Simple_Venta = cmbUtilizar_impresion_simple.Text.Substring(0, 1);
                _Parametros.Automatizar_Cuentas_Por_Cobrar = cmbAutomatizar_Cuentas_Por_Cobrar.Text.Substring(0, 1);
                _Parametros.Automatizar_Cuentas_Por_Pagar = cmbAutomatizar_Cuentas_Por_Pagar.Text.Substring(0, 1);
                _Parametros.Automatizar_Libro_Banco = cmbAutomatizar_Libro_Banco.Text.Substring(0, 1);
                _Parametros.Tipo_Calculo_Descuento_Producto = cmbTipo_calculo_descuentos_productos.Text;
                _Parametros.Modo_Redondeo_Peso_Neto_Calculo_Total = cboModo_redondeo_peso_neto_calculo_total.Text;
                _Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total = Convert.ToInt32(txtNumero_decimales_redondeo_peso_neto_calculo_total.Text);
                _Parametros.Modo_Contabilizacion_Lote_Ventas = cboModo_contabilizacion_lote_ventas.Text;
                _Parametros.Modo_Contabilizacion_Ventas = cboModo_contabilizacion_ventas.Text;
                _Parametros.Modo_Consulta_Saldo_Cuenta_Corriente = cboModo_Consulta_Saldo_Cuenta_Corriente.Text;
                _Parametros.Calcular_Cupo_Maximo_Compra_Proveedor = cmbCalcular_cupo_maximo_compra_proveedor.Text.Substring(0, 1);
                _Parametros.Validar_Proveedor_Compra = cboValidar_Proveedor_Liquidacion_Compra.Text.Substring(0, 1);
                _Parametros.Numero_Digitos_Numero_Comprobantes_Electronicos = Convert.ToInt32(txtNumero_Digitos_Numero_Comprobantes_Electronicos.Text);
                _Parametros.Asignar_Numero_Liquidacion_Compra_Automaticamente = cboAsignar_Numero_Liquidacion_Compra_Automaticamente.Text.Substring(0, 1);
                _Parametros.Modo_Contabilizacion_Compras = cboModo_contabilizacion_compras.Text;
                _Parametros.Modo_Contabilizacion_Lote_Compras = cboModo_Contabilizacion_Lote_Compras.Text;
                _Parametros.Asignar_Numero_Liquidacion_Compra_Automaticamente = cboAsignar_Numero_Liquidacion_Compra_Automaticamente.Text.Substring(0, 1);
                _Parametros.Marcas_Predeterminadas_Factura_Exportacion = txtMarcas_Predeterminadas_Factura_Exportacion.Text;
                _Parametros.InformacionAdicional_Predetermiana_Factura_Exportacion = txtInformacionAdicional_Predetermiana_Factura_Exportacion.Text;
                _Parametros.Datos_Adicionales_Detalle_Venta = cboDatos_Adicionales_Detalle_Venta.Text.Substring(0, 1);
                _Parametros.Modo_Calculo_Bulto_Producto = cboModo_Calculo_Bulto_Producto.Text;
                _Parametros.Emitir_Comprobante_Retencion_Nota_Venta = cboEmitir_Comprobante_Retencion_Nota_Venta.Text.Substring(0, 1);
                _Parametros.Permitir_Duplicados_Detalle_Compra = cboPermitir_Duplicados_Detalle_Compra.Text.Substring(0, 1);
                _Parametros.Contabilizar_Compra_Retencion_Unico_Asiento = cboContabilizar_Compra_Retencion_Unico_Asiento.Text.Substring(0, 1);
                _Parametros.Numero_Decimales_Cantidad_Venta_Exportacion = Convert.ToInt32(txtNumero_Decimales_Cantidad_Venta_Exportacion.Text);
                _Parametros.Numero_Decimales_Cantidad_Venta_Locales = Convert.ToInt32(txtNumero_Decimales_Cantidad_Venta_Locales.Text);
                _Parametros.Permitir_Duplicados_Detalle_Comprobante_Diario = cboPermitir_Duplicados_Detalle_Comprobante_Diario.Text.Substring(0, 1);               
                _Parametros.Modo_Metodos_Pago_Comprobantes_Egreso = cboModo_Metodos_Pago_Comprobantes_Egreso.Text;
                // Every single backslash in the path is doubled. For example, C:\ATS\XML is stored
                // as C:\\ATS\\XML.
                _Parametros.Directorio_XML_ATS = txtDirectorio_XML_ATS.Text.Replace("\\", @"\\");
                _Parametros.Modo_Control_Stock = cboModo_Control_Stock.Text;
                _Parametros.Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos = cboReiniciar_Numeracion_Comprobantes_Ingresos_Egresos.Text.Substring(0, 1);
                _Parametros.Permitir_Facturacion_Sin_Valor = cboPermitir_Facturacion_Sin_Valor.Text.Substring(0, 1);
                _Parametros.Gestionar_Fincas_Proveedores = cboGestionar_Fincas_Proveedores.Text.Substring(0, 1);
                _Parametros.Gestionar_Certificaciones_Compras = cboGestionar_Certificaciones_Compras.Text.Substring(0, 1);
                _Parametros.Gestionar_Certificaciones_Proveedores = cboGestionar_Certificaciones_Proveedores.Text.Substring(0, 1);
                _Parametros.Procesar_Codigo_Vendedor_Usuario_Venta = cboProcesar_Codigo_Vendedor_Usuario_Venta.Text.Substring(0, 1);
                _Parametros.Mostrar_Advertencias_Puntos_Emision = cboMostrar_Advertencias_Puntos_Emision.Text.Substring(0, 1);
                _Parametros.Generar_Comprobantes_Diarios_Pasar_Saldos = cboGenerar_Comprobantes_Diarios_Pasar_Saldos.Text.Substring(0, 1);
                _Parametros.Generar_Comprobante_Ingreso_Ventas = cboGenerar_Comprobante_Ingreso_Ventas.Text.Substring(0, 1);
                _Parametros.Aplicar_Formato_Anexo_XML = cboAplicar_Formato_Anexo_XML.Text.Substring(0, 1);
                _Parametros.Imprimir_Documento_Compra_Inventario = cboImprimir_Documento_Compra_Inventario.Text.Substring(0, 1);
                // SelectedValue returns the ValueMember id of the bound item, not the displayed
                // text. If nothing is selected, SelectedValue is null and Convert.ToInt32(null)
                // stores 0.
                _Parametros.Concepto_Retencion_Impuesto_Renta_FacturaId = Convert.ToInt32(cboConcepto_Retencion_Impuesto_Renta_FacturaId.SelectedValue);
                _Parametros.Concepto_Retencion_Impuesto_Renta_LiquidacionId = Convert.ToInt32(cboConcepto_Retencion_Impuesto_Renta_LiquidacionId.SelectedValue);
                _Parametros.Concepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId = Convert.ToInt32(cboConcepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId.SelectedValue);
                _Parametros.Aplicar_Reglas_Negocio_Avanzadas = cboAplicar_Reglas_Negocio_Avanzadas.Text.Substring(0, 1);
                _Parametros.Gestionar_Tipo_Venta = cboGestionar_Tipo_Venta.Text.Substring(0, 1);
                // Through the ValueMember set in
                // Consultar_Motivo_Movimiento_Inventario_Producto_Proceso, this receives the
                // MotivoMovimientoInventarioId of the chosen reason. If that lookup failed to
                // bind, 0 is stored.
                _Parametros.Motivo_Movimiento_Inventario_Producto_Proceso = Convert.ToInt32(cboMotivo_Movimiento_Inventario_Producto_Proceso.SelectedValue);
                _Parametros.Gestionar_Actualizar_Datos_Proveedores = cboGestionar_Actualizar_Datos_Proveedores.Text.Substring(0, 1);
                _Parametros.Asignar_PuntoEmision_Usuario_Compra = cboAsignar_PuntoEmision_Usuario_Compra.Text.Substring(0, 1);
                _Parametros.Validar_Fecha_Compra_Fecha_Actual = cboValidar_Fecha_Compra_Fecha_Actual.Text.Substring(0, 1);
                _Parametros.Validar_Fecha_Venta_Fecha_Actual = cboValidar_Fecha_Venta_Fecha_Actual.Text.Substring(0, 1);
                _Parametros.Permitir_Precio_Unitario_Cero_Producto_Venta = cboPermitir_Precio_Unitario_Cero_Producto_Venta.Text.Substring(0, 1);
                _Parametros.Asignar_PuntoEmision_Usuario_Orden_Produccion = cboAsignar_PuntoEmision_Usuario_Orden_Produccion.Text.Substring(0, 1);
                _Parametros.Validar_Comprobantes_Caja_Consumidor_Final = cboValidar_Comprobantes_Caja_Consumidor_Final.Text.Substring(0, 1);
                _Parametros.Gestionar_Productos_Por_Establecimientos = cboGestionar_Productos_Por_Establecimientos.Text.Substring(0, 1);
                _Parametros.Gestionar_Multiples_Bodegas_Venta = cboGestionar_Multiples_Bodegas_Venta.Text.Substring(0, 1);
                _Parametros.Gestionar_Compra_Orden_Produccion = cboGestionar_Compra_Orden_Produccion.Text.Substring(0, 1);
                _Parametros.Numero_Digitos_Codigo_Producto = Convert.ToInt32(txtNumero_Digitos_Codigo_Producto.Text);
                // The three cash-box defaults all read ids from combos filled by ConsultarCajas.
                // They store 0 when no box is selected.
                _Parametros.Caja_Predeterminada_Compra_Inventario = Convert.ToInt32(cboCaja_Predeterminada_Compra_Inventario.SelectedValue);
                _Parametros.Caja_Predeterminada_Compra_Costo_Gasto = Convert.ToInt32(cboCaja_Predeterminada_Compra_Costo_Gasto.SelectedValue);
                _Parametros.Caja_Predeterminada_Venta = Convert.ToInt32(cboCaja_Predeterminada_Venta.SelectedValue);
                _Parametros.Modo_Estado_Situacion_Inicial = cboModo_Estado_Situacion_Inicial.Text;
                _Parametros.Origen_Costo_Venta_Nota_Credito = cboOrigen_Costo_Venta_Nota_Credito.Text;
                _Parametros.Gestionar_Auditorias_Documentos = cboGestionar_Auditorias_Documentos.Text.Substring(0, 1);
                // The eight Validar_Monto_Maximo flags below are paired with the eight
                // Monto_Maximo amounts that follow them. Each amount is parsed even when its flag
                // is off, so an empty amount box still blocks the save.
                _Parametros.Validar_Monto_Maximo_Efectivo_Factura_Compra = cboValidar_Monto_Maximo_Efectivo_Factura_Compra.Text.Substring(0,1);
                _Parametros.Validar_Monto_Maximo_Diario_Efectivo_Factura_Compra = cboValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra.Text.Substring(0, 1);
                _Parametros.Validar_Monto_Maximo_Liquidacion_Compra = cboValidar_Monto_Maximo_Liquidacion_Compra.Text.Substring(0, 1);
                _Parametros.Validar_Monto_Maximo_Diario_Liquidacion_Compra = cboValidar_Monto_Maximo_Diario_Liquidacion_Compra.Text.Substring(0, 1);
                _Parametros.Validar_Monto_Maximo_Anual_Liquidacion_Compra = cboValidar_Monto_Maximo_Anual_Liquidacion_Compra.Text.Substring(0, 1);
                _Parametros.Validar_Monto_Maximo_Efectivo_Liquidacion_Compra = cboValidar_Monto_Maximo_Efectivo_Liquidacion_Compra.Text.Substring(0, 1);
                _Parametros.Validar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra = cboValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra.Text.Substring(0, 1);
                _Parametros.Validar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra = cboValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra.Text.Substring(0, 1);
                _Parametros.Monto_Maximo_Efectivo_Factura_Compra = Convert.ToDecimal(txtMonto_Maximo_Efectivo_Factura_Compra.Text);
                _Parametros.Monto_Maximo_Diario_Efectivo_Factura_Compra = Convert.ToDecimal(txtMonto_Maximo_Diario_Efectivo_Factura_Compra.Text);
                _Parametros.Monto_Maximo_Liquidacion_Compra = Convert.ToDecimal(txtMonto_Maximo_Liquidacion_Compra.Text);
                _Parametros.Monto_Maximo_Diario_Liquidacion_Compra = Convert.ToDecimal(txtMonto_Maximo_Diario_Liquidacion_Compra.Text);
                _Parametros.Monto_Maximo_Anual_Liquidacion_Compra = Convert.ToDecimal(txtMonto_Maximo_Anual_Liquidacion_Compra.Text);
                _Parametros.Monto_Maximo_Efectivo_Liquidacion_Compra = Convert.ToDecimal(txtMonto_Maximo_Efectivo_Liquidacion_Compra.Text);
                _Parametros.Monto_Maximo_Diario_Efectivo_Liquidacion_Compra = Convert.ToDecimal(txtMonto_Maximo_Diario_Efectivo_Liquidacion_Compra.Text);
                _Parametros.Monto_Maximo_Anual_Efectivo_Liquidacion_Compra = Convert.ToDecimal(txtMonto_Maximo_Anual_Efectivo_Liquidacion_Compra.Text);
                _Parametros.Validar_Numeraciones_Peso_Bascula = cboValidar_Numeraciones_Peso_Bascula.Text.Substring(0,1);
                _Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = cboGestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.Text.Substring(0, 1);
                _Parametros.Emitir_Retenciones = cboEmitir_Retenciones.Text.Substring(0,1);
                _Parametros.Emitir_Liquidaciones_Compra_Electronicas = cboEmitir_Liquidaciones_Compra_Electronicas.Text.Substring(0, 1);
                // The id stored here comes from the list loaded by
                // ConsultarSustentoTributarioCompraProductosAgricolas in the constructor.
                _Parametros.Sustento_Tributario_Compra_Productos_Agricolas = Convert.ToInt32(cboSustento_Tributario_Compra_Productos_Agricolas.SelectedValue);
                _Parametros.Gestionar_Cajas_Punto_Emision = cboGestionar_Cajas_Punto_Emision.Text.Substring(0, 1);
                _Parametros.Gestionar_Peso_Bascula = cboGestionar_Peso_Bascula.Text.Substring(0, 1);
                _Parametros.Gestionar_Pesos_Bascula_Otras_Empresas = cboGestionar_Pesos_Bascula_Otras_Empresas.Text.Substring(0, 1);
                _Parametros.Tipo_Costo_Transformacion_Productos = cboTipo_Costo_Transformacion_Productos.Text;
                _Parametros.Permitir_Tercero_Suspendido_Liquidacion_Compra = cboPermitir_Tercero_Suspendido_Liquidacion_Compra.Text.Substring(0, 1);
                _Parametros.Monto_Maximo_Liquidacion_Compra_Negocio_Popular = Convert.ToDecimal(txtMonto_Maximo_Liquidacion_Compra_Negocio_Popular.Text);
                _Parametros.Monto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular = Convert.ToDecimal(txtMonto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular.Text);
                _Parametros.Monto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular = Convert.ToDecimal(txtMonto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular.Text);
                _Parametros.Contribuyente_Regimen_Micro_Empresas = cboContribuyente_Regimen_Micro_Empresas.Text.Substring(0, 1);
                // This concept id comes from the combo filled by
                // ConsultarConceptosRetencionRegimen_Microempresas. It is stored alongside the
                // Contribuyente_Regimen_Micro_Empresas flag read just before it.
                _Parametros.Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId = Convert.ToInt32(cboConcepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId.SelectedValue);
                _Parametros.Contribuyente_Agente_Retencion_Renta_IVA = cboContribuyente_Agente_Retencion_Renta_IVA.Text.Substring(0, 1);
                _Parametros.Emitir_Guiar_Remision_En_Venta = cboEmitir_Guiar_Remision_En_Venta.Text.Substring(0, 1);
                _Parametros.Validar_Liquidaciones_Rimpe = cboValidar_Liquidaciones_Rimpe.Text.Substring(0, 1);                
                _Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor = cboCalcular_Cupo_Mensual_Maximo_Compra_Proveedor.Text.Substring(0, 1);
                _Parametros.Calcular_Cupo_Maximo_Compra_Proveedor_Por_Grupo_Tercero = cboCalcular_Cupo_Maximo_Compra_Proveedor_Por_Grupo_Tercero.Text.Substring(0, 1);
                _Parametros.Contribuyente_Rimpe = cboContribuyente_Rimpe.Text.Substring(0, 1);
                if (_Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor.ToUpper().Equals("S"))
                {
                }
                // The e-mail text is stored as typed, with no format check.
                _Parametros.Email_Predeterminado_Terceros = txtEmail_Predeterminados_Terceros.Text;
            
                // Persisting happens only after every field above has converted successfully. A
                // failure inside Modificar also lands in the catch block.
                Negocio.Sistema.Parametros.Get().Modificar(_Parametros);
                // The application-wide Variables.Parametros is replaced with a fresh read from
                // storage. Code that reads it afterwards sees the saved state rather than this
                // form's working copy.
                Variables.Parametros = Negocio.Sistema.Parametros.Get().Consultar();
                // The confirmation is shown only after both the save and the reload have completed
                // without throwing.
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception ex)
            {
                // The exception message is shown as is. The form stays open with the user's edits
                // intact, so they can correct the field and save again.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The reason combo is bound to the list from ConsultarTipoEgreso. Guardar later reads the
        /// id back through SelectedValue.
        /// </summary>
        private void Consultar_Motivo_Movimiento_Inventario_Producto_Proceso()
        {
            try
            {
                // DataSource is assigned first and the member names after it. Once set, the names
                // make the combo show each item's Nombre and return its
                // MotivoMovimientoInventarioId as SelectedValue.
                cboMotivo_Movimiento_Inventario_Producto_Proceso.DataSource = Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoEgreso();
                // These strings must match property names on the items returned by
                // ConsultarTipoEgreso. If they do not, the combo cannot show the name or return
                // the id that Guardar stores.
                cboMotivo_Movimiento_Inventario_Producto_Proceso.DisplayMember = "Nombre";
                cboMotivo_Movimiento_Inventario_Producto_Proceso.ValueMember = "MotivoMovimientoInventarioId";
            }
            catch (Exception ex)
            {
                // The error is reported here so that construction can continue with the remaining
                // lookups. The combo stays unbound, and Guardar would then store 0 for this
                // reason.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
