/*
 * Holds one row of configuration values tied to an establishment through EstablecimientoId and the
 * Establecimiento navigation. It is a flat bag of auto-properties with no logic: switches and
 * modes are strings, counts, ids and account references are ints, and rates, limits and factors
 * are decimals. Nothing here validates, defaults or links the values, so an unset string reads
 * null, an unset int or decimal reads 0, and every rule about what a value may be lives in the
 * code that reads it.
 */
namespace Ixmezo.Entidades
{
    public partial class Parametro
    {
        /// <summary>
        /// Key of this settings row; it is separate from EstablecimientoId, so the class itself
        /// does not limit an establishment to a single row.
        /// </summary>
        public int ParametroId { get; set; }
        /// <summary>
        /// Holds the same link as the Establecimiento navigation further down; the class does not
        /// keep them in step, so setting one leaves the other as it was.
        /// </summary>
        public int EstablecimientoId { get; set; }
        /// <summary>
        /// Like every string switch in this class, it accepts any text, including null and empty;
        /// no allowed values are defined here, so readers must compare against whatever the writing
        /// code stores.
        /// </summary>
        public string Impuesto_Incluido_Precio_Compra { get; set; }
        public string Impuesto_Incluido_Precio_Venta { get; set; }
        /// <summary>
        /// A plain decimal with no range check and no scaling; whatever number is stored is handed
        /// back unchanged, and an unset row reads 0.
        /// </summary>
        public decimal Porcentaje_Impuesto_Producto { get; set; }
        public string Aplicar_Impuesto_Producto { get; set; }
        public string Calcular_Precio_Venta_Automaticamente { get; set; }
        /// <summary>
        /// A plain int with no lower or upper bound enforced here; negative values are accepted as
        /// readily as positive ones.
        /// </summary>
        public int Minimo_Descuentos { get; set; }
        public string Tipo_Descuento_Producto { get; set; }
        public string Unidad_Medida_Predeterminada { get; set; }
        public string Facturar_Sin_Stock { get; set; }
        public string Codigo_Bodega_Predeterminada { get; set; }
        public int Tipo_Desplazamiento_Detalle_Factura { get; set; }
        public string Predeterminar_Cliente_Factura { get; set; }
        public string Codigo_Cliente_Predeterminado_Factura { get; set; }
        public string Predeterminar_Vendedor_Factura { get; set; }
        public string Codigo_Vendedor_Predeterminado_Factura { get; set; }
        public int Foco_Cliente_Factura { get; set; }
        public int Foco_Vendedor_Factura { get; set; }
        public int Foco_Cliente_Nota_Venta { get; set; }
        public int Foco_Vendedor_Nota_Venta { get; set; }
        public string Calcular_Descuento_Por_Producto_Venta { get; set; }
        public string Calcular_Impuesto_Por_Producto_Venta { get; set; }
        public string Calcular_Descuento_Por_Producto_Compra { get; set; }
        public string Calcular_Impuesto_Por_Producto_Compra { get; set; }
        /// <summary>
        /// Numero_Decimales_Costos and Numero_Decimales_Precios are plain ints; any caller that
        /// passes them to decimal rounding such as Math.Round must keep them between 0 and 28,
        /// since that call throws outside that range.
        /// </summary>
        public int Numero_Decimales_Costos { get; set; }
        public int Numero_Decimales_Precios { get; set; }
        public string Permitir_Fraccion_Bulto_Venta { get; set; }
        public string Alias_Bulto { get; set; }
        public string Calcular_Costo_Simple { get; set; }
        public string Mostrar_Ventana_Cambio { get; set; }
        public string Rango_Fechas_Consultas { get; set; }
        public string Validar_Maximo_Credito_Clientes { get; set; }
        public string Costo_Predeterminado_Productos { get; set; }
        public string Validar_Costo_Mayor_Cero_Venta_Servicio { get; set; }
        public string Validar_Precio_Mayor_Costo_Venta { get; set; }
        public string Validar_Costo_Mayor_Cero_Venta { get; set; }
        public string Mayorizar_Automaticamente_Comprobantes_Contabilidad { get; set; }
        /// <summary>
        /// Calcular_Stock_Simple and the other stock switches near it are independent strings;
        /// setting one does not change Modo_Control_Stock or any related value.
        /// </summary>
        public string Calcular_Stock_Simple { get; set; }
        public string Validar_Porcentaje_Descuento_Producto_Venta { get; set; }
        /// <summary>
        /// Each Porcentaje_Maximo value sits beside a Validar string of the same theme, but the two
        /// are separate properties: storing a limit does not turn its switch on, and switching on a
        /// check leaves the limit at 0 if it was never set.
        /// </summary>
        public decimal Porcentaje_Maximo_Descuento_Producto_Venta { get; set; }
        public string Validar_Porcentaje_Descuento_Factura_Venta { get; set; }
        public decimal Porcentaje_Maximo_Descuento_Factura_Venta { get; set; }
        public string Permitir_Fraccion_Unidad_Venta { get; set; }
        public int Tipo_Desplazamiento_Detalle_Comprobante_Diario { get; set; }
        public string Predeterminar_Cliente_Nota_Venta { get; set; }
        public string Codigo_Cliente_Predeterminado_Nota_Venta { get; set; }
        public string Predeterminar_Vendedor_Nota_Venta { get; set; }
        public string Codigo_Vendedor_Predeterminado_Nota_Venta { get; set; }
        public string Tipo_Calculo_Descuento_Producto { get; set; }
        public int Tamano_Fuente_Reporte { get; set; }
        public string Tipo_Ajuste_Texto_Impresion_Documentos { get; set; }
        public string Limitar_Filas_Detalle { get; set; }
        public decimal Porcentaje_Descuento_Factura { get; set; }
        public string Permitir_Duplicados_Detalle_Venta { get; set; }
        public string Utilizar_Impresion_Simple_Venta { get; set; }
        public string Automatizar_Cuentas_Por_Cobrar { get; set; }
        public string Automatizar_Cuentas_Por_Pagar { get; set; }
        public string Automatizar_Libro_Banco { get; set; }
        public string Modo_Contabilizacion_Lote_Ventas { get; set; }
        public string Modo_Contabilizacion_Ventas { get; set; }
        public string Modo_Consulta_Saldo_Cuenta_Corriente { get; set; }
        public string Modo_Redondeo_Peso_Neto_Calculo_Total { get; set; }
        public int Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total { get; set; }
        /// <summary>
        /// Account references are stored as non-nullable ints, so a missing account cannot be null;
        /// an unset field reads 0 and any reader must decide itself what 0 means.
        /// </summary>
        public int Cuenta_Contable_Cuenta_Pagar_Predeterminada { get; set; }
        public int Cuenta_Contable_Cuenta_Cobrar_Predeterminada { get; set; }
        public int Cuenta_Contable_Producto_Predeterminada { get; set; }
        public string Calcular_Cupo_Maximo_Compra_Proveedor { get; set; }
        public string Validar_Proveedor_Compra { get; set; }
        /// <summary>
        /// Numero_Digitos_Numero_Comprobantes_Electronicos is a bare count with no bound here; code
        /// that pads numbers to this width gets no padding from the default 0.
        /// </summary>
        public int Numero_Digitos_Numero_Comprobantes_Electronicos { get; set; }
        public string Modo_Contabilizacion_Lote_Compras { get; set; }
        public string Modo_Contabilizacion_Compras { get; set; }
        public string Asignar_Numero_Liquidacion_Compra_Automaticamente { get; set; }
        public string Marcas_Predeterminadas_Factura_Exportacion { get; set; }
        public string InformacionAdicional_Predetermiana_Factura_Exportacion { get; set; }
        public string Datos_Adicionales_Detalle_Venta { get; set; }
        public string Modo_Calculo_Bulto_Producto { get; set; }
        public string Emitir_Comprobante_Retencion_Nota_Venta { get; set; }
        public string Permitir_Duplicados_Detalle_Compra { get; set; }
        public string Contabilizar_Compra_Retencion_Unico_Asiento { get; set; }
        public int Numero_Decimales_Cantidad_Venta_Exportacion { get; set; }
        public int Numero_Decimales_Cantidad_Venta_Locales { get; set; }
        public int Numero_Decimales_Cantidad_Precio_Codigo_Producto { get; set; }
        public string Permitir_Duplicados_Detalle_Comprobante_Diario { get; set; }
        public string Modo_Metodos_Pago_Comprobantes_Egreso { get; set; }
        /// <summary>
        /// Holds a directory path as plain text; the class does not check that it exists, is
        /// writable or is even non-empty.
        /// </summary>
        public string Directorio_XML_ATS { get; set; }
        public string Modo_Control_Stock { get; set; }
        public string Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos { get; set; }
        public string Permitir_Facturacion_Sin_Valor { get; set; }
        public string Gestionar_Fincas_Proveedores { get; set; }
        public string Gestionar_Certificaciones_Proveedores { get; set; }
        public string Gestionar_Certificaciones_Compras { get; set; }
        public string Procesar_Codigo_Vendedor_Usuario_Venta { get; set; }
        public string Mostrar_Advertencias_Puntos_Emision { get; set; }
        public string Generar_Comprobantes_Diarios_Pasar_Saldos { get; set; }
        public string Generar_Comprobante_Ingreso_Ventas { get; set; }
        public string Aplicar_Formato_Anexo_XML { get; set; }
        public string Imprimir_Documento_Compra_Inventario { get; set; }
        public string Validar_Fecha_Cierre_Caja { get; set; }
        /// <summary>
        /// Properties ending in Id, such as this one, are plain ints rather than navigations, so
        /// the referenced record is not loaded through this class and only its id is stored.
        /// </summary>
        public int Concepto_Retencion_Impuesto_Renta_FacturaId { get; set; }
        public int Concepto_Retencion_Impuesto_Renta_LiquidacionId { get; set; }
        public string Aplicar_Reglas_Negocio_Avanzadas { get; set; }
        public string Gestionar_Tipo_Venta { get; set; }
        public string Gestionar_ICE_Compras { get; set; }
        /// <summary>
        /// Tercero_Producto_Proceso and the bascula fields below hold ids as ints without the Id
        /// suffix; they behave the same as the suffixed ones and read 0 when unset.
        /// </summary>
        public int Tercero_Producto_Proceso { get; set; }
        public int Motivo_Movimiento_Inventario_Producto_Proceso { get; set; }
        public int Tercero_Peso_Bascula { get; set; }
        public int Transportista_Peso_Bascula { get; set; }
        public int Producto_Peso_Bascula { get; set; }
        public string Gestionar_Actualizar_Datos_Proveedores { get; set; }
        public string Asignar_PuntoEmision_Usuario_Compra { get; set; }
        public string Asignar_PuntoEmision_Usuario_Liquidacion_Compra { get; set; }
        public string Validar_Fecha_Compra_Fecha_Actual { get; set; }
        public string Validar_Fecha_Venta_Fecha_Actual { get; set; }

