/*
 * Reads, creates and updates Parametro records keyed by an establishment id by calling MySQL
 * stored procedures through the generic Servicios<Parametro> helper. Callers reach one shared
 * Parametros object through Get. The class has no fields, so calls share no state through it, and
 * each method builds a fresh helper for its own call. Consultar sends only the id to
 * spParametrosConsultar, Agregar sends the id with a new Parametro to spParametrosAgregar, and
 * Modificar sends the id plus 186 setting values to spParametrosModificar. Any exception raised
 * along the way reaches the caller as a BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System.Data.Sql;
using System.Data.SqlClient;
using Ixmezo.Datos;

namespace Ixmezo.Datos.Async.Sistema
{
  /// <summary>
  /// A settings data-access object with no instance fields. Its methods depend only on their
  /// arguments and on what Servicios&lt;Parametro&gt; does with them, so the one shared instance
  /// can serve any establishment id without anything being reset between calls.
  /// </summary>
  public class Parametros
    {
    /// <summary>
    /// The private constructor stops code outside the class from writing new Parametros(). The
    /// object callers use comes from Singleton&lt;Parametros&gt;.Instancia, so that generic holder,
    /// not this class, decides how and when it is made.
    /// </summary>
    private Parametros()
    {    }

    /// <summary>
    /// This is the entry point for callers. It returns whatever
    /// Singleton&lt;Parametros&gt;.Instancia holds, so repeated calls go through the same holder
    /// instead of constructing a new data-access object each time.
    /// </summary>
    public static Parametros Get()
    {
        // Get adds no locking or null check of its own; it passes on whatever Instancia yields.
        return Singleton<Parametros>.Instancia;
    }

    /// <summary>
    /// Fetches the settings rows for one establishment. The id is wrapped as the only procedure
    /// argument, and the rows come back as Parametro objects in the list that Select builds. How
    /// many rows an id yields, and what an unknown id gives, depends on the procedure and on
    /// Servicios, not on this method.
    /// </summary>
    public List<Parametro> Consultar(int _EstablecimientoId)
    {
        // The try covers helper construction, parameter creation and the call itself. A failure at
        // any of these steps therefore reaches the caller as the same exception type.
        try
        {
            // A new helper is made for each call, so nothing from an earlier Consultar, Agregar or
            // Modificar is reused.
            Servicios<Parametro> Lista = new Servicios<Parametro>();
            // The name matches the one used in Agregar and by p1 in Modificar, so all three
            // procedures receive the id under the same name. For example, an id of 3 is sent as
            // the value 3.
            MySqlParameter p1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
            // Select runs the named stored procedure with p1 and returns a List<Parametro>. That
            // list is handed back as is, with no filtering or checks here.
            return Lista.Select("spParametrosConsultar", p1);
        }
        catch (Exception ex)
        {
            // Only ex.Message is passed on, so the new BaseDatosException does not receive the
            // original exception object. Its type, for example MySqlException versus
            // NullReferenceException, and its stack trace are not handed to the caller through
            // this constructor call.
            throw new BaseDatosException(ex.Message);
        }

    }

    /// <summary>
    /// Creates a settings row for one establishment and returns the int that Insert produces. The
    /// entity handed over is a freshly constructed Parametro, so whatever Insert takes from it
    /// holds the values a new Parametro starts with. The only value the caller supplies is the
    /// establishment id in p1.
    /// </summary>
    public int Agregar(int _EstablecimientoId)
    {
        try
        {
            // The helper is typed to Parametro, which ties Insert to that entity type. It goes out
            // of scope when the method returns.
            Servicios<Parametro> Lista = new Servicios<Parametro>();
            // The parameter has the same name and value shape as in Consultar, so both procedures
            // get an identical id argument.
            MySqlParameter p1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
            // Insert's int is returned unchanged. Its meaning is set by Servicios and the
            // procedure, not here.
            return Lista.Insert("spParametrosAgregar", new Parametro(), p1);
        }
        catch (Exception ex)
        {
            // This uses the same wrapping as Consultar: the message survives but the original
            // exception object does not. Callers of Agregar and Consultar therefore catch the same
            // BaseDatosException type whatever went wrong.
            throw new BaseDatosException(ex.Message);
        }

    }

    /// <summary>
    /// Writes every setting of one Parametro back through spParametrosModificar. It reads
    /// EstablecimientoId and 186 more properties from the argument, builds one MySqlParameter for
    /// each, and passes all 187 with the entity to Update. Passing null makes the first property
    /// read throw a NullReferenceException inside the try, which then leaves as a
    /// BaseDatosException. Nothing is returned, so success is shown only by the absence of an
    /// exception.
    /// </summary>
    public void Modificar(Parametro _Parametro)
    {
        try
        { 
            // As in the other methods, a new helper serves just this one update.
            Servicios<Parametro> Lista = new Servicios<Parametro>();
            // p1 says which establishment's settings are written, and it is the first value in the
            // Update list.
            MySqlParameter p1 = new MySqlParameter("_EstablecimientoId", _Parametro.EstablecimientoId);
            // The values are sent by position, not by name, so their order in the Update call
            // has to follow the order in which the stored procedure declares its arguments.
            MySqlParameter p2 = new MySqlParameter("_Impuesto_Incluido_Precio_Compra", _Parametro.Impuesto_Incluido_Precio_Compra);
            // Most lines below copy one property into a parameter named after it with an
            // underscore prefix. Each value is taken as the property holds it, so the property's
            // type decides the MySQL type that MySqlParameter infers for it.
            MySqlParameter p3 = new MySqlParameter("_Impuesto_Incluido_Precio_Venta", _Parametro.Impuesto_Incluido_Precio_Venta);
            MySqlParameter p4 = new MySqlParameter("_Porcentaje_Impuesto_Producto", _Parametro.Porcentaje_Impuesto_Producto);
            MySqlParameter p5 = new MySqlParameter("_Aplicar_Impuesto_Producto", _Parametro.Aplicar_Impuesto_Producto);
            MySqlParameter p6 = new MySqlParameter("_Calcular_Precio_Venta_Automaticamente", _Parametro.Calcular_Precio_Venta_Automaticamente);
            MySqlParameter p7 = new MySqlParameter("_Minimo_Descuentos", _Parametro.Minimo_Descuentos);
            MySqlParameter p8 = new MySqlParameter("_Tipo_Descuento_Producto", _Parametro.Tipo_Descuento_Producto);
            MySqlParameter p9 = new MySqlParameter("_Unidad_Medida_Predeterminada", _Parametro.Unidad_Medida_Predeterminada);
            MySqlParameter p10 = new MySqlParameter("_Facturar_Sin_Stock", _Parametro.Facturar_Sin_Stock);
            MySqlParameter p11 = new MySqlParameter("_Codigo_Bodega_Predeterminada", _Parametro.Codigo_Bodega_Predeterminada);
            MySqlParameter p12 = new MySqlParameter("_Tipo_Desplazamiento_Detalle_Factura", _Parametro.Tipo_Desplazamiento_Detalle_Factura);
            MySqlParameter p13 = new MySqlParameter("_Predeterminar_Cliente_Factura", _Parametro.Predeterminar_Cliente_Factura);
            MySqlParameter p14 = new MySqlParameter("_Codigo_Cliente_Predeterminado_Factura", _Parametro.Codigo_Cliente_Predeterminado_Factura);
            MySqlParameter p15 = new MySqlParameter("_Predeterminar_Vendedor_Factura", _Parametro.Predeterminar_Vendedor_Factura);
            MySqlParameter p16 = new MySqlParameter("_Codigo_Vendedor_Predeterminado_Factura", _Parametro.Codigo_Vendedor_Predeterminado_Factura);
            MySqlParameter p17 = new MySqlParameter("_Predeterminar_Cliente_Nota_Venta", _Parametro.Predeterminar_Cliente_Nota_Venta);
            MySqlParameter p18 = new MySqlParameter("_Codigo_Cliente_Predeterminado_Nota_Venta", _Parametro.Codigo_Cliente_Predeterminado_Nota_Venta);
            MySqlParameter p19 = new MySqlParameter("_Predeterminar_Vendedor_Nota_Venta", _Parametro.Predeterminar_Vendedor_Nota_Venta);
            MySqlParameter p20 = new MySqlParameter("_Codigo_Vendedor_Predeterminado_Nota_Venta", _Parametro.Codigo_Vendedor_Predeterminado_Nota_Venta);
            MySqlParameter p21 = new MySqlParameter("_Foco_Cliente_Factura", _Parametro.Foco_Cliente_Factura);
            MySqlParameter p22 = new MySqlParameter("_Foco_Vendedor_Factura", _Parametro.Foco_Vendedor_Factura);
            MySqlParameter p23 = new MySqlParameter("_Foco_Cliente_Nota_Venta", _Parametro.Foco_Cliente_Nota_Venta);
            MySqlParameter p24 = new MySqlParameter("_Foco_Vendedor_Nota_Venta", _Parametro.Foco_Vendedor_Nota_Venta);
            MySqlParameter p25 = new MySqlParameter("_Calcular_Descuento_Por_Producto_Venta", _Parametro.Calcular_Descuento_Por_Producto_Venta);
            MySqlParameter p26 = new MySqlParameter("_Calcular_Impuesto_Por_Producto_Venta", _Parametro.Calcular_Impuesto_Por_Producto_Venta);
            MySqlParameter p27 = new MySqlParameter("_Calcular_Descuento_Por_Producto_Compra", _Parametro.Calcular_Descuento_Por_Producto_Compra);
            MySqlParameter p28 = new MySqlParameter("_Calcular_Impuesto_Por_Producto_Compra", _Parametro.Calcular_Impuesto_Por_Producto_Compra);
            // No range or null check happens in this method. For example, a decimals count of zero
            // or a negative percentage is sent to the procedure exactly as the property holds it.
            MySqlParameter p29 = new MySqlParameter("_Numero_Decimales_Costos", _Parametro.Numero_Decimales_Costos);
            MySqlParameter p30 = new MySqlParameter("_Numero_Decimales_Precios", _Parametro.Numero_Decimales_Precios);
            MySqlParameter p31 = new MySqlParameter("_Permitir_Fraccion_Bulto_Venta", _Parametro.Permitir_Fraccion_Bulto_Venta);
            MySqlParameter p32 = new MySqlParameter("_Alias_Bulto", _Parametro.Alias_Bulto);
            // p33 here and p42 below have names ending in Venta or venta, while the properties
            // they read are Calcular_Costo_Simple and Calcular_Stock_Simple. When tracing where a
            // value comes from, search by the property name, not the parameter name.
            MySqlParameter p33 = new MySqlParameter("_Calcular_Costo_Simple_Venta", _Parametro.Calcular_Costo_Simple);
            MySqlParameter p34 = new MySqlParameter("_Mostrar_Ventana_Cambio", _Parametro.Mostrar_Ventana_Cambio);
            MySqlParameter p35 = new MySqlParameter("_Rango_Fechas_Consultas", _Parametro.Rango_Fechas_Consultas);
            MySqlParameter p36 = new MySqlParameter("_Validar_Maximo_Credito_Clientes", _Parametro.Validar_Maximo_Credito_Clientes);
            MySqlParameter p37 = new MySqlParameter("_Costo_Predeterminado_Productos", _Parametro.Costo_Predeterminado_Productos);
            MySqlParameter p38 = new MySqlParameter("_Validar_Costo_Mayor_Cero_Venta_Servicio", _Parametro.Validar_Costo_Mayor_Cero_Venta_Servicio);
            MySqlParameter p39 = new MySqlParameter("_Validar_Precio_Mayor_Costo_Venta", _Parametro.Validar_Precio_Mayor_Costo_Venta);
            MySqlParameter p40 = new MySqlParameter("_Validar_Costo_Mayor_Cero_Venta", _Parametro.Validar_Costo_Mayor_Cero_Venta);
            MySqlParameter p41 = new MySqlParameter("_Mayorizar_Automaticamente_Comprobantes_Contabilidad", _Parametro.Mayorizar_Automaticamente_Comprobantes_Contabilidad);
            MySqlParameter p42 = new MySqlParameter("_Calcular_Stock_Simple_venta", _Parametro.Calcular_Stock_Simple);
            MySqlParameter p43 = new MySqlParameter("_Validar_Porcentaje_Descuento_Producto_Venta", _Parametro.Validar_Porcentaje_Descuento_Producto_Venta);
            MySqlParameter p44 = new MySqlParameter("_Porcentaje_Maximo_Descuento_Producto_Venta", _Parametro.Porcentaje_Maximo_Descuento_Producto_Venta);
            MySqlParameter p45 = new MySqlParameter("_Validar_Porcentaje_Descuento_Factura_Venta", _Parametro.Validar_Porcentaje_Descuento_Factura_Venta);
            MySqlParameter p46 = new MySqlParameter("_Porcentaje_Maximo_Descuento_Factura_Venta", _Parametro.Porcentaje_Maximo_Descuento_Factura_Venta);
            MySqlParameter p47 = new MySqlParameter("_Permitir_Fraccion_Unidad_Venta", _Parametro.Permitir_Fraccion_Unidad_Venta);
            MySqlParameter p48 = new MySqlParameter("_Tipo_Desplazamiento_Detalle_Comprobante_Diario", _Parametro.Tipo_Desplazamiento_Detalle_Comprobante_Diario);
            MySqlParameter p49 = new MySqlParameter("_Tamano_Fuente_Reporte", _Parametro.Tamano_Fuente_Reporte);
            MySqlParameter p50 = new MySqlParameter("_Tipo_Ajuste_Texto_Impresion_Documentos", _Parametro.Tipo_Ajuste_Texto_Impresion_Documentos);
            MySqlParameter p51 = new MySqlParameter("_Limitar_Filas_Detalle", _Parametro.Limitar_Filas_Detalle);
            MySqlParameter p52 = new MySqlParameter("_Porcentaje_Descuento_Factura", _Parametro.Porcentaje_Descuento_Factura);
            MySqlParameter p53 = new MySqlParameter("_Permitir_Duplicados_Detalle_Venta", _Parametro.Permitir_Duplicados_Detalle_Venta);
            MySqlParameter p54 = new MySqlParameter("_Utilizar_Impresion_Simple_Venta", _Parametro.Utilizar_Impresion_Simple_Venta);
            MySqlParameter p55 = new MySqlParameter("_Automatizar_Cuentas_Por_Cobrar", _Parametro.Automatizar_Cuentas_Por_Cobrar);
            MySqlParameter p56 = new MySqlParameter("_Automatizar_Cuentas_Por_Pagar", _Parametro.Automatizar_Cuentas_Por_Pagar);
            MySqlParameter p57 = new MySqlParameter("_Automatizar_Libro_Banco", _Parametro.Automatizar_Libro_Banco);
            MySqlParameter p58 = new MySqlParameter("_Tipo_Calculo_Descuento_Producto", _Parametro.Tipo_Calculo_Descuento_Producto);
            MySqlParameter p59 = new MySqlParameter("_Modo_Contabilizacion_Lote_Ventas", _Parametro.Modo_Contabilizacion_Lote_Ventas);
            MySqlParameter p60 = new MySqlParameter("_Modo_Contabilizacion_Ventas", _Parametro.Modo_Contabilizacion_Ventas);
            MySqlParameter p61 = new MySqlParameter("_Modo_Consulta_Saldo_Cuenta_Corriente", _Parametro.Modo_Consulta_Saldo_Cuenta_Corriente);
            MySqlParameter p62 = new MySqlParameter("_Modo_Redondeo_Peso_Neto_Calculo_Total", _Parametro.Modo_Redondeo_Peso_Neto_Calculo_Total);
            MySqlParameter p63 = new MySqlParameter("_Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total", _Parametro.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total);
            MySqlParameter p64 = new MySqlParameter("_Cuenta_Contable_Cuenta_Pagar_Predeterminada", _Parametro.Cuenta_Contable_Cuenta_Pagar_Predeterminada);
            MySqlParameter p65 = new MySqlParameter("_Cuenta_Contable_Cuenta_Cobrar_Predeterminada", _Parametro.Cuenta_Contable_Cuenta_Cobrar_Predeterminada);
            MySqlParameter p66 = new MySqlParameter("_Cuenta_Contable_Producto_Predeterminada", _Parametro.Cuenta_Contable_Producto_Predeterminada);
            MySqlParameter p67 = new MySqlParameter("_Calcular_Cupo_Maximo_Compra_Proveedor", _Parametro.Calcular_Cupo_Maximo_Compra_Proveedor);
            // p68 is named _Validar_Proveedor_Liquidacion_Compra but reads
            // Validar_Proveedor_Compra, another case where the parameter name and the property
            // name differ.
            MySqlParameter p68 = new MySqlParameter("_Validar_Proveedor_Liquidacion_Compra", _Parametro.Validar_Proveedor_Compra);
            MySqlParameter p69 = new MySqlParameter("_Numero_Digitos_Numero_Comprobantes_Electronicos", _Parametro.Numero_Digitos_Numero_Comprobantes_Electronicos);
            MySqlParameter p70 = new MySqlParameter("_Modo_Contabilizacion_Lote_Compras", _Parametro.Modo_Contabilizacion_Lote_Compras);
            MySqlParameter p71 = new MySqlParameter("_Modo_Contabilizacion_Compras", _Parametro.Modo_Contabilizacion_Compras);
            MySqlParameter p72 = new MySqlParameter("_Asignar_Numero_Liquidacion_Compra_Automaticamente", _Parametro.Asignar_Numero_Liquidacion_Compra_Automaticamente);
            MySqlParameter p73 = new MySqlParameter("_Marcas_Predeterminadas_Factura_Exportacion", _Parametro.Marcas_Predeterminadas_Factura_Exportacion);
            MySqlParameter p74 = new MySqlParameter("_InformacionAdicional_Predetermiana_Factura_Exportacion", _Parametro.InformacionAdicional_Predetermiana_Factura_Exportacion);
            MySqlParameter p75 = new MySqlParameter("_Datos_Adicionales_Detalle_Venta", _Parametro.Datos_Adicionales_Detalle_Venta);
            MySqlParameter p76 = new MySqlParameter("_Modo_Calculo_Bulto_Producto", _Parametro.Modo_Calculo_Bulto_Producto);
            MySqlParameter p77 = new MySqlParameter("_Emitir_Comprobante_Retencion_Nota_Venta", _Parametro.Emitir_Comprobante_Retencion_Nota_Venta);
            MySqlParameter p78 = new MySqlParameter("_Permitir_Duplicados_Detalle_Compra", _Parametro.Permitir_Duplicados_Detalle_Compra);
            MySqlParameter p79 = new MySqlParameter("_Contabilizar_Compra_Retencion_Unico_Asiento", _Parametro.Contabilizar_Compra_Retencion_Unico_Asiento);
            MySqlParameter p80 = new MySqlParameter("_Numero_Decimales_Cantidad_Venta_Exportacion", _Parametro.Numero_Decimales_Cantidad_Venta_Exportacion);
            MySqlParameter p81 = new MySqlParameter("_Numero_Decimales_Cantidad_Venta_Locales", _Parametro.Numero_Decimales_Cantidad_Venta_Locales);
            MySqlParameter p82 = new MySqlParameter("_Permitir_Duplicados_Detalle_Comprobante_Diario", _Parametro.Permitir_Duplicados_Detalle_Comprobante_Diario);
            MySqlParameter p83 = new MySqlParameter("_Modo_Metodos_Pago_Comprobantes_Egreso", _Parametro.Modo_Metodos_Pago_Comprobantes_Egreso);
            // p84 and p85 have no leading underscore, unlike the parameters around them. As with
            // every entry, treat the name and the slot in the Update list as a pair when editing
            // either one.
            MySqlParameter p84 = new MySqlParameter("Directorio_XML_ATS", _Parametro.Directorio_XML_ATS);
            MySqlParameter p85 = new MySqlParameter("Modo_Control_Stock", _Parametro.Modo_Control_Stock);
            MySqlParameter p86 = new MySqlParameter("_Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos", _Parametro.Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos);
            MySqlParameter p87 = new MySqlParameter("_Permitir_Facturacion_Sin_Valor", _Parametro.Permitir_Facturacion_Sin_Valor);
            MySqlParameter p88 = new MySqlParameter("_Gestionar_Fincas_Proveedores", _Parametro.Gestionar_Fincas_Proveedores);
            MySqlParameter p89 = new MySqlParameter("_Gestionar_Certificaciones_Proveedores", _Parametro.Gestionar_Certificaciones_Proveedores);
            MySqlParameter p90 = new MySqlParameter("_Gestionar_Certificaciones_Compras", _Parametro.Gestionar_Certificaciones_Compras);
            MySqlParameter p91 = new MySqlParameter("_Procesar_Codigo_Vendedor_Usuario_Venta", _Parametro.Procesar_Codigo_Vendedor_Usuario_Venta);
            MySqlParameter p92 = new MySqlParameter("_Mostrar_Advertencias_Puntos_Emision", _Parametro.Mostrar_Advertencias_Puntos_Emision);
            MySqlParameter p93 = new MySqlParameter("_Generar_Comprobantes_Diarios_Pasar_Saldos", _Parametro.Generar_Comprobantes_Diarios_Pasar_Saldos);
            MySqlParameter p94 = new MySqlParameter("_Generar_Comprobante_Ingreso_Ventas", _Parametro.Generar_Comprobante_Ingreso_Ventas);
            MySqlParameter p95 = new MySqlParameter("_Aplicar_Formato_Anexo_XML", _Parametro.Aplicar_Formato_Anexo_XML);
            MySqlParameter p96 = new MySqlParameter("_Imprimir_Documento_Compra_Inventario", _Parametro.Imprimir_Documento_Compra_Inventario);
            MySqlParameter p97 = new MySqlParameter("_Concepto_Retencion_Impuesto_Renta_FacturaId", _Parametro.Concepto_Retencion_Impuesto_Renta_FacturaId);
            MySqlParameter p98 = new MySqlParameter("_Concepto_Retencion_Impuesto_Renta_LiquidacionId", _Parametro.Concepto_Retencion_Impuesto_Renta_LiquidacionId);
            MySqlParameter p99 = new MySqlParameter("_Aplicar_Reglas_Negocio_Avanzadas", _Parametro.Aplicar_Reglas_Negocio_Avanzadas);
            MySqlParameter p100 = new MySqlParameter("_Gestionar_Tipo_Venta", _Parametro.Gestionar_Tipo_Venta);
            MySqlParameter p101 = new MySqlParameter("_Tercero_Producto_Proceso", _Parametro.Tercero_Producto_Proceso);
            MySqlParameter p102 = new MySqlParameter("_Motivo_Movimiento_Inventario_Producto_Proceso", _Parametro.Motivo_Movimiento_Inventario_Producto_Proceso);
            MySqlParameter p103 = new MySqlParameter("_Tercero_Peso_Bascula", _Parametro.Tercero_Peso_Bascula);
            MySqlParameter p104 = new MySqlParameter("_Transportista_Peso_Bascula", _Parametro.Transportista_Peso_Bascula);
            MySqlParameter p105 = new MySqlParameter("_Producto_Peso_Bascula", _Parametro.Producto_Peso_Bascula);
            MySqlParameter p106 = new MySqlParameter("_Gestionar_Actualizar_Datos_Proveedores", _Parametro.Gestionar_Actualizar_Datos_Proveedores);
            MySqlParameter p107 = new MySqlParameter("_Asignar_PuntoEmision_Usuario_Compra", _Parametro.Asignar_PuntoEmision_Usuario_Compra);
            MySqlParameter p108 = new MySqlParameter("_Validar_Fecha_Compra_Fecha_Actual", _Parametro.Validar_Fecha_Compra_Fecha_Actual);
            MySqlParameter p109 = new MySqlParameter("_Validar_Fecha_Venta_Fecha_Actual", _Parametro.Validar_Fecha_Venta_Fecha_Actual);
            MySqlParameter p110 = new MySqlParameter("_Permitir_Precio_Unitario_Cero_Producto_Venta", _Parametro.Permitir_Precio_Unitario_Cero_Producto_Venta);
            // From p111 through p136 the names again have no leading underscore; from p137 on they
            // return to the underscore form.
            MySqlParameter p111 = new MySqlParameter("Cuenta_Contable_IVA_Compras", _Parametro.Cuenta_Contable_IVA_Compras);
            MySqlParameter p112 = new MySqlParameter("Cuenta_Contable_IVA_Ventas", _Parametro.Cuenta_Contable_IVA_Ventas);
            MySqlParameter p113 = new MySqlParameter("Cuenta_Contable_Grupo_Inventario", _Parametro.Cuenta_Contable_Grupo_Inventario);
            MySqlParameter p114 = new MySqlParameter("Cuenta_Contable_Grupo_Cuentas_Cobrar", _Parametro.Cuenta_Contable_Grupo_Cuentas_Cobrar);
            MySqlParameter p115 = new MySqlParameter("Cuenta_Contable_Grupo_Cuentas_Pagar", _Parametro.Cuenta_Contable_Grupo_Cuentas_Pagar);
            MySqlParameter p116 = new MySqlParameter("Cuenta_Contable_Grupo_Ventas", _Parametro.Cuenta_Contable_Grupo_Ventas);
            MySqlParameter p117 = new MySqlParameter("Cuenta_Contable_Grupo_Costo_Ventas", _Parametro.Cuenta_Contable_Grupo_Costo_Ventas);
            MySqlParameter p118 = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Cuenta_Contable_Grupo_Retenciones);
            MySqlParameter p119 = new MySqlParameter("Asignar_PuntoEmision_Usuario_Orden_Produccion", _Parametro.Asignar_PuntoEmision_Usuario_Orden_Produccion);
            MySqlParameter p120 = new MySqlParameter("Validar_Comprobantes_Caja_Consumidor_Final", _Parametro.Validar_Comprobantes_Caja_Consumidor_Final);
            MySqlParameter p121 = new MySqlParameter("Gestionar_Productos_Por_Establecimientos", _Parametro.Gestionar_Productos_Por_Establecimientos);
            MySqlParameter p122 = new MySqlParameter("Gestionar_Multiples_Bodegas_Venta", _Parametro.Gestionar_Multiples_Bodegas_Venta);
            MySqlParameter p123 = new MySqlParameter("Gestionar_Compra_Orden_Produccion", _Parametro.Gestionar_Compra_Orden_Produccion);
            MySqlParameter p124 = new MySqlParameter("Numero_Digitos_Codigo_Producto", _Parametro.Numero_Digitos_Codigo_Producto);
            MySqlParameter p125 = new MySqlParameter("Caja_Predeterminada_Compra_Inventario", _Parametro.Caja_Predeterminada_Compra_Inventario);
            MySqlParameter p126 = new MySqlParameter("Caja_Predeterminada_Compra_Costo_Gasto", _Parametro.Caja_Predeterminada_Compra_Costo_Gasto);
            MySqlParameter p127 = new MySqlParameter("Caja_Predeterminada_Venta", _Parametro.Caja_Predeterminada_Venta);
            MySqlParameter p128 = new MySqlParameter("Modo_Estado_Situacion_Inicial", _Parametro.Modo_Estado_Situacion_Inicial);
            MySqlParameter p129 = new MySqlParameter("Origen_Costo_Venta_Nota_Credito", _Parametro.Origen_Costo_Venta_Nota_Credito);
            MySqlParameter p130 = new MySqlParameter("Gestionar_Auditorias_Documentos", _Parametro.Gestionar_Auditorias_Documentos);
            // p131 to p134 are built here but appear later in the Update list than their numbers
            // suggest: p131 and p132 follow p142, and p133 to p136 follow p151. The values in p132
            // and p134 come from the properties ending in Anual_Efectivo_Liquidacion_Compra.
            MySqlParameter p131 = new MySqlParameter("Validar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra);
            MySqlParameter p132 = new MySqlParameter("Validar_Monto_Maximo_Mensual_Efectivo_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra);
            MySqlParameter p133 = new MySqlParameter("Monto_Maximo_Diario_Efectivo_Liquidacion_Compra", _Parametro.Monto_Maximo_Diario_Efectivo_Liquidacion_Compra);
            MySqlParameter p134 = new MySqlParameter("Monto_Maximo_Mensual_Efectivo_Liquidacion_Compra", _Parametro.Monto_Maximo_Anual_Efectivo_Liquidacion_Compra);
            MySqlParameter p135 = new MySqlParameter("Validar_Numeraciones_Peso_Bascula", _Parametro.Validar_Numeraciones_Peso_Bascula);
            MySqlParameter p136 = new MySqlParameter("Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra", _Parametro.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra);
            // p137 to p142 are the six values placed straight after p130 in the Update list. So
            // p137 is the 131st argument and p142 the 136th, ahead of p131 and p132 at the 137th
            // and 138th.
            MySqlParameter p137 = new MySqlParameter("_Validar_Monto_Maximo_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Liquidacion_Compra);
            MySqlParameter p138 = new MySqlParameter("_Validar_Monto_Maximo_Diario_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Diario_Liquidacion_Compra);
            MySqlParameter p139 = new MySqlParameter("_Validar_Monto_Maximo_Anual_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Anual_Liquidacion_Compra);
            MySqlParameter p140 = new MySqlParameter("_Validar_Monto_Maximo_Efectivo_Factura_Compra", _Parametro.Validar_Monto_Maximo_Efectivo_Factura_Compra);
            MySqlParameter p141 = new MySqlParameter("_Validar_Monto_Maximo_Diario_Efectivo_Factura_Compra", _Parametro.Validar_Monto_Maximo_Diario_Efectivo_Factura_Compra);
            MySqlParameter p142 = new MySqlParameter("_Validar_Monto_Maximo_Efectivo_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Efectivo_Liquidacion_Compra);
            // In the call, p143 to p151 follow p132 and fill slots 139 to 147, then p133 to p136
            // take slots 148 to 151. From p152 on, each number matches its slot again.
            MySqlParameter p143 = new MySqlParameter("_Monto_Maximo_Liquidacion_Compra", _Parametro.Monto_Maximo_Liquidacion_Compra);
            MySqlParameter p144 = new MySqlParameter("_Monto_Maximo_Diario_Liquidacion_Compra", _Parametro.Monto_Maximo_Diario_Liquidacion_Compra);
            MySqlParameter p145 = new MySqlParameter("_Monto_Maximo_Anual_Liquidacion_Compra", _Parametro.Monto_Maximo_Anual_Liquidacion_Compra);
            MySqlParameter p146 = new MySqlParameter("_Monto_Maximo_Liquidacion_Compra_Negocio_Popular", _Parametro.Monto_Maximo_Liquidacion_Compra_Negocio_Popular);
            MySqlParameter p147 = new MySqlParameter("_Monto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular", _Parametro.Monto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular);
            MySqlParameter p148 = new MySqlParameter("_Monto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular", _Parametro.Monto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular);
            MySqlParameter p149 = new MySqlParameter("_Monto_Maximo_Efectivo_Factura_Compra", _Parametro.Monto_Maximo_Efectivo_Factura_Compra);
            MySqlParameter p150 = new MySqlParameter("_Monto_Maximo_Diario_Efectivo_Factura_Compra", _Parametro.Monto_Maximo_Diario_Efectivo_Factura_Compra);
            MySqlParameter p151 = new MySqlParameter("_Monto_Maximo_Efectivo_Liquidacion_Compra", _Parametro.Monto_Maximo_Efectivo_Liquidacion_Compra);
            // The Cuenta_Contable_Nomina values, p152 to p168, keep the underscore form and are
            // passed in numeric order right after p136.
            MySqlParameter p152 = new MySqlParameter("_Cuenta_Contable_Nomina_Gasto_Sueldo", _Parametro.Cuenta_Contable_Nomina_Gasto_Sueldo);
            MySqlParameter p153 = new MySqlParameter("_Cuenta_Contable_Nomina_Bonificaciones", _Parametro.Cuenta_Contable_Nomina_Bonificaciones);
            MySqlParameter p154 = new MySqlParameter("_Cuenta_Contable_Nomina_Horas_Extras", _Parametro.Cuenta_Contable_Nomina_Horas_Extras);
            MySqlParameter p155 = new MySqlParameter("_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo", _Parametro.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
            MySqlParameter p156 = new MySqlParameter("_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo", _Parametro.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
            MySqlParameter p157 = new MySqlParameter("_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva", _Parametro.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
            MySqlParameter p158 = new MySqlParameter("_Cuenta_Contable_Nomina_Anticipo_Sueldo", _Parametro.Cuenta_Contable_Nomina_Anticipo_Sueldo);
            MySqlParameter p159 = new MySqlParameter("_Cuenta_Contable_Nomina_Aporte_Personal", _Parametro.Cuenta_Contable_Nomina_Aporte_Personal);
            MySqlParameter p160 = new MySqlParameter("_Cuenta_Contable_Nomina_Retenciones", _Parametro.Cuenta_Contable_Nomina_Retenciones);
            MySqlParameter p161 = new MySqlParameter("_Cuenta_Contable_Nomina_Prestamos_Quirografarios", _Parametro.Cuenta_Contable_Nomina_Prestamos_Quirografarios);
            MySqlParameter p162 = new MySqlParameter("_Cuenta_Contable_Nomina_Pasivo_Sueldo", _Parametro.Cuenta_Contable_Nomina_Pasivo_Sueldo);
            MySqlParameter p163 = new MySqlParameter("_Cuenta_Contable_Nomina_Gasto_Vacaciones", _Parametro.Cuenta_Contable_Nomina_Gasto_Vacaciones);
            MySqlParameter p164 = new MySqlParameter("_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo", _Parametro.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
            MySqlParameter p165 = new MySqlParameter("_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo", _Parametro.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
            MySqlParameter p166 = new MySqlParameter("_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva", _Parametro.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
            MySqlParameter p167 = new MySqlParameter("_Cuenta_Contable_Nomina_Pasivo_Vacaciones", _Parametro.Cuenta_Contable_Nomina_Pasivo_Vacaciones);
            MySqlParameter p168 = new MySqlParameter("_Cuenta_Contable_Nomina_Aporte_Patronal", _Parametro.Cuenta_Contable_Nomina_Aporte_Patronal);
            // p169 to p187 finish the list in numeric order, so p187 is the 187th and last
            // argument.
            MySqlParameter p169 = new MySqlParameter("_Concepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId", _Parametro.Concepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId);
            MySqlParameter p170 = new MySqlParameter("_Emitir_Retenciones", _Parametro.Emitir_Retenciones);
            MySqlParameter p171 = new MySqlParameter("_Emitir_Liquidaciones_Compra_Electronicas", _Parametro.Emitir_Liquidaciones_Compra_Electronicas);
            MySqlParameter p172 = new MySqlParameter("_Sustento_Tributario_Compra_Productos_Agricolas", _Parametro.Sustento_Tributario_Compra_Productos_Agricolas);
            MySqlParameter p173 = new MySqlParameter("_Gestionar_Cajas_Punto_Emision", _Parametro.Gestionar_Cajas_Punto_Emision);
            MySqlParameter p174 = new MySqlParameter("_Gestionar_Peso_Bascula", _Parametro.Gestionar_Peso_Bascula);
            MySqlParameter p175 = new MySqlParameter("_Gestionar_Pesos_Bascula_Otras_Empresas", _Parametro.Gestionar_Pesos_Bascula_Otras_Empresas);
            MySqlParameter p176 = new MySqlParameter("_Tipo_Costo_Transformacion_Productos", _Parametro.Tipo_Costo_Transformacion_Productos);
            MySqlParameter p177 = new MySqlParameter("_Permitir_Tercero_Suspendido_Liquidacion_Compra", _Parametro.Permitir_Tercero_Suspendido_Liquidacion_Compra);
            MySqlParameter p178 = new MySqlParameter("_Contribuyente_Regimen_Micro_Empresas", _Parametro.Contribuyente_Regimen_Micro_Empresas);
            MySqlParameter p179 = new MySqlParameter("_Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId", _Parametro.Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId);
            MySqlParameter p180 = new MySqlParameter("_Contribuyente_Agente_Retencion_Renta_IVA", _Parametro.Contribuyente_Agente_Retencion_Renta_IVA);
            MySqlParameter p181 = new MySqlParameter("_Emitir_Guiar_Remision_En_Venta", _Parametro.Emitir_Guiar_Remision_En_Venta);
            MySqlParameter p182 = new MySqlParameter("_Validar_Liquidaciones_Rimpe", _Parametro.Validar_Liquidaciones_Rimpe);
            MySqlParameter p183 = new MySqlParameter("_Mostrar_Opciones_Recientes_Menu_Principal", _Parametro.Mostrar_Opciones_Recientes_Menu_Principal);
            MySqlParameter p184 = new MySqlParameter("_Calcular_Cupo_Mensual_Maximo_Compra_Proveedor", _Parametro.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor);
            MySqlParameter p185 = new MySqlParameter("_Calcular_Cupo_Maximo_Compra_Proveedor_Por_Grupo_Tercero", _Parametro.Calcular_Cupo_Maximo_Compra_Proveedor_Por_Grupo_Tercero);
            MySqlParameter p186 = new MySqlParameter("_Contribuyente_Rimpe", _Parametro.Contribuyente_Rimpe);
            MySqlParameter p187 = new MySqlParameter("_Email_Predeterminado_Terceros", _Parametro.Email_Predeterminado_Terceros);
            // Update receives the procedure name, the entity, and then the parameters in exactly
            // this sequence: p1 to p130, p137 to p142, p131 and p132, p143 to p151, p133 to p136,
            // and p152 to p187. A new setting therefore needs a property read, a parameter line
            // and an insertion at the matching position here; otherwise later values shift into
            // the wrong procedure arguments. Modificar passes nothing from Update back to its
            // caller.
            Lista.Update("spParametrosModificar", _Parametro, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p24, p25, p26, p27, p28, p29, p30, p31, p32, p33, p34, p35, p36, p37, p38, p39, p40, p41, p42, p43, p44, p45, p46, p47, p48, p49, p50, p51, p52, p53, p54, p55, p56, p57, p58, p59, p60, p61, p62, p63, p64, p65, p66, p67, p68, p69, p70, p71, p72, p73, p74, p75, p76, p77, p78, p79, p80, p81, p82, p83, p84, p85, p86, p87, p88, p89, p90, p91, p92, p93, p94, p95, p96, p97, p98, p99, p100, p101, p102, p103, p104, p105, p106, p107, p108, p109, p110, p111, p112, p113, p114, p115, p116, p117, p118, p119, p120, p121, p122, p123, p124, p125, p126, p127, p128, p129, p130, p137, p138, p139, p140, p141, p142, p131, p132, p143, p144, p145, p146, p147, p148, p149, p150, p151, p133, p134, p135, p136, p152, p153, p154, p155, p156, p157, p158, p159, p160, p161, p162, p163, p164, p165, p166, p167, p168, p169, p170, p171, p172, p173, p174, p175, p176, p177, p178, p179, p180, p181, p182, p183, p184, p185, p186, p187);
        }
        catch (Exception ex)
        {
            // This is the same message-only wrapping as the other methods. A failure in any of the
            // 187 property reads or in Update ends up here.
            throw new BaseDatosException(ex.Message);
        }
       
    }
      }
}
