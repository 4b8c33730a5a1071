/*
 * Reads and writes the configuration record of each establishment through stored procedures on a
 * MySQL database. One shared instance, reached through Get, offers one query, one insert and four
 * updates. Each method builds a new Servicios<Parametro> helper and wraps its arguments in
 * MySqlParameter objects. It then hands a procedure name and those parameters to Select, Insert or
 * Update. The full update copies every setting of a Parametro entity into its own parameter, while
 * the three narrow updates send only an establishment id and one value. Every method turns any
 * failure into a BaseDatosException built from the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    /// <summary>
    ///		Tabla whith SQL Methods Parametros
    /// </summary>
    public class Parametros
    {
        #region Constructor Privado

        /// <summary>
        /// The constructor is private, so code outside this class cannot write new Parametros() and
        /// must call Get. It has an empty body because the class declares no fields, so there is
        /// nothing to set up.
        /// </summary>
        private Parametros()
        {
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Get hands back the object held by Singleton&lt;Parametros&gt;.Instancia. The class has
        /// no instance fields, and every method works only from its own arguments and locals.
        /// Sharing one object among all callers therefore carries no data from one call into the
        /// next.
        /// </summary>
        public static Parametros Get()
        {
            // This class adds no locking or lazy-creation logic of its own. How and when the
            // instance is created is decided entirely by the generic Singleton holder.
            return Singleton<Parametros>.Instancia;
        }

        #endregion

        #region Miembros de Instancia

        /// <summary>
        ///		Ejecuta la Instruccion SQL SELECT Parametros
        /// </summary>
        /// <param name="_EstablecimientoId">Campo Establecimiento Id</param>
        /// <returns>Registro Afectado</returns>
        public List<Parametro> Consultar(int _EstablecimientoId)
        {
            // Consultar builds its helper and parameter inside the try. A failure while
            // constructing them is caught just like a failure in Select, so callers see only
            // BaseDatosException from this method.
            try
            {
                // The helper is typed to Parametro, which is why Select can return a
                // List<Parametro>. Each row that spParametrosConsultar produces reaches the caller
                // as one Parametro entity in that list.
                Servicios<Parametro> Servicio = new Servicios<Parametro>();
                // The parameter name _EstablecimientoId, with its leading underscore, is the name
                // the procedure receives the id under. For example, Consultar(3) sends
                // _EstablecimientoId = 3. No check is made here on the id, so zero or a negative
                // id is sent unchanged.
                MySqlParameter paramEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // The list from Select is returned as it comes, with no filtering, sorting or
                // count check. A caller that wants the single configuration of an establishment
                // takes the entry from this list itself. If no row matches, the caller gets
                // whatever Select returns for an empty result.
                return Servicio.Select("spParametrosConsultar", paramEstablecimientoId);
            }
            catch (Exception ex)
            {
                // Only ex.Message is handed to BaseDatosException. The original exception object,
                // its type and its stack trace are not passed along, so code catching this
                // exception can tell failures apart only by their text. Every method in this class
                // uses the same pattern.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agregar asks spParametrosAgregar to create the configuration of one establishment. It
        /// returns the int that Insert produces, unchanged. Only the establishment id is set by the
        /// caller, so the starting values of every other setting come from the blank entity and the
        /// procedure, not from this method.
        /// </summary>
        public int Agregar(int _EstablecimientoId)
        {
            try
            {
                // A new helper is made for this call alone, as in the other methods. Nothing
                // created here is kept on the shared instance after Agregar returns.
                Servicios<Parametro> Servicio = new Servicios<Parametro>();
                // The id goes under the same _EstablecimientoId name that Consultar and the narrow
                // updates use. That single name is how every procedure in this class learns which
                // establishment is meant.
                MySqlParameter paramEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // new Parametro() is built with its default property values and is never filled
                // from the arguments, so it carries nothing the caller chose. Calling Agregar
                // twice with the same id sends the same request twice. Whether the second call is
                // refused depends on the procedure and the table, not on this method.
                return Servicio.Insert("spParametrosAgregar", new Parametro(), paramEstablecimientoId);
            }
            catch (Exception ex)
            {
                // The try covers building the parameter as well as the Insert. Any failure, in C#
                // or in the database, therefore leaves Agregar as a BaseDatosException rather than
                // returning an int.
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        ///		Ejecuta la Instruccion UPDATE Parametro
        /// </summary>
        /// <param name="_Parametro">Entidad Entidad</param>
        public void Modificar(Parametro _Parametro)
        {
            // This overload writes every setting of one establishment in a single Update call.
            // Each entity property is read into its own MySqlParameter before the call. If
            // _Parametro is null, the first property read throws, the catch below rewraps that
            // exception, and nothing reaches the database, because Update has not run yet.
            try
            {
                // The helper is created before any entity property is read. A null entity
                // therefore fails on the next line, not here.
                Servicios<Parametro> Servicio = new Servicios<Parametro>();
                // The establishment id is taken from the entity, not from a separate argument. The
                // row written is whichever one the entity's EstablecimientoId names. For example,
                // an entity read with Consultar(3) and edited in place updates establishment 3.
                MySqlParameter paramEstablecimientoId = new MySqlParameter("_EstablecimientoId", _Parametro.EstablecimientoId);
                // Like this one, most parameters take the underscore-prefixed name of a procedure
                // argument and the value of the entity property with the same words. No
                // conversion, range check or default is applied in C#. A value such as
                // Numero_Decimales_Precios = -1 is sent exactly as the entity holds it.
                MySqlParameter paramImpuesto_Incluido_Precio_Compra = new MySqlParameter("_Impuesto_Incluido_Precio_Compra", _Parametro.Impuesto_Incluido_Precio_Compra);
                MySqlParameter paramImpuesto_Incluido_Precio_Venta = new MySqlParameter("_Impuesto_Incluido_Precio_Venta", _Parametro.Impuesto_Incluido_Precio_Venta);
                MySqlParameter paramPorcentaje_Impuesto_Producto = new MySqlParameter("_Porcentaje_Impuesto_Producto", _Parametro.Porcentaje_Impuesto_Producto);
                MySqlParameter paramAplicar_Impuesto_Producto = new MySqlParameter("_Aplicar_Impuesto_Producto", _Parametro.Aplicar_Impuesto_Producto);
                MySqlParameter paramCalcular_Precio_Venta_Automaticamente = new MySqlParameter("_Calcular_Precio_Venta_Automaticamente", _Parametro.Calcular_Precio_Venta_Automaticamente);
                MySqlParameter paramMinimo_Descuentos = new MySqlParameter("_Minimo_Descuentos", _Parametro.Minimo_Descuentos);
                MySqlParameter paramTipo_Descuento_Producto = new MySqlParameter("_Tipo_Descuento_Producto", _Parametro.Tipo_Descuento_Producto);
                MySqlParameter paramUnidad_Medida_Predeterminada = new MySqlParameter("_Unidad_Medida_Predeterminada", _Parametro.Unidad_Medida_Predeterminada);
                MySqlParameter paramFacturar_Sin_Stock = new MySqlParameter("_Facturar_Sin_Stock", _Parametro.Facturar_Sin_Stock);
                MySqlParameter paramCodigo_Bodega_Predeterminada = new MySqlParameter("_Codigo_Bodega_Predeterminada", _Parametro.Codigo_Bodega_Predeterminada);
                MySqlParameter paramTipo_Desplazamiento_Detalle_Factura = new MySqlParameter("_Tipo_Desplazamiento_Detalle_Factura", _Parametro.Tipo_Desplazamiento_Detalle_Factura);
                // Each Predeterminar_ flag for invoices and sales notes is followed by its
                // matching Codigo_ value. Both are always sent, whatever the flag holds. A stored
                // client or seller code is therefore written back even when its flag is off.
                MySqlParameter paramPredeterminar_Cliente_Factura = new MySqlParameter("_Predeterminar_Cliente_Factura", _Parametro.Predeterminar_Cliente_Factura);
                MySqlParameter paramCodigo_Cliente_Predeterminado_Factura = new MySqlParameter("_Codigo_Cliente_Predeterminado_Factura", _Parametro.Codigo_Cliente_Predeterminado_Factura);
                MySqlParameter paramPredeterminar_Vendedor_Factura = new MySqlParameter("_Predeterminar_Vendedor_Factura", _Parametro.Predeterminar_Vendedor_Factura);
                MySqlParameter paramCodigo_Vendedor_Predeterminado_Factura = new MySqlParameter("_Codigo_Vendedor_Predeterminado_Factura", _Parametro.Codigo_Vendedor_Predeterminado_Factura);
                MySqlParameter paramPredeterminar_Cliente_Nota_Venta = new MySqlParameter("_Predeterminar_Cliente_Nota_Venta", _Parametro.Predeterminar_Cliente_Nota_Venta);
                MySqlParameter paramCodigo_Cliente_Predeterminado_Nota_Venta = new MySqlParameter("_Codigo_Cliente_Predeterminado_Nota_Venta", _Parametro.Codigo_Cliente_Predeterminado_Nota_Venta);
                MySqlParameter paramPredeterminar_Vendedor_Nota_Venta = new MySqlParameter("_Predeterminar_Vendedor_Nota_Venta", _Parametro.Predeterminar_Vendedor_Nota_Venta);
                MySqlParameter paramCodigo_Vendedor_Predeterminado_NotaVenta = new MySqlParameter("_Codigo_Vendedor_Predeterminado_Nota_Venta", _Parametro.Codigo_Vendedor_Predeterminado_Nota_Venta);
                // The four Foco_ settings are copied one to one from the entity, like the
                // default-party settings above them. They are independent columns here, and
                // nothing in C# links them to the Predeterminar_ flags.
                MySqlParameter paramFoco_Cliente_Factura = new MySqlParameter("_Foco_Cliente_Factura", _Parametro.Foco_Cliente_Factura);
                MySqlParameter paramFoco_Vendedor_Factura = new MySqlParameter("_Foco_Vendedor_Factura", _Parametro.Foco_Vendedor_Factura);
                MySqlParameter paramFoco_Cliente_Nota_Venta = new MySqlParameter("_Foco_Cliente_Nota_Venta", _Parametro.Foco_Cliente_Nota_Venta);
                MySqlParameter paramFoco_Vendedor_Nota_Venta = new MySqlParameter("_Foco_Vendedor_Nota_Venta", _Parametro.Foco_Vendedor_Nota_Venta);
                MySqlParameter paramCalcular_Descuento_Por_Producto_Venta = new MySqlParameter("_Calcular_Descuento_Por_Producto_Venta", _Parametro.Calcular_Descuento_Por_Producto_Venta);
                MySqlParameter paramCalcular_Impuesto_Por_Producto_Venta = new MySqlParameter("_Calcular_Impuesto_Por_Producto_Venta", _Parametro.Calcular_Impuesto_Por_Producto_Venta);
                MySqlParameter paramCalcular_Descuento_Por_Producto_Compra = new MySqlParameter("_Calcular_Descuento_Por_Producto_Compra", _Parametro.Calcular_Descuento_Por_Producto_Compra);
                MySqlParameter paramCalcular_Impuesto_Por_Producto_Compra = new MySqlParameter("_Calcular_Impuesto_Por_Producto_Compra", _Parametro.Calcular_Impuesto_Por_Producto_Compra);
                // The decimal counts for costs and prices are passed as separate values. Nothing
                // here ties them to each other or to the rounding settings further down, so each
                // is stored as given.
                MySqlParameter paramNumero_Decimales_Costos = new MySqlParameter("_Numero_Decimales_Costos", _Parametro.Numero_Decimales_Costos);
                MySqlParameter paramNumero_Decimales_Precios = new MySqlParameter("_Numero_Decimales_Precios", _Parametro.Numero_Decimales_Precios);
                MySqlParameter paramPermitir_Fraccion_Bulto_Venta = new MySqlParameter("_Permitir_Fraccion_Bulto_Venta", _Parametro.Permitir_Fraccion_Bulto_Venta);
                MySqlParameter paramAlias_Bulto = new MySqlParameter("_Alias_Bulto", _Parametro.Alias_Bulto);
                // The procedure argument is _Calcular_Costo_Simple_Venta, but its value comes from
                // the property Calcular_Costo_Simple. Anyone renaming either side must keep this
                // pairing by hand, because the names differ.
                MySqlParameter paramCalcular_Costo_Simple_Venta = new MySqlParameter("_Calcular_Costo_Simple_Venta", _Parametro.Calcular_Costo_Simple);
                MySqlParameter paramMostrar_Ventana_Cambio = new MySqlParameter("_Mostrar_Ventana_Cambio", _Parametro.Mostrar_Ventana_Cambio);
                MySqlParameter paramRango_Fechas_Consultas = new MySqlParameter("_Rango_Fechas_Consultas", _Parametro.Rango_Fechas_Consultas);
                MySqlParameter paramValidar_Maximo_Credito_Clientes = new MySqlParameter("_Validar_Maximo_Credito_Clientes", _Parametro.Validar_Maximo_Credito_Clientes);
                MySqlParameter paramCosto_Predeterminado_Productos = new MySqlParameter("_Costo_Predeterminado_Productos", _Parametro.Costo_Predeterminado_Productos);
                MySqlParameter paramValidar_Costo_Mayor_Cero_Venta_Servicio = new MySqlParameter("_Validar_Costo_Mayor_Cero_Venta_Servicio", _Parametro.Validar_Costo_Mayor_Cero_Venta_Servicio);
                MySqlParameter paramValidarPrecioMayorCostoVenta = new MySqlParameter("_Validar_Precio_Mayor_Costo_Venta", _Parametro.Validar_Precio_Mayor_Costo_Venta);
                MySqlParameter paramValidarCostoMayorCeroVenta = new MySqlParameter("_Validar_Costo_Mayor_Cero_Venta", _Parametro.Validar_Costo_Mayor_Cero_Venta);
                MySqlParameter paramMayorizarAutomaticamenteComprobantes = new MySqlParameter("_Mayorizar_Automaticamente_Comprobantes_Contabilidad", _Parametro.Mayorizar_Automaticamente_Comprobantes_Contabilidad);
                // The argument _Calcular_Stock_Simple_venta is filled from the property
                // Calcular_Stock_Simple. As with the simple cost setting, the two names differ and
                // must be paired by hand.
                MySqlParameter paramCalcularStockSimpleVenta = new MySqlParameter("_Calcular_Stock_Simple_venta", _Parametro.Calcular_Stock_Simple);
                // Each discount validation flag is followed by its maximum-percentage value, one
                // pair for products and one for the whole invoice. Both values are sent whatever
                // the flag holds, and no check here keeps a percentage between 0 and 100.
                MySqlParameter paramValidarPorcentajeDescuentoProducto = new MySqlParameter("_Validar_Porcentaje_Descuento_Producto_Venta", _Parametro.Validar_Porcentaje_Descuento_Producto_Venta);
                MySqlParameter paramPorcentajeMaxDescuentoProducto = new MySqlParameter("_Porcentaje_Maximo_Descuento_Producto_Venta", _Parametro.Porcentaje_Maximo_Descuento_Producto_Venta);
                MySqlParameter paramValidarPorcentajeDescuentoFactura = new MySqlParameter("_Validar_Porcentaje_Descuento_Factura_Venta", _Parametro.Validar_Porcentaje_Descuento_Factura_Venta);
                MySqlParameter paramPorcentajeMaxDescuentoFactura = new MySqlParameter("_Porcentaje_Maximo_Descuento_Factura_Venta", _Parametro.Porcentaje_Maximo_Descuento_Factura_Venta);
                MySqlParameter paramPermitirFraccionUnidadVenta = new MySqlParameter("_Permitir_Fraccion_Unidad_Venta", _Parametro.Permitir_Fraccion_Unidad_Venta);
                MySqlParameter paramTipoDesplazamientoDetalleComprobanteDiario = new MySqlParameter("_Tipo_Desplazamiento_Detalle_Comprobante_Diario", _Parametro.Tipo_Desplazamiento_Detalle_Comprobante_Diario);
                MySqlParameter paramTamanoFuenteReporte = new MySqlParameter("_Tamano_Fuente_Reporte", _Parametro.Tamano_Fuente_Reporte);
                MySqlParameter paramTipoAjusteTextoImpresionDocumentos = new MySqlParameter("_Tipo_Ajuste_Texto_Impresion_Documentos", _Parametro.Tipo_Ajuste_Texto_Impresion_Documentos);
                MySqlParameter paramLimitarFilasDetalle = new MySqlParameter("_Limitar_Filas_Detalle", _Parametro.Limitar_Filas_Detalle);
                MySqlParameter paramPorcentajeDescuentoFactura = new MySqlParameter("_Porcentaje_Descuento_Factura", _Parametro.Porcentaje_Descuento_Factura);
                MySqlParameter paramPermitirDuplicadosDetalleVenta = new MySqlParameter("_Permitir_Duplicados_Detalle_Venta", _Parametro.Permitir_Duplicados_Detalle_Venta);
                MySqlParameter paramUtilizar_Impresion_Simple_Venta = new MySqlParameter("_Utilizar_Impresion_Simple_Venta", _Parametro.Utilizar_Impresion_Simple_Venta);
                MySqlParameter paramAutomatizar_Cuentas_Por_Cobrar = new MySqlParameter("_Automatizar_Cuentas_Por_Cobrar", _Parametro.Automatizar_Cuentas_Por_Cobrar);
                MySqlParameter paramAutomatizar_Cuentas_Por_Pagar = new MySqlParameter("_Automatizar_Cuentas_Por_Pagar", _Parametro.Automatizar_Cuentas_Por_Pagar);
                MySqlParameter paramAutomatizar_Libro_Banco = new MySqlParameter("_Automatizar_Libro_Banco", _Parametro.Automatizar_Libro_Banco);
                MySqlParameter paramTipoCalculoDescuentoProducto = new MySqlParameter("_Tipo_Calculo_Descuento_Producto", _Parametro.Tipo_Calculo_Descuento_Producto);
                MySqlParameter paramModoContabilizacionLoteVentas = new MySqlParameter("_Modo_Contabilizacion_Lote_Ventas", _Parametro.Modo_Contabilizacion_Lote_Ventas);
                MySqlParameter paramModoContabilizacionVentas = new MySqlParameter("_Modo_Contabilizacion_Ventas", _Parametro.Modo_Contabilizacion_Ventas);
                MySqlParameter paramModoConsultaSaldoCuentaCorriente = new MySqlParameter("_Modo_Consulta_Saldo_Cuenta_Corriente", _Parametro.Modo_Consulta_Saldo_Cuenta_Corriente);
                MySqlParameter paramModoRedondeoPesoNetoCalculoTotal = new MySqlParameter("_Modo_Redondeo_Peso_Neto_Calculo_Total", _Parametro.Modo_Redondeo_Peso_Neto_Calculo_Total);
                MySqlParameter paramNumeroDecimalesRedondeoPesoNetoCalculoTotal = new MySqlParameter("_Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total", _Parametro.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total);
                // The default payable, receivable and product accounts are copied straight from
                // the entity. No lookup confirms here that the accounts exist, so any value the
                // entity holds is sent.
                MySqlParameter paramCuentaContableCuentaPagarPredeterminada = new MySqlParameter("_Cuenta_Contable_Cuenta_Pagar_Predeterminada", _Parametro.Cuenta_Contable_Cuenta_Pagar_Predeterminada);
                MySqlParameter paramCuentaContableCuentaCobrarPredeterminada = new MySqlParameter("_Cuenta_Contable_Cuenta_Cobrar_Predeterminada", _Parametro.Cuenta_Contable_Cuenta_Cobrar_Predeterminada);
                MySqlParameter paramCuentaContableProductoPredeterminada = new MySqlParameter("_Cuenta_Contable_Producto_Predeterminada", _Parametro.Cuenta_Contable_Producto_Predeterminada);
                MySqlParameter paramCalcularCupoMaximoCompraProveedor = new MySqlParameter("_Calcular_Cupo_Maximo_Compra_Proveedor", _Parametro.Calcular_Cupo_Maximo_Compra_Proveedor);
                // The argument _Validar_Proveedor_Liquidacion_Compra is filled from the property
                // Validar_Proveedor_Compra. This is another pairing where the C# name and the
                // procedure name differ.
                MySqlParameter paramValidarProveedorLiquidacionCompra = new MySqlParameter("_Validar_Proveedor_Liquidacion_Compra", _Parametro.Validar_Proveedor_Compra);
                MySqlParameter paramNumeroDigitosNumeroComprobantesElectronicos = new MySqlParameter("_Numero_Digitos_Numero_Comprobantes_Electronicos", _Parametro.Numero_Digitos_Numero_Comprobantes_Electronicos);
                MySqlParameter paramModoContabilizacionLoteCompras = new MySqlParameter("_Modo_Contabilizacion_Lote_Compras", _Parametro.Modo_Contabilizacion_Lote_Compras);
                MySqlParameter paramModoContabilizacionCompras = new MySqlParameter("_Modo_Contabilizacion_Compras", _Parametro.Modo_Contabilizacion_Compras);
                MySqlParameter paramAsignarNumeroLiquidacionCompraAutomaticamente = new MySqlParameter("_Asignar_Numero_Liquidacion_Compra_Automaticamente", _Parametro.Asignar_Numero_Liquidacion_Compra_Automaticamente);
                MySqlParameter paramMarcasPredeterminadasFacturaExportacion = new MySqlParameter("_Marcas_Predeterminadas_Factura_Exportacion", _Parametro.Marcas_Predeterminadas_Factura_Exportacion);
                MySqlParameter paramInformacionAdicionalPredetermianaFacturaExportacion = new MySqlParameter("_InformacionAdicional_Predetermiana_Factura_Exportacion", _Parametro.InformacionAdicional_Predetermiana_Factura_Exportacion);
                MySqlParameter paramDatosAdicionalesDetalleVenta = new MySqlParameter("_Datos_Adicionales_Detalle_Venta", _Parametro.Datos_Adicionales_Detalle_Venta);
                MySqlParameter paramModoCalculoBultoProducto = new MySqlParameter("_Modo_Calculo_Bulto_Producto", _Parametro.Modo_Calculo_Bulto_Producto);
                MySqlParameter paramEmitirComprobanteRetencionNotaVenta = new MySqlParameter("_Emitir_Comprobante_Retencion_Nota_Venta", _Parametro.Emitir_Comprobante_Retencion_Nota_Venta);
                MySqlParameter paramPermitirDuplicadosDetalleCompra = new MySqlParameter("_Permitir_Duplicados_Detalle_Compra", _Parametro.Permitir_Duplicados_Detalle_Compra);
                MySqlParameter paramContabilizarCompraRetencionUnicoAsiento = new MySqlParameter("_Contabilizar_Compra_Retencion_Unico_Asiento", _Parametro.Contabilizar_Compra_Retencion_Unico_Asiento);
                MySqlParameter paramNumeroDecimalesCantidadVentaExportacion = new MySqlParameter("_Numero_Decimales_Cantidad_Venta_Exportacion", _Parametro.Numero_Decimales_Cantidad_Venta_Exportacion);
                MySqlParameter paramNumeroDecimalesCantidadVentaLocales = new MySqlParameter("_Numero_Decimales_Cantidad_Venta_Locales", _Parametro.Numero_Decimales_Cantidad_Venta_Locales);
                MySqlParameter paramPermitirDuplicadosDetalleComprobanteDiario = new MySqlParameter("_Permitir_Duplicados_Detalle_Comprobante_Diario", _Parametro.Permitir_Duplicados_Detalle_Comprobante_Diario);
                MySqlParameter paramModoMetodosPagoComprobantesEgreso = new MySqlParameter("_Modo_Metodos_Pago_Comprobantes_Egreso", _Parametro.Modo_Metodos_Pago_Comprobantes_Egreso);
                // These two parameter names are written without the leading underscore that most
                // earlier names carry. Keep each name exactly as the procedure expects when
                // editing this block.
                MySqlParameter paramDirectorioXMLATS = new MySqlParameter("Directorio_XML_ATS", _Parametro.Directorio_XML_ATS);
                MySqlParameter paramModoControlStock = new MySqlParameter("Modo_Control_Stock", _Parametro.Modo_Control_Stock);
                MySqlParameter paramReiniciarNumeracionComprobantesIngresosEgresos = new MySqlParameter("_Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos", _Parametro.Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos);
                MySqlParameter paramPermitirFacturacionSinValor = new MySqlParameter("_Permitir_Facturacion_Sin_Valor", _Parametro.Permitir_Facturacion_Sin_Valor);
                MySqlParameter paramGestionarFincasProveedores = new MySqlParameter("_Gestionar_Fincas_Proveedores", _Parametro.Gestionar_Fincas_Proveedores);
                MySqlParameter paramGestionarCertificacionesProveedores = new MySqlParameter("_Gestionar_Certificaciones_Proveedores", _Parametro.Gestionar_Certificaciones_Proveedores);
                MySqlParameter paramGestionarCertificacionesCompras = new MySqlParameter("_Gestionar_Certificaciones_Compras", _Parametro.Gestionar_Certificaciones_Compras);
                MySqlParameter paramProcesarCodigoVendedorUsuarioVenta = new MySqlParameter("_Procesar_Codigo_Vendedor_Usuario_Venta", _Parametro.Procesar_Codigo_Vendedor_Usuario_Venta);
                MySqlParameter paramMostrarAdvertenciasPuntosEmision = new MySqlParameter("_Mostrar_Advertencias_Puntos_Emision", _Parametro.Mostrar_Advertencias_Puntos_Emision);
                MySqlParameter paramGenerarComprobantesDiariosPasarSaldo = new MySqlParameter("_Generar_Comprobantes_Diarios_Pasar_Saldos", _Parametro.Generar_Comprobantes_Diarios_Pasar_Saldos);
                MySqlParameter paramGenerarDifeComprobanteIngresoVentas = new MySqlParameter("_Generar_Comprobante_Ingreso_Ventas", _Parametro.Generar_Comprobante_Ingreso_Ventas);
                MySqlParameter paramAplicarFormatoAnexoXml = new MySqlParameter("_Aplicar_Formato_Anexo_XML", _Parametro.Aplicar_Formato_Anexo_XML);
                MySqlParameter paramImprimirDocumentoCompraInventario = new MySqlParameter("_Imprimir_Documento_Compra_Inventario", _Parametro.Imprimir_Documento_Compra_Inventario);
                MySqlParameter paramConceptoRetencionImpuestoRentaFacturaId = new MySqlParameter("_Concepto_Retencion_Impuesto_Renta_FacturaId", _Parametro.Concepto_Retencion_Impuesto_Renta_FacturaId);
                MySqlParameter paramConceptoRetencionImpuestoRentaLiquidacionId = new MySqlParameter("_Concepto_Retencion_Impuesto_Renta_LiquidacionId", _Parametro.Concepto_Retencion_Impuesto_Renta_LiquidacionId);
                MySqlParameter paramAplicar_Reglas_Negocio_Avanzadas= new MySqlParameter("_Aplicar_Reglas_Negocio_Avanzadas", _Parametro.Aplicar_Reglas_Negocio_Avanzadas);
                MySqlParameter paramGestionarTipoVenta = new MySqlParameter("_Gestionar_Tipo_Venta", _Parametro.Gestionar_Tipo_Venta);
                // Here the variable names end in _Id, but the parameter names and entity
                // properties do not: _Tercero_Producto_Proceso is filled from
                // Tercero_Producto_Proceso. The bascula entries below follow the same shape.
                MySqlParameter paramTercero_Producto_Proceso_Id = new MySqlParameter("_Tercero_Producto_Proceso", _Parametro.Tercero_Producto_Proceso);
                MySqlParameter paramMotivo_Movimiento_Inventario_Producto_Proceso_Id = new MySqlParameter("_Motivo_Movimiento_Inventario_Producto_Proceso", _Parametro.Motivo_Movimiento_Inventario_Producto_Proceso);
                MySqlParameter paramTercero_Peso_Bascula_Id = new MySqlParameter("_Tercero_Peso_Bascula", _Parametro.Tercero_Peso_Bascula);
                MySqlParameter paramTransportista_Peso_Bascula_Id = new MySqlParameter("_Transportista_Peso_Bascula", _Parametro.Transportista_Peso_Bascula);
                MySqlParameter paramProducto_Peso_Bascula_Id = new MySqlParameter("_Producto_Peso_Bascula", _Parametro.Producto_Peso_Bascula);
                MySqlParameter paramGestionarActualizarDatosProveedores = new MySqlParameter("_Gestionar_Actualizar_Datos_Proveedores", _Parametro.Gestionar_Actualizar_Datos_Proveedores);
                MySqlParameter paramAsignarPuntoEmisionUsuarioCompras = new MySqlParameter("_Asignar_PuntoEmision_Usuario_Compra", _Parametro.Asignar_PuntoEmision_Usuario_Compra);
                MySqlParameter paramValidarFechaCompraFechaActual = new MySqlParameter("_Validar_Fecha_Compra_Fecha_Actual", _Parametro.Validar_Fecha_Compra_Fecha_Actual);
                MySqlParameter paramValidarFechaVentaFechaActual = new MySqlParameter("_Validar_Fecha_Venta_Fecha_Actual", _Parametro.Validar_Fecha_Venta_Fecha_Actual);
                MySqlParameter paramPermitirPrecioUnitarioCeroProductoVenta = new MySqlParameter("_Permitir_Precio_Unitario_Cero_Producto_Venta", _Parametro.Permitir_Precio_Unitario_Cero_Producto_Venta);
                MySqlParameter paramCuentaContableIVACompras = new MySqlParameter("Cuenta_Contable_IVA_Compras", _Parametro.Cuenta_Contable_IVA_Compras);
                MySqlParameter paramCuentaContableIVAVentas = new MySqlParameter("Cuenta_Contable_IVA_Ventas", _Parametro.Cuenta_Contable_IVA_Ventas);
                MySqlParameter paramCuentaContableGrupoInventario = new MySqlParameter("Cuenta_Contable_Grupo_Inventario", _Parametro.Cuenta_Contable_Grupo_Inventario);
                MySqlParameter paramCuentaContableGrupoCuentasCobrar = new MySqlParameter("Cuenta_Contable_Grupo_Cuentas_Cobrar", _Parametro.Cuenta_Contable_Grupo_Cuentas_Cobrar);
                MySqlParameter paramCuentaContableGrupoCuentasPagar = new MySqlParameter("Cuenta_Contable_Grupo_Cuentas_Pagar", _Parametro.Cuenta_Contable_Grupo_Cuentas_Pagar);
                MySqlParameter paramCuentaContableGrupoVentas = new MySqlParameter("Cuenta_Contable_Grupo_Ventas", _Parametro.Cuenta_Contable_Grupo_Ventas);
                MySqlParameter paramCuentaContableGrupoCostoVentas = new MySqlParameter("Cuenta_Contable_Grupo_Costo_Ventas", _Parametro.Cuenta_Contable_Grupo_Costo_Ventas);
                MySqlParameter paramCuentaContableGrupoRetenciones = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Cuenta_Contable_Grupo_Retenciones);
                MySqlParameter paramAsignarPuntoEmisionUsuarioOrdenProduccion = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Asignar_PuntoEmision_Usuario_Orden_Produccion);
                MySqlParameter paramValidarComprobantesCajaConsumidorFinal = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Validar_Comprobantes_Caja_Consumidor_Final);
                MySqlParameter paramGestionarProductosPorEstablecimientos= new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Gestionar_Productos_Por_Establecimientos);
                MySqlParameter paramGestionarMultiplesBodegasVenta = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Gestionar_Multiples_Bodegas_Venta);
                MySqlParameter paramGestionarCompraOrdenProduccion = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Gestionar_Compra_Orden_Produccion);
                MySqlParameter paramNumeroDigitosCodigoProducto = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Numero_Digitos_Codigo_Producto);
                MySqlParameter paramCajaPredeterminadaCompraInventario = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Caja_Predeterminada_Compra_Inventario);
                MySqlParameter paramCajaPredeterminadaCompraCostoGasto = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Caja_Predeterminada_Compra_Costo_Gasto);
                MySqlParameter paramCajaPredeterminadaVenta = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Caja_Predeterminada_Venta);
                MySqlParameter paramModoEstadoSituacionInicial = new MySqlParameter("Cuenta_Contable_Grupo_Retenciones", _Parametro.Modo_Estado_Situacion_Inicial);
                MySqlParameter paramOrigenCostoVentaNotaCredito = new MySqlParameter("Origen_Costo_Venta_Nota_Credito", _Parametro.Origen_Costo_Venta_Nota_Credito);
                MySqlParameter paramGestionarAuditoriasDocumentos = new MySqlParameter("Gestionar_Auditorias_Documentos", _Parametro.Gestionar_Auditorias_Documentos);
                // Each Validar_Monto_Maximo_ flag is a separate parameter from the Monto_Maximo_
                // amount it relates to. The amounts are sent whatever their flags hold. No check
                // here keeps the amounts non-negative or keeps a daily limit below the annual one,
                // so a daily 500 with an annual 100 is sent unchanged.
                MySqlParameter paramValidar_Monto_Maximo_Liquidacion_Compra = new MySqlParameter("Validar_Monto_Maximo_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Liquidacion_Compra);
                MySqlParameter paramValidar_Monto_Maximo_Diario_Liquidacion_Compra = new MySqlParameter("Validar_Monto_Maximo_Diario_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Diario_Liquidacion_Compra);
                MySqlParameter paramValidar_Monto_Maximo_Anual_Liquidacion_Compra = new MySqlParameter("Validar_Monto_Maximo_Anual_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Anual_Liquidacion_Compra);
                MySqlParameter paramValidar_Monto_Maximo_Efectivo_Factura_Compra = new MySqlParameter("Validar_Monto_Maximo_Efectivo_Factura_Compra", _Parametro.Validar_Monto_Maximo_Efectivo_Factura_Compra);
                MySqlParameter paramValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra = new MySqlParameter("Validar_Monto_Maximo_Diario_Efectivo_Factura_Compra", _Parametro.Validar_Monto_Maximo_Diario_Efectivo_Factura_Compra);
                MySqlParameter paramValidar_Monto_Maximo_Efectivo_Liquidacion_Compra = new MySqlParameter("Validar_Monto_Maximo_Efectivo_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Efectivo_Liquidacion_Compra);
                MySqlParameter paramValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra = new MySqlParameter("Validar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra);
                MySqlParameter paramValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra = new MySqlParameter("Validar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra", _Parametro.Validar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra);
                MySqlParameter paramMonto_Maximo_Liquidacion_Compra = new MySqlParameter("Monto_Maximo_Liquidacion_Compra", _Parametro.Monto_Maximo_Liquidacion_Compra);
                MySqlParameter paramMonto_Maximo_Diario_Liquidacion_Compra = new MySqlParameter("Monto_Maximo_Diario_Liquidacion_Compra", _Parametro.Monto_Maximo_Diario_Liquidacion_Compra);
                MySqlParameter paramMonto_Maximo_Anual_Liquidacion_Compra = new MySqlParameter("Monto_Maximo_Anual_Liquidacion_Compra", _Parametro.Monto_Maximo_Anual_Liquidacion_Compra);
                // The Negocio_Popular limits form their own set of three amounts, one each for a
                // single document, a day and a year. Like the amounts above them, they are copied
                // from the entity without any change.
                MySqlParameter paramMonto_Maximo_Liquidacion_Compra_Negocio_Popular = new MySqlParameter("Monto_Maximo_Liquidacion_Compra_Negocio_Popular", _Parametro.Monto_Maximo_Liquidacion_Compra_Negocio_Popular);
                MySqlParameter paramMonto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular = new MySqlParameter("Monto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular", _Parametro.Monto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular);
                MySqlParameter paramMonto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular = new MySqlParameter("Monto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular", _Parametro.Monto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular);
                MySqlParameter paramMonto_Maximo_Efectivo_Factura_Compra = new MySqlParameter("Monto_Maximo_Efectivo_Factura_Compra", _Parametro.Monto_Maximo_Efectivo_Factura_Compra);
                MySqlParameter paramMonto_Maximo_Diario_Efectivo_Factura_Compra = new MySqlParameter("Monto_Maximo_Diario_Efectivo_Factura_Compra", _Parametro.Monto_Maximo_Diario_Efectivo_Factura_Compra);
                MySqlParameter paramMonto_Maximo_Efectivo_Liquidacion_Compra = new MySqlParameter("Monto_Maximo_Efectivo_Liquidacion_Compra", _Parametro.Monto_Maximo_Efectivo_Liquidacion_Compra);
                MySqlParameter paramMonto_Maximo_Diario_Efectivo_Liquidacion_Compra = new MySqlParameter("Monto_Maximo_Diario_Efectivo_Liquidacion_Compra", _Parametro.Monto_Maximo_Diario_Efectivo_Liquidacion_Compra);
                MySqlParameter paramMonto_Maximo_Anual_Efectivo_Liquidacion_Compra = new MySqlParameter("Monto_Maximo_Anual_Efectivo_Liquidacion_Compra", _Parametro.Monto_Maximo_Anual_Efectivo_Liquidacion_Compra);
                MySqlParameter paramValidarNumeracionesPesoBascula = new MySqlParameter("Validar_Numeraciones_Peso_Bascula", _Parametro.Validar_Numeraciones_Peso_Bascula);
                MySqlParameter paramGestionarAutomaticamenteNumeroReferenciaLiquidacionCompra = new MySqlParameter("Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra", _Parametro.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra);
                // The payroll block copies seventeen Cuenta_Contable_Nomina_ properties, one per
                // parameter, covering expense, liability and contribution accounts. In the Update
                // call they appear in the same order they are built here.
                MySqlParameter paramCuentaNominaGastoSueldo = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Gasto_Sueldo);
                MySqlParameter paramCuentaNominaBonificaciones = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Bonificaciones);
                MySqlParameter paramCuentaNominaHorasExtras = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Horas_Extras);
                MySqlParameter paramCuentaNominaDecimoTercero = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo);
                MySqlParameter paramCuentaNominaDecimoCuarto = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo);
                MySqlParameter paramCuentaNominaFondoReserva = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Gasto_Fondos_Reserva);
                MySqlParameter paramCuentaNominaAnticipoSueldo = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Anticipo_Sueldo);
                MySqlParameter paramCuentaNominaAportePersonal = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Aporte_Personal);
                MySqlParameter paramCuentaNominaRetenciones = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Retenciones);
                MySqlParameter paramCuentaNominaPrestamoQuirografario = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Prestamos_Quirografarios);
                MySqlParameter paramCuentaNominaPasivoSueldo = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Pasivo_Sueldo);
                MySqlParameter paramCuentaNominaGastoVacaciones = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Gasto_Vacaciones);
                MySqlParameter paramCuentaNominaPasivoDecimoTercero= new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo);
                MySqlParameter paramCuentaNominaPasivoDecimoCuarto= new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo);
                MySqlParameter paramCuentaNominaPasivoFondoReserva= new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva);
                MySqlParameter paramCuentaNominaPasivoVacaciones = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Pasivo_Vacaciones);
                MySqlParameter paramCuentaNominaAportePatronal = new MySqlParameter("0", _Parametro.Cuenta_Contable_Nomina_Aporte_Patronal);
                // The tax and feature flags from here to the end are copied one to one from entity
                // properties. The only exception is the recent-options entry, which uses a fixed
                // value.
                MySqlParameter paramConceptoRetencionRentaCompraNoSujetaRetencion = new MySqlParameter("0", _Parametro.Concepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId);
                MySqlParameter paramEmitirRetenciones = new MySqlParameter("0", _Parametro.Emitir_Retenciones);
                MySqlParameter paramEmitirLiquidacionesCompraElectronicas = new MySqlParameter("0", _Parametro.Emitir_Liquidaciones_Compra_Electronicas);
                MySqlParameter paramSustentoTributarioCompraProductosAgricolas= new MySqlParameter("0", _Parametro.Sustento_Tributario_Compra_Productos_Agricolas);
                MySqlParameter paramGestionarCajasPuntoEmision = new MySqlParameter("0", _Parametro.Gestionar_Cajas_Punto_Emision);
                MySqlParameter paramGestionarPesoBascula = new MySqlParameter("0", _Parametro.Gestionar_Peso_Bascula);
                MySqlParameter paramGestionarPesosBasculaOtrasEmpresas = new MySqlParameter("0", _Parametro.Gestionar_Pesos_Bascula_Otras_Empresas);
                MySqlParameter paramTipoCostoTransformacionProductos = new MySqlParameter("0", _Parametro.Tipo_Costo_Transformacion_Productos);
                MySqlParameter paramPermitirTerceroSuspendidoEnLiquidacion = new MySqlParameter("0", _Parametro.Permitir_Tercero_Suspendido_Liquidacion_Compra);
                MySqlParameter paramContribuyenteRegimenMicroEmpresas = new MySqlParameter("0", _Parametro.Contribuyente_Regimen_Micro_Empresas);
                MySqlParameter paramConceptoRetencionRentaRegimenMicroEmpresas = new MySqlParameter("0", _Parametro.Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId);
                MySqlParameter paramContribuyenteAgenteRetencionRentaIva = new MySqlParameter("0", _Parametro.Contribuyente_Agente_Retencion_Renta_IVA);
                MySqlParameter paramEmitirGuiaRemisionVenta = new MySqlParameter("0", _Parametro.Emitir_Guiar_Remision_En_Venta);
                MySqlParameter paramValidarLiquidacionesRimpe = new MySqlParameter("0", _Parametro.Validar_Liquidaciones_Rimpe);
                // This value is the fixed string "N", not an entity property. A full Modificar
                // therefore always sends "N" for it, whatever the entity holds. The overload whose
                // argument is _Mostrar_Opciones_Recientes_Menu_Principal sends a value chosen by
                // the caller through its own procedure.
                MySqlParameter paramMostrarOpcionesRecientesMenuPrincipal = new MySqlParameter("0", "N");
                MySqlParameter paramCalcularCupoMensualMaximoCompraProveedor = new MySqlParameter("0", _Parametro.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor);
                MySqlParameter paramCalcularCupoMaximoCompraProveedorGrupoTercero = new MySqlParameter("0", _Parametro.Calcular_Cupo_Maximo_Compra_Proveedor_Por_Grupo_Tercero);
                MySqlParameter paramContribuyenteRimpe = new MySqlParameter("0", _Parametro.Contribuyente_Rimpe);
                MySqlParameter paramEmailPredeterminadoTercero = new MySqlParameter("0", _Parametro.Email_Predeterminado_Terceros);
                // Update receives the entity followed by the parameters, in the order they are
                // built above. A new setting needs both a declared parameter and an entry in this
                // list, or it is built but never sent. The method returns nothing, so callers
                // learn of no changed-row count, and only an exception signals failure.
                Servicio.Update("spParametrosModificar", _Parametro,
                        paramEstablecimientoId,
                        paramImpuesto_Incluido_Precio_Compra,
                        paramImpuesto_Incluido_Precio_Venta,
                        paramPorcentaje_Impuesto_Producto,
                        paramAplicar_Impuesto_Producto,
                        paramCalcular_Precio_Venta_Automaticamente,
                        paramMinimo_Descuentos,
                        paramTipo_Descuento_Producto,
                        paramUnidad_Medida_Predeterminada,
                        paramFacturar_Sin_Stock,
                        paramCodigo_Bodega_Predeterminada,
                        paramTipo_Desplazamiento_Detalle_Factura,
                        paramPredeterminar_Cliente_Factura,
                        paramCodigo_Cliente_Predeterminado_Factura,
                        paramPredeterminar_Vendedor_Factura,
                        paramCodigo_Vendedor_Predeterminado_Factura,
                        paramPredeterminar_Cliente_Nota_Venta,
                        paramCodigo_Cliente_Predeterminado_Nota_Venta,
                        paramPredeterminar_Vendedor_Nota_Venta,
                        paramCodigo_Vendedor_Predeterminado_NotaVenta,
                        paramFoco_Cliente_Factura,
                        paramFoco_Vendedor_Factura,
                        paramFoco_Cliente_Nota_Venta,
                        paramFoco_Vendedor_Nota_Venta,
                        paramCalcular_Descuento_Por_Producto_Venta,
                        paramCalcular_Impuesto_Por_Producto_Venta,
                        paramCalcular_Descuento_Por_Producto_Compra,
                        paramCalcular_Impuesto_Por_Producto_Compra,
                        paramNumero_Decimales_Costos,
                        paramNumero_Decimales_Precios,
                        paramPermitir_Fraccion_Bulto_Venta,
                        paramAlias_Bulto,
                        paramCalcular_Costo_Simple_Venta,
                        paramMostrar_Ventana_Cambio,
                        paramRango_Fechas_Consultas,
                        paramValidar_Maximo_Credito_Clientes,
                        paramCosto_Predeterminado_Productos,
                        paramValidar_Costo_Mayor_Cero_Venta_Servicio,
                        paramValidarPrecioMayorCostoVenta,
                        paramValidarCostoMayorCeroVenta,
                        paramMayorizarAutomaticamenteComprobantes,
                        paramCalcularStockSimpleVenta,
                        paramValidarPorcentajeDescuentoProducto,
                        paramPorcentajeMaxDescuentoProducto,
                        paramValidarPorcentajeDescuentoFactura,
                        paramPorcentajeMaxDescuentoFactura,
                        paramPermitirFraccionUnidadVenta,
                        paramTipoDesplazamientoDetalleComprobanteDiario,
                        paramTamanoFuenteReporte,
                        paramTipoAjusteTextoImpresionDocumentos,
                        paramLimitarFilasDetalle,
                        paramPorcentajeDescuentoFactura,
                        paramPermitirDuplicadosDetalleVenta,
                        paramUtilizar_Impresion_Simple_Venta,
                        paramAutomatizar_Cuentas_Por_Cobrar,
                        paramAutomatizar_Cuentas_Por_Pagar,
                        paramAutomatizar_Libro_Banco,
                        paramTipoCalculoDescuentoProducto,
                        paramModoContabilizacionLoteVentas,
                        paramModoContabilizacionVentas,
                        paramModoConsultaSaldoCuentaCorriente,
                        paramModoRedondeoPesoNetoCalculoTotal,
                        paramNumeroDecimalesRedondeoPesoNetoCalculoTotal,
                        paramCuentaContableCuentaPagarPredeterminada,
                        paramCuentaContableCuentaCobrarPredeterminada,
                        paramCuentaContableProductoPredeterminada,
                        paramCalcularCupoMaximoCompraProveedor,
                        paramValidarProveedorLiquidacionCompra,
                        paramNumeroDigitosNumeroComprobantesElectronicos,
                        paramModoContabilizacionLoteCompras,
                        paramModoContabilizacionCompras,
                        paramAsignarNumeroLiquidacionCompraAutomaticamente,
                        paramMarcasPredeterminadasFacturaExportacion,
                        paramInformacionAdicionalPredetermianaFacturaExportacion,
                        paramDatosAdicionalesDetalleVenta,
                        paramModoCalculoBultoProducto,
                        paramEmitirComprobanteRetencionNotaVenta,
                        paramPermitirDuplicadosDetalleCompra,
                        paramContabilizarCompraRetencionUnicoAsiento,
                        paramNumeroDecimalesCantidadVentaExportacion,
                        paramNumeroDecimalesCantidadVentaLocales,
                        paramPermitirDuplicadosDetalleComprobanteDiario,
                        paramModoMetodosPagoComprobantesEgreso,
                        paramDirectorioXMLATS,
                        paramModoControlStock,
                        paramReiniciarNumeracionComprobantesIngresosEgresos,
                        paramPermitirFacturacionSinValor,
                        paramGestionarFincasProveedores,
                        paramGestionarCertificacionesProveedores,
                        paramGestionarCertificacionesCompras,
                        paramProcesarCodigoVendedorUsuarioVenta,
                        paramMostrarAdvertenciasPuntosEmision,
                        paramGenerarComprobantesDiariosPasarSaldo,
                        paramGenerarDifeComprobanteIngresoVentas,
                        paramAplicarFormatoAnexoXml,
                        paramImprimirDocumentoCompraInventario,
                        paramConceptoRetencionImpuestoRentaFacturaId,
                        paramConceptoRetencionImpuestoRentaLiquidacionId,
                        paramAplicar_Reglas_Negocio_Avanzadas,
                        paramGestionarTipoVenta,
                        paramTercero_Producto_Proceso_Id,
                        paramMotivo_Movimiento_Inventario_Producto_Proceso_Id,
                        paramTercero_Peso_Bascula_Id,
                        paramTransportista_Peso_Bascula_Id,
                        paramProducto_Peso_Bascula_Id,
                        paramGestionarActualizarDatosProveedores,
                        paramAsignarPuntoEmisionUsuarioCompras,
                        paramValidarFechaCompraFechaActual,
                        paramValidarFechaVentaFechaActual,
                        paramPermitirPrecioUnitarioCeroProductoVenta,
                        paramCuentaContableIVACompras,
                        paramCuentaContableIVAVentas,
                        paramCuentaContableGrupoInventario,
                        paramCuentaContableGrupoCuentasCobrar,
                        paramCuentaContableGrupoCuentasPagar,
                        paramCuentaContableGrupoVentas,
                        paramCuentaContableGrupoCostoVentas,
                        paramCuentaContableGrupoRetenciones,
                        paramAsignarPuntoEmisionUsuarioOrdenProduccion,
                        paramValidarComprobantesCajaConsumidorFinal,
                        paramGestionarProductosPorEstablecimientos,
                        paramGestionarMultiplesBodegasVenta,
                        paramGestionarCompraOrdenProduccion,
                        paramNumeroDigitosCodigoProducto,
                        paramCajaPredeterminadaCompraInventario,
                        paramCajaPredeterminadaCompraCostoGasto,
                        paramCajaPredeterminadaVenta,
                        paramModoEstadoSituacionInicial,
                        paramOrigenCostoVentaNotaCredito,
                        paramGestionarAuditoriasDocumentos,
                        paramValidar_Monto_Maximo_Liquidacion_Compra,
                        paramValidar_Monto_Maximo_Diario_Liquidacion_Compra,
                        paramValidar_Monto_Maximo_Anual_Liquidacion_Compra,
                        paramValidar_Monto_Maximo_Efectivo_Factura_Compra,
                        paramValidar_Monto_Maximo_Diario_Efectivo_Factura_Compra,
                        paramValidar_Monto_Maximo_Efectivo_Liquidacion_Compra,
                        paramValidar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra,
                        paramValidar_Monto_Maximo_Anual_Efectivo_Liquidacion_Compra,
                        paramMonto_Maximo_Liquidacion_Compra,
                        paramMonto_Maximo_Diario_Liquidacion_Compra,
                        paramMonto_Maximo_Anual_Liquidacion_Compra,
                        paramMonto_Maximo_Liquidacion_Compra_Negocio_Popular,
                        paramMonto_Maximo_Diario_Liquidacion_Compra_Negocio_Popular,
                        paramMonto_Maximo_Anual_Liquidacion_Compra_Negocio_Popular,
                        paramMonto_Maximo_Efectivo_Factura_Compra,
                        paramMonto_Maximo_Diario_Efectivo_Factura_Compra,
                        paramMonto_Maximo_Efectivo_Liquidacion_Compra,
                        paramMonto_Maximo_Diario_Efectivo_Liquidacion_Compra,
                        paramMonto_Maximo_Anual_Efectivo_Liquidacion_Compra,
                        paramValidarNumeracionesPesoBascula,
                        paramGestionarAutomaticamenteNumeroReferenciaLiquidacionCompra,
                        paramCuentaNominaGastoSueldo,
                        paramCuentaNominaBonificaciones,
                        paramCuentaNominaHorasExtras,
                        paramCuentaNominaDecimoTercero,
                        paramCuentaNominaDecimoCuarto,
                        paramCuentaNominaFondoReserva,
                        paramCuentaNominaAnticipoSueldo,
                        paramCuentaNominaAportePersonal,
                        paramCuentaNominaRetenciones,
                        paramCuentaNominaPrestamoQuirografario,
                        paramCuentaNominaPasivoSueldo,
                        paramCuentaNominaGastoVacaciones,
                        paramCuentaNominaPasivoDecimoTercero,
                        paramCuentaNominaPasivoDecimoCuarto,
                        paramCuentaNominaPasivoFondoReserva,
                        paramCuentaNominaPasivoVacaciones,
                        paramCuentaNominaAportePatronal,
                        paramConceptoRetencionRentaCompraNoSujetaRetencion,
                        paramEmitirRetenciones,
                        paramEmitirLiquidacionesCompraElectronicas,
                        paramSustentoTributarioCompraProductosAgricolas,
                        paramGestionarCajasPuntoEmision,
                        paramGestionarPesoBascula,
                        paramGestionarPesosBasculaOtrasEmpresas,
                        paramTipoCostoTransformacionProductos,
                        paramPermitirTerceroSuspendidoEnLiquidacion,
                        paramContribuyenteRegimenMicroEmpresas,
                        paramConceptoRetencionRentaRegimenMicroEmpresas,
                        paramContribuyenteAgenteRetencionRentaIva,
                        paramEmitirGuiaRemisionVenta,
                        paramValidarLiquidacionesRimpe,
                        paramMostrarOpcionesRecientesMenuPrincipal,
                        paramCalcularCupoMensualMaximoCompraProveedor,
                        paramCalcularCupoMaximoCompraProveedorGrupoTercero,
                        paramContribuyenteRimpe,
                        paramEmailPredeterminadoTercero);
            }
            catch (Exception ex)
            {
                // The catch surrounds both the parameter building and the Update. A null entity, a
                // missing property value and a database error all reach the caller as the same
                // exception type, told apart only by the message text.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// EjecutarModificarRegimenMicroempresas
        /// </summary>
        public void Modificar(int _EstablecimientoId, int _Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId)
        {
            // This overload changes one setting of one establishment through
            // spParametrosModificarRegimenMicroempresas. It does not load or send the rest of the
            // configuration, so no Parametro is needed. A call whose second argument is an int
            // chooses this overload; a string chooses the one below.
            try
            {
                // Unlike the full update, Update is called here without an entity, only with the
                // procedure name and two parameters.
                Servicios<Parametro> Servicio = new Servicios<Parametro>();
                MySqlParameter paramEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // The value of _Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId is sent
                // under the name _Impuesto_Incluido_Precio_Compra. The value, not the name, is
                // what this call supplies. For example, Modificar(2, 15) sends _EstablecimientoId
                // = 2 and then 15.
                MySqlParameter paramImpuesto_Incluido_Precio_Compra = new MySqlParameter("_Impuesto_Incluido_Precio_Compra", _Concepto_Retencion_Impuesto_Renta_Regimen_MicroempresasId);
                // The two parameters are passed in the order id, then value, the same order used
                // by the other narrow updates.
                Servicio.Update("spParametrosModificarRegimenMicroempresas",
                                  paramEstablecimientoId,
                                  paramImpuesto_Incluido_Precio_Compra);
            }
            catch (Exception ex)
            {
                // A failure here is rewrapped with its message only, the same way as in the full
                // update.
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Modificar Rimpe
        /// </summary>
        public void ModificarRimpe(int _EstablecimientoId, int _Concepto_Retencion_Impuesto_Renta_RimpeId)
        {
            // ModificarRimpe has the same shape as the microenterprise overload but calls
            // spParametrosModificarRegimenRimpe. It needs its own method name because a second
            // Modificar(int, int) would clash with the existing overload.
            try
            {
                // A fresh helper again, so this update shares no objects with any other call on
                // the shared instance.
                Servicios<Parametro> Servicio = new Servicios<Parametro>();
                MySqlParameter paramEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // The value of _Concepto_Retencion_Impuesto_Renta_RimpeId is also sent under the
                // name _Impuesto_Incluido_Precio_Compra. For example, ModificarRimpe(4, 9) sends
                // _EstablecimientoId = 4 and then 9.
                MySqlParameter paramConceptoRetencionRimpe = new MySqlParameter("_Impuesto_Incluido_Precio_Compra", _Concepto_Retencion_Impuesto_Renta_RimpeId);
                // As in the other narrow updates, only the id and the one value go to the
                // procedure, with no entity.
                Servicio.Update("spParametrosModificarRegimenRimpe",
                                  paramEstablecimientoId,
                                  paramConceptoRetencionRimpe);
            }
            catch (Exception ex)
            {
                // Errors are rewrapped with their message only, so the caller sees
                // BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The string overload is the one chosen when the second argument is text. A bare null
        /// literal also resolves here, because int cannot take null. The string is passed
        /// unchanged, with no check of its content or length, so an empty string or null is sent as
        /// given.
        /// </summary>
        public void Modificar(int _EstablecimientoId, string _Mostrar_Opciones_Recientes_Menu_Principal)
        {
            try
            {
                // The helper is created inside the try, so a failure while making it is also
                // rewrapped.
                Servicios<Parametro> Servicio = new Servicios<Parametro>();
                MySqlParameter paramEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // The caller's text for _Mostrar_Opciones_Recientes_Menu_Principal travels under
                // the name _Impuesto_Incluido_Precio_Compra. This is the same second-parameter
                // name that the two int-based narrow updates use.
                MySqlParameter paramMostrarOpciones = new MySqlParameter("_Impuesto_Incluido_Precio_Compra", _Mostrar_Opciones_Recientes_Menu_Principal);
                // Only the id and the text reach spParametrosModificarMostrarOpcionesRecientes.
                // None of the other settings are read or sent by this call.
                Servicio.Update("spParametrosModificarMostrarOpcionesRecientes",
                                  paramEstablecimientoId,
                                  paramMostrarOpciones);
            }
            catch (Exception ex)
            {
                // As everywhere in this class, only the message survives the rewrap, and the
                // method returns nothing when it succeeds.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