        /// <summary>
        /// The only navigation property in the class, placed among the plain values; it is virtual,
        /// so a derived class can override it, and it is kept apart from EstablecimientoId.
        /// </summary>
        public virtual Establecimiento Establecimiento { get; set; }
        public string Permitir_Precio_Unitario_Cero_Producto_Venta { get; set; }
        public string Gestionar_Pesos_Bascula_Otras_Empresas { get; set; }
        public string Validar_Comprobantes_Caja_Consumidor_Final { get; set; }
        public int Cuenta_Contable_IVA_Compras { get; set; }
        public int Cuenta_Contable_IVA_Ventas { get; set; }
        public int Cuenta_Contable_Grupo_Inventario { get; set; }
        public int Cuenta_Contable_Grupo_Cuentas_Cobrar { get; set; }
        public int Cuenta_Contable_Grupo_Cuentas_Pagar { get; set; }
        public int Cuenta_Contable_Grupo_Ventas { get; set; }
        public int Cuenta_Contable_Grupo_Costo_Ventas { get; set; }
        public int Cuenta_Contable_Grupo_Retenciones { get; set; }
        public string Asignar_PuntoEmision_Usuario_Orden_Produccion { get; set; }
        public string Gestionar_Productos_Por_Establecimientos { get; set; }
        public string Gestionar_Multiples_Bodegas_Venta { get; set; }
        public string Gestionar_Compra_Orden_Produccion { get; set; }
        public int Numero_Digitos_Codigo_Producto { get; set; }
        public int Caja_Predeterminada_Compra_Inventario { get; set; }
        public int Caja_Predeterminada_Compra_Costo_Gasto { get; set; }
        public int Caja_Predeterminada_Venta { get; set; }
        public string Establecer_Bodega_Lista_Venta_Productos_Por_Establecimiento { get; set; }
        public int Bodega_Lista_Venta_Productos_Por_Establecimiento { get; set; }
        public string Modo_Estado_Situacion_Inicial { get; set; }
        public string Origen_Costo_Venta_Nota_Credito { get; set; }
        public string Gestionar_Auditorias_Documentos { get; set; }
        public string Validar_Monto_Maximo_Diario_Efectivo_Factura_Compra { get; set; }
        public string Validar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra { get; set; }
        public string Validar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra { get; set; }
        /// <summary>
        /// The daily, annual and overall amount limits are independent decimals; nothing here
        /// checks that a daily limit stays below an annual one, so values such as 500 daily and 100
        /// annual are accepted as stored.
        /// </summary>
        public decimal Monto_Maximo_Diario_Efectivo_Liquidacion_Compra { get; set; }
        public decimal Monto_Maximo_Diario_Efectivo_Factura_Compra { get; set; }
        public decimal Monto_Maximo_Anual_Efectivo_Liquidacion_Compra { get; set; }
        public string Validar_Numeraciones_Peso_Bascula { get; set; }
        public string Gestionar_Farming_Program { get; set; }
        public int Motivo_Inventario_Entrega_Premio_Farming_Program { get; set; }
        public int Concepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId { get; set; }
        public string Gestionar_Peso_Bascula { get; set; }
        public string Emitir_Retenciones { get; set; }
        /// <summary>
        /// Each default emission-point id is stored per document kind, so invoices, credit notes,
        /// debit notes and liquidations can each point to a different emission point or all to the
        /// same one.
        /// </summary>
        public int Punto_Emision_Predeterminado_Venta_FacturaId { get; set; }
        public int Punto_Emision_Predeterminado_Venta_Nota_CreditoId { get; set; }
        public int Punto_Emision_Predeterminado_Venta_Nota_DebitoId { get; set; }
        public int Punto_Emision_Predeterminado_Compra_LiquidacionId { get; set; }
        public string Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra { get; set; }
        public string Gestionar_Trazabilidad_Orden_Produccion { get; set; }
        public string Emitir_Guiar_Remision_En_Venta { get; set; }
        public int Punto_Emision_Predeterminado_Remisiones_guiaId { get; set; }
        public string Emitir_Liquidaciones_Compra_Electronicas { get; set; }
        public string Tipo_Costo_Transformacion_Productos { get; set; }
        public int Cuenta_Contable_Cotos_Venta_Predetarminada { get; set; }
        public string Contribuyente_Regimen_Micro_Empresas { get; set; }
        public string Contribuyente_Agente_Retencion_Renta_IVA { get; set; }
        public string Contribuyente_Rimpe { get; set; }
        public string Contribuyente_Rimpe_Negocio_Popular { get; set; }
        public int Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId { get; set; }
        public int Concepto_Retencion_Impuesto_Renta_RimpeId { get; set; }
        public int Concepto_Retencion_Impuesto_Renta_Rimpe_Negocio_PopularId { get; set; }
        public int Sustento_Tributario_Compra_Productos_Agricolas { get; set; }
        public int Cuenta_Contable_Anticipo_Empleado { get; set; }
        /// <summary>
        /// Numero_Dias_Mes_Calculo_Rol_Nomina is an int with no minimum; any division by it,
        /// whether int or decimal, throws DivideByZeroException while it holds the default 0.
        /// </summary>
        public int Numero_Dias_Mes_Calculo_Rol_Nomina { get; set; }
        /// <summary>
        /// The nomina rates and Costo_Hora_Calculo_Rol_Nomina are plain decimals stored as given,
        /// with no check on sign or size.
        /// </summary>
        public decimal Porcentaje_Incremento_Horas_Suplementarias_Nomina { get; set; }
        public decimal Porcentaje_Incremento_Horas_Extraordinarias_Nomina { get; set; }
        public decimal Costo_Hora_Calculo_Rol_Nomina { get; set; }
        public string Gestionar_Cajas_Punto_Emision { get; set; }
        public string Gestionar_Stock_Reservado_Pedidos { get; set; }
        public string Gestionar_Actividades_Orden_Produccion { get; set; }
        /// <summary>
        /// Personal and patronal contribution rates and the reserve-fund rate are separate
        /// decimals; the class does not tie them together or require them to add up to anything.
        /// </summary>
        public decimal Porcentaje_Aportacion_Personal_IESS { get; set; }
        public decimal Porcentaje_Aportacion_Patronal_IESS { get; set; }
        public decimal Porcentaje_Fondo_Reserva { get; set; }
        public string Notificar_Cheques_Pendientes_Clientes { get; set; }
        public string Gestionar_Ordenes_Produccion { get; set; }
        /// <summary>
        /// Each nomina account is its own int, so gasto and pasivo pairs for the same concept can
        /// point to different accounts or to the same one; none is checked against the others.
        /// </summary>
        public int Cuenta_Contable_Nomina_Gasto_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Bonificaciones { get; set; }
        public int Cuenta_Contable_Nomina_Horas_Extras { get; set; }
        public int Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Gasto_Fondos_Reserva { get; set; }
        public int Cuenta_Contable_Nomina_Anticipo_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Aporte_Personal { get; set; }
        public int Cuenta_Contable_Nomina_Retenciones { get; set; }
        public int Cuenta_Contable_Nomina_Prestamos_Quirografarios { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Gasto_Vacaciones { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva { get; set; }
        public int Cuenta_Contable_Nomina_Pasivo_Vacaciones { get; set; }
        public int Cuenta_Contable_Nomina_Aporte_Patronal { get; set; }
        public string Mostrar_Opciones_Recientes_Menu_Principal { get; set; }
        public string Gestionar_Autorizacion_Permisos { get; set; }
        public string Validar_Monto_Maximo_Efectivo_Liquidacion_Compra { get; set; }
        public decimal Monto_Maximo_Efectivo_Liquidacion_Compra { get; set; }
        public string Validar_Monto_Maximo_Efectivo_Factura_Compra { get; set; }
        public decimal Monto_Maximo_Efectivo_Factura_Compra { get; set; }
        public string Calcular_Asistencia_Nomina { get; set; }
        public string Emitir_Retencion_Liquidaciones_Compra { get; set; }
        public string Emitir_Retencion_Facturas_Compra { get; set; }
        public string Bloquear_PrecioUnitario_Compra { get; set; }
        public string Gestionar_Grupos_Terceros_Compra { get; set; }
        public string Gestionar_Referencia_Detalle_Libro_Diario { get; set; }
        public string Calcular_Cupo_Mensual_Maximo_Compra_Proveedor { get; set; }
        public string Calcular_Cupo_Maximo_Compra_Proveedor_Fechas { get; set; }
        public string Gestionar_Planeacion_Ordenes_Produccion { get; set; }
        public string Gestionar_Datos_Entrega_Pedido { get; set; }
        public string Gestionar_RegimenIVA_Compras { get; set; }
        public string Validar_Liquidaciones_Rimpe { get; set; }
        public string Orden_Lineas_Productos { get; set; }
        public string Orden_Clases_Productos { get; set; }
        public string Validar_Monto_Maximo_Anual_Liquidacion_Compra { get; set; }
        /// <summary>
        /// The general liquidation limits here and the Negocio_Popular limits below are separate
        /// decimals; changing one set leaves the other unchanged, and each reads 0 until written.
        /// </summary>
        public decimal Monto_Maximo_Anual_Liquidacion_Compra { get; set; }
        public string Validar_Monto_Maximo_Diario_Liquidacion_Compra { get; set; }
        public decimal Monto_Maximo_Diario_Liquidacion_Compra { get; set; }
        public string Validar_Monto_Maximo_Liquidacion_Compra { get; set; }
        public decimal Monto_Maximo_Liquidacion_Compra { get; set; }
        public string Permitir_Tercero_Suspendido_Liquidacion_Compra { get; set; }
        public decimal Monto_Maximo_Liquidacion_Compra_Negocio_Popular { get; set; }
        public decimal Monto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular { get; set; }
        public decimal Monto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular { get; set; }
        public string Gestionar_Centros_Costos { get; set; }
        public string Gestionar_Grupo_Producto_Formula_Produccion { get; set; }
        /// <summary>
        /// Grupo_Producto_Macro_Nutrientes and Grupo_Producto_Micro_Nutrientes are plain ints, and
        /// nothing stops them holding the same value.
        /// </summary>
        public int Grupo_Producto_Macro_Nutrientes { get; set; }
        public int Grupo_Producto_Micro_Nutrientes { get; set; }
        public int Motivo_Movimiento_Inventario_Produccion_Activo_BiologicoId { get; set; }
        public int Cuenta_Contable_Compra_Costo_Despacho { get; set; }
        public string Gestionar_Manualmente_Monto_Recargo_Compra { get; set; }
        public string Gestionar_Formatos_Documentos_Establecimiento { get; set; }
        public string Gestionar_Recargo_Grupos_Terceros_Compra { get; set; }
        public string Gestionar_Grupos_Terceros_Compra_Opcional { get; set; }
        public string Validar_Tercero_RFA_Compra { get; set; }
        public string Calcular_Cupo_Maximo_Compra_Proveedor_Por_Grupo_Tercero { get; set; }
        public string Validar_Automaticamente_Identificacion_Liquidacion_Compra { get; set; }
        public string Tipo_Validacion_Identificacion_Liquidacion_Compra { get; set; }
        public string Gesionar_Codigos_Adicionales_Producto { get; set; }
        /// <summary>
        /// Stored as plain text; the class does not check its format, so any string, or null, is
        /// kept as given.
        /// </summary>
        public string Email_Predeterminado_Terceros { get; set; }
        public string Consultar_Comprobantes_Punto_Emision_Usuario { get; set; }
        public string Restringir_Transacciones_Comprobantes_Eletronicos { get; set; }
        /// <summary>
        /// A plain int with no unit or bound fixed here; code reading it must agree on the unit
        /// with the code that writes it.
        /// </summary>
        public int Tiempo_Limite_Comprobantes_No_Autorizados { get; set; }
        public string Gestionar_Recetarios_Productos { get; set; }
        public string Datos_Adicionales_Detalle_Remision { get; set; }
        public string Gestionar_Fecha_Caducidad_Productos { get; set; }
        public string Permitir_Saldos_Iniciales_Negativos_Inventario { get; set; }
        public string Aprobacion_Automatica_Comprobantes_Electronicos { get; set; }
        public string Calcular_Multa_Coactiva { get; set; }
        public string Impresion_Ticket_Adicional_Compra_Productos { get; set; }
        /// <summary>
        /// A decimal factor stored as given; any division by it throws DivideByZeroException while
        /// it holds the default 0, and the class does not check its sign.
        /// </summary>
        public decimal Factor_Conversion_Kilos_Quintales { get; set; }
        /// <summary>
        /// Holds an emission-point id as a plain int without the Id suffix; it reads 0 when unset,
        /// the same as the other emission-point ids.
        /// </summary>
        public int Punto_Emision_Compras_No_Deducibles { get; set; }
    }
}
