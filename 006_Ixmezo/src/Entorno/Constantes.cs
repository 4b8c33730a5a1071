/*
 * Holds the program's shared constants: two access-denied messages, a few static fields for
 * application and product identity and activation, and many enums that give numeric ids to
 * documents, document states, taxes, payment methods, modules, accounting processes, permissions
 * and transactions. Most enums set every value explicitly. Several enums near the end are alias
 * layers whose members take their numbers from the main enums, so different names can carry the
 * same id. PERMISOS and TRANSACCIONES set no values at all, so their numbers come only from
 * declaration order. The class has no methods, and its only shared mutable state is its public
 * static fields.
 */
using System;
using System.Windows.Forms;

namespace Ixmezo.Entorno
{
    /// <summary>
    /// A non-static class with only static members and nested types; everything is reached through
    /// the type name, as in Constantes.DOCUMENTOS.VENTAS_FACTURA, and an instance of it would carry
    /// no data.
    /// </summary>
    public class Constantes
    {
        /// <summary>
        /// A static field that is not readonly, so any code can overwrite the text for the whole
        /// process; the concatenation runs once when the type initializes, and Environment.NewLine
        /// puts "\r\n" between the two sentences on Windows.
        /// </summary>
        public static string MensajeAccesoDenegadoFormulario = "Estimado usuario, usted no tiene acceso a este formulario." +
                Environment.NewLine + "Para más información consulte con su administrador de sistemas.";
        /// <summary>
        /// Shares its second sentence with the form-level message above; only the first sentence
        /// differs, telling the user that no permissions are assigned rather than that one form is
        /// closed to them.
        /// </summary>
        public static string MensajeAccesoDenegadoSistema = "Estimado usuario, usted no tiene permisos asignados." +
            Environment.NewLine + "Para más información consulte con su administrador de sistemas.";
        /// <summary>
        /// A mutable static string, so a value assigned at run time is seen by every reader in the
        /// process until it is assigned again.
        /// </summary>
        public static string NombreAplicacion = "Torrono";
        /// <summary>
        /// Declared as a string, not as System.Guid. Inside Constantes the simple name Guid
        /// resolves to this field before the System type, so code in this class that needs the type
        /// must write System.Guid; turning the text into a Guid needs a parse, which throws if the
        /// text is changed to something malformed.
        /// </summary>
        public static string Guid = "334995f6-870d-4952-94ba-08dcbe7b007a";
        /// <summary>
        /// Starts as null, so any reader that runs before something assigns it gets null and must
        /// handle that case.
        /// </summary>
        public static string ProductoId = null;
        /// <summary>
        /// Starts false and is one process-wide flag shared by every form and thread; nothing in
        /// this class sets it.
        /// </summary>
        public static bool ProductoActivado = false;

        #region Enumeraciones

        /// <summary>
        /// Numbered 1 to 7 without gaps and with no member at 0, so
        /// default(ACTIVIDAD_ORDEN_PRODUCCION) is 0, which names no activity and fails
        /// Enum.IsDefined.
        /// </summary>
        public enum ACTIVIDAD_ORDEN_PRODUCCION
        {
            MEZCLADO = 1,
            PELETIZADO = 2,
            ENFRIADO = 3,
            ENVAZADO = 4,
            ETIQUETADO = 5,
            LOTIZADO = 6,
            LIBERADO = 7
        }

        /// <summary>
        /// Only 1 and 2 are defined; any other cast integer, 0 included, gives a value that names
        /// no member.
        /// </summary>
        public enum CONCEPTOS_RETENCION_IMPUESTO
        {
            IMPUESTO_BIENES = 1,
            IMPUESTO_SERVICIOS = 2
        }

        /// <summary>
        /// Values are grouped by module, not by number, and have gaps; C# accepts two members with
        /// the same value without complaint, so a new document given a number already in use would
        /// silently become an alias of the existing one instead of a new id.
        /// </summary>
        public enum DOCUMENTOS
        {
            /// <summary>
            /// Id 1 is reused by the most aliases: FACTURA, Factura, FACTURAS_COMPRAS and
            /// COMPRA_LOCAL_INVENTARIO below, plus TIPOS_COMPROBANTE_COMPRA.FACTURA,
            /// COMPROBANTES.COMPRA and Documento.Compra, so changing this number moves every one of
            /// them.
            /// </summary>
            COMPRAS_FACTURA = 1,
            /// <summary>
            /// 59 also backs Nota_de_Venta, NOTAS_COMPRA and
            /// Documento.Pago_Inventario_Peso_Producto, which all follow this member if it changes.
            /// </summary>
            COMPRAS_NOTA_VENTA = 59,
            /// <summary>
            /// 9 also backs LIQUIDACION_COMPRA, LIQUIDACIONES_COMPRAS, Liquidacion_de_Compra,
            /// TIPOS_COMPROBANTE_COMPRA.TICKET and Documento.Liquidacion_Compra.
            /// </summary>
            COMPRAS_LIQUIDACION = 9,
            COMPRAS_ORDEN = 8,
            COMPRAS_COMPROBANTE_RETENCION = 48,
            /// <summary>
            /// The purchase credit note is 4 and the sale credit note is 7; the unprefixed alias
            /// NOTA_CREDITO below points to this purchase one, 4.
            /// </summary>
            COMPRAS_NOTA_CREDITO = 4,
            COMPRAS_NOTA_DEBITO = 65,

            REMISIONES_GUIA = 10,
            /// <summary>
            /// 73 is the highest of the module-grouped ids; the three documents at the end of the
            /// enum continue from 74.
            /// </summary>
            REMISIONES_DESPACHO = 73,

            /// <summary>
            /// This 6 is a document id and differs from PROCESOS.VENTAS_FACTURA, which is 1.
            /// Casting across the two, (PROCESOS)(int)DOCUMENTOS.VENTAS_FACTURA, gives 6, which
            /// PROCESOS does not define, so the two enums can only be matched by name.
            /// </summary>
            VENTAS_FACTURA = 6,
            VENTAS_NOTA_VENTA = 5,
            VENTAS_NOTA_CREDITO = 7,
            VENTAS_NOTA_DEBITO = 55,
            VENTAS_PROFORMA = 14,

            PEDIDOS_PEDIDO = 12,

            PRODUCCION_ORDEN = 61,
            PRODUCCION_BOLETA_TRABAJO = 62,

            INVENTARIO_TRANSFORMACION_PRODUCTO = 63,
            INVENTARIO_TRANSFERENCIA_PRODUCTO = 66,
            /// <summary>
            /// 2 here, while the process with the same name, PROCESOS.INVENTARIO_OTROS_INGRESOS, is
            /// 23; TIPO_IMPRESION.OTROS_INGRESOS takes the process number, not this one.
            /// </summary>
            INVENTARIO_OTROS_INGRESOS = 2,
            /// <summary>
            /// 3 here, while the process with the same name, PROCESOS.INVENTARIO_OTROS_EGRESOS, is
            /// 24, which is the number ASIENTO_INVENTARIO_OTROS_EGRESOS.ID holds.
            /// </summary>
            INVENTARIO_OTROS_EGRESOS = 3,
            INVENTARIO_PESO_BASCULA = 67,
            INVENTARIO_INVENTARIO_FISICO = 72,

            CUENTAS_COBRAR_FACTURA = 16,
            CUENTAS_COBRAR_NOTA_VENTA = 34,
            CUENTAS_COBRAR_PAGO = 31,
            CUENTAS_COBRAR_NOTA_CREDITO = 33,
            CUENTAS_COBRAR_NOTA_DEBITO = 32,
            CUENTAS_COBRAR_ANTICIPO = 58,

            CUENTAS_PAGAR_FACTURA = 15,
            CUENTAS_PAGAR_NOTA_VENTA = 60,
            CUENTAS_PAGAR_LIQUIDACION = 30,
            CUENTAS_PAGAR_PAGO = 26,
            CUENTAS_PAGAR_NOTA_CREDITO = 28,
            CUENTAS_PAGAR_NOTA_DEBITO = 27,

            LIBRO_CAJA_ARQUEO = 45,
            /// <summary>
            /// 46 is shared with the alias APERTURA below, so a turn and an opening cannot be told
            /// apart by id.
            /// </summary>
            LIBRO_CAJA_TURNO = 46,
            LIBRO_CAJA_CIERRE_CAJA = 47,

            LIBRO_BANCO_CHEQUE = 13,
            LIBRO_BANCO_DEPOSITO = 40,
            LIBRO_BANCO_RETIRO = 37,
            LIBRO_BANCO_NOTA_CREDITO = 39,
            LIBRO_BANCO_NOTA_DEBITO = 38,

            /// <summary>
            /// 36 is also COMPROBANTES.ASIENTOS_AUTOMATICOS, so automatic entries carry the journal
            /// voucher's document id.
            /// </summary>
            CONTABILIDAD_COMPROBANTE_DIARIO = 36,
            CONTABILIDAD_COMPROBANTE_INGRESO = 25,
            CONTABILIDAD_COMPROBANTE_EGRESO = 35,

            GASTOS_COMPROBANTE_GASTO = 57,

            NOMINA_CONTRATO = 69,
            ROL_ANTICIPO_NOMINA = 70,
            ROL_PAGO_NOMINA = 71,

            /// <summary>
            /// The same documents under the names other callers use.
            /// </summary>
            FACTURA = COMPRAS_FACTURA,
            /// <summary>
            /// Every alias has the same value as its target, so Enum.ToString on that value may
            /// return any of the names sharing it, since the runtime does not say which one. A
            /// switch statement also cannot list, for example, FACTURA and COMPRAS_FACTURA as two
            /// cases, because C# rejects duplicate case values.
            /// </summary>
            Factura = COMPRAS_FACTURA,
            FACTURAS_COMPRAS = COMPRAS_FACTURA,
            /// <summary>
            /// Takes id 1, the plain purchase invoice, while COMPRA_SERVICIO_INVENTARIO and
            /// COMPRA_IMPORTACION_INVENTARIO below have numbers of their own, 74 and 75.
            /// </summary>
            COMPRA_LOCAL_INVENTARIO = COMPRAS_FACTURA,
            Nota_de_Venta = COMPRAS_NOTA_VENTA,
            NOTAS_COMPRA = COMPRAS_NOTA_VENTA,
            LIQUIDACION_COMPRA = COMPRAS_LIQUIDACION,
            LIQUIDACIONES_COMPRAS = COMPRAS_LIQUIDACION,
            Liquidacion_de_Compra = COMPRAS_LIQUIDACION,
            NOTA_CREDITO = COMPRAS_NOTA_CREDITO,
            /// <summary>
            /// Names that differ only in letter case, such as FACTURA and Factura, both point to
            /// the same number, so Enum.Parse with ignoreCase set gives the same value whichever
            /// spelling matches first.
            /// </summary>
            nota_credito_compra = COMPRAS_NOTA_CREDITO,
            RETENCION_IMPUESTO = COMPRAS_COMPROBANTE_RETENCION,
            RETENCIONES_COMPRA = COMPRAS_COMPROBANTE_RETENCION,
            FACTURAS_VENTA = VENTAS_FACTURA,
            NOTAS_CREDITO_VENTA = VENTAS_NOTA_CREDITO,
            /// <summary>
            /// The lower-case sale alias is 7, while the upper-case NOTA_CREDITO is 4 (purchase),
            /// so the unprefixed and lower-case spellings lead to different documents.
            /// </summary>
            nota_credito_venta = VENTAS_NOTA_CREDITO,
            OTROS_INGRESOS = INVENTARIO_OTROS_INGRESOS,
            OTROS_EGRESOS = INVENTARIO_OTROS_EGRESOS,
            COMPROBANTE_INGRESO = CONTABILIDAD_COMPROBANTE_INGRESO,
            COMPROBANTE_EGRESO = CONTABILIDAD_COMPROBANTE_EGRESO,
            /// <summary>
            /// EGRESO_CAJA and COMPROBANTE_EGRESO are both 35, the accounting outflow voucher.
            /// </summary>
            EGRESO_CAJA = CONTABILIDAD_COMPROBANTE_EGRESO,
            /// <summary>
            /// A second alias for 3, next to OTROS_EGRESOS; either name yields the same value.
            /// </summary>
            OtrosEgresos = INVENTARIO_OTROS_EGRESOS,
            OrdenProduccion = PRODUCCION_ORDEN,
            RolesPagoNomina = ROL_PAGO_NOMINA,
            /// <summary>
            /// Creditos is 6, the same id as the sale invoice.
            /// </summary>
            Creditos = VENTAS_FACTURA,
            APERTURA = LIBRO_CAJA_TURNO,

            /// <summary>
            /// Purchases of services, imports and invoices of a trading company, each its own
            /// document.
            /// </summary>
            COMPRA_SERVICIO_INVENTARIO = 74,
            COMPRA_IMPORTACION_INVENTARIO = 75,
            /// <summary>
            /// 76 is the highest value; numbers missing from the enum, such as 11 or 64, are not
            /// members, and casting them gives a value Enum.IsDefined rejects.
            /// </summary>
            Factura_Comercializadora = 76
        }

        /// <summary>
        /// The states are numbered 1 through 42 with no gaps. The number order does not show the
        /// order in which a document moves through these states; for example, AUTORIZADO is 9 and
        /// APROBADO is 14. Base transition rules on explicit checks, not on comparing which number
        /// is larger.
        /// </summary>
        public enum ESTADO_DOCUMENTO
        {
            /// <summary>
            /// Id 1 is also used by the constant NUEVO, by ESTADOS_DOCUMENTOS.INGRESADO, ingresado,
            /// ELABORADO and generado, and by ESTADO_PRODUCCION.ACTIVA.
            /// </summary>
            INGRESADO = 1,
            EDITADO = 2,
            /// <summary>
            /// 3 is mirrored by the constant ANULADO and by ESTADOS_DOCUMENTOS.ANULADO and anulado.
            /// </summary>
            ANULADO = 3,
            RESTAURADO = 4,
            /// <summary>
            /// 5 here, while the lower-case ESTADOS_DOCUMENTOS.generado is 1, not 5; only the
            /// upper-case GENERADO alias carries this value.
            /// </summary>
            GENERADO = 5,
            FIRMADO = 6,
            ENVIADO = 7,
            DEVUELTO = 8,
            /// <summary>
            /// AUTORIZADO 9 and NOAUTORIZADO 10 sit next to each other, but that is the only
            /// positive/negative pair one apart.
            /// </summary>
            AUTORIZADO = 9,
            /// <summary>
            /// The alias layer spells this state NO_AUTORIZADO, with an underscore, at the same
            /// value 10.
            /// </summary>
            NOAUTORIZADO = 10,
            EXPORTADO = 11,
            NOTIFICADO = 12,
            PUBLICADO = 13,
            APROBADO = 14,
            /// <summary>
            /// 15 has a second name, ESTADO_PENDIENTE, at the end of this enum, and
            /// ESTADOS_DOCUMENTOS.PENDIENTE too.
            /// </summary>
            PENDIENTE = 15,
            MAYORIZADO = 16,
            CONTABILIZADO = 17,
            CERRADO = 18,
            LIQUIDADO = 19,
            /// <summary>
            /// The negative states have no fixed offset from their positives: GENERADO 5 to
            /// NOGENERADO 20 and FIRMADO 6 to NOFIRMADO 21 are +15, but EXPORTADO 11 to NOEXPORTADO
            /// 22 is +11, PUBLICADO 13 to NOPUBLICADO 23 is +10 and ENVIADO 7 to NOENVIADO 29 is
            /// +22, so no negative can be computed by arithmetic.
            /// </summary>
            NOGENERADO = 20,
            NOFIRMADO = 21,
            NOEXPORTADO = 22,
            NOPUBLICADO = 23,
            NONOTIFICADO = 24,
            PAGADO = 25,
            REGISTRADO = 26,
            SINCRONIZADO = 27,
            CONFIRMADO = 28,
            NOENVIADO = 29,
            /// <summary>
            /// Each value from here on is written out, so a new state appended as 43 leaves every
            /// existing number unchanged wherever its line is placed.
            /// </summary>
            ASUMIDO = 30,
            ATENDIDO = 31,
            CANCELADO = 32,
            COBRADO = 33,
            ENEMISION = 34,
            ENPROCESO = 35,
            ENTREGADO = 36,
            NEGADO = 37,
            OBSERVADO = 38,
            PARAELPAGO = 39,
            PORENTREGAR = 40,
            RECHAZADO = 41,
            SOLICITADO = 42,
            /// <summary>
            /// An alias of 15; Enum.GetValues lists the value twice, once for each name, while
            /// Enum.GetNames lists both names.
            /// </summary>
            ESTADO_PENDIENTE = PENDIENTE
        }

        /// <summary>
        /// Only 2, 3 and 5 are members; 0, 1 and 4 cast to this enum name nothing.
        /// </summary>
        public enum IMPUESTOS
        {
            IVA = 2,
            ICE = 3,
            IRBPNR = 5
        }

        /// <summary>
        /// The member IMPUESTO_VALOR_AGREGADO has the same name as the enum declared next; inside
        /// Constantes the simple name refers to that nested type, so the member must be written as
        /// IMPUESTOS_RETENCION_FUENTE.IMPUESTO_VALOR_AGREGADO.
        /// </summary>
        public enum IMPUESTOS_RETENCION_FUENTE
        {
            IMPUESTO_VALOR_AGREGADO = 1,
            IMPUESTO_RENTA = 2
        }

        /// <summary>
        /// Values are category ids, not rates: GRAVADOS_12 is 2 and GRAVADOS_14 is 3, so using the
        /// enum value in a tax calculation would apply 2 or 3 instead of the rate in the name.
        /// </summary>
        public enum IMPUESTO_VALOR_AGREGADO
        {
            NOGRAVADOS = 1,
            GRAVADOS_12 = 2,
            GRAVADOS_14 = 3,
            NO_OBJETO_IMPUESTO = 4,
            EXCENTOS_IVA = 5,
            /// <summary>
            /// 6 is a separate category from GRAVADOS_12 at 2, although both names carry the same
            /// rate text.
            /// </summary>
            GRAVADOS_12_FINAL = 6
        }

        /// <summary>
        /// METODOS_PAGO.NOTA_CREDITO is 5, while DOCUMENTOS.NOTA_CREDITO is 4; same name, separate
        /// enums, unrelated numbers.
        /// </summary>
        public enum METODOS_PAGO
        {
            /// <summary>
            /// 1 and 2 are also the values of TipoPago.Efectivo and TipoPago.Cheque.
            /// </summary>
            EFECTIVO = 1,
            CHEQUE = 2,
            DEPOSITO = 3,
            TARJETA_CREDITO_NACIONAL = 4,
            NOTA_CREDITO = 5,
            RETENCION_IVA = 6,
            RETENCION_RENTA = 7,
            NOTA_DEBITO = 8,
            GIRO = 9,
            CRUCE_CUENTAS = 10,
            DINERO_ELECTRONICO = 11
        }

        /// <summary>
        /// Three methods at 1 to 3; 0 is not a member, so an unset variable of this type matches
        /// none of them.
        /// </summary>
        public enum METODO_VALORACION_INVENTARIO
        {
            FIFO = 1,
            LIFO = 2,
            PROMEDIO = 3
        }

        /// <summary>
        /// 14 is skipped between COMPRAS 13 and GASTO 15, and the highest value is 18; the Modulos
        /// alias enum starts its own members at 19, just above this.
        /// </summary>
        public enum MODULOS
        {
            INVENTARIO = 1,
            VENTAS = 2,
            LIBRO_CAJA = 3,
            PANEL_CONTROL = 4,
            CUENTAS_PAGAR = 5,
            CUENTAS_COBRAR = 6,
            REMISIONES = 7,
            LIBRO_BANCO = 8,
            CONTABILIDAD = 9,
            PEDIDOS = 10,
            HELP_DESK = 11,
            BOOKING = 12,
            COMPRAS = 13,
            /// <summary>
            /// Skips 14, so Enum.IsDefined(typeof(MODULOS), 14) is false.
            /// </summary>
            GASTO = 15,
            PRODUCCION = 16,
            FARMING = 17,
            NOMINA = 18
        }

        /// <summary>
        /// No member has an explicit value, so the first is 0 and each next one is one higher in
        /// declaration order. Inserting or removing a line shifts every later number, and any
        /// number already stored for a later member would then point elsewhere; only appending at
        /// the end keeps the existing numbers.
        /// </summary>
        public enum PERMISOS
        {
            /// <summary>
            /// Being 0, this is also default(PERMISOS), so an unset permission variable reads as
            /// this member.
            /// </summary>
            INVENTARIO_OTROS_INGRESOS_AGREGAR,
            INVENTARIO_OTROS_INGRESOS_MODIFICAR,
            INVENTARIO_OTROS_INGRESOS_RESTAURAR,
            INVENTARIO_OTROS_INGRESOS_ANULAR,

            /// <summary>
            /// The four OTROS_EGRESOS permissions take 4 to 7.
            /// </summary>
            INVENTARIO_OTROS_EGRESOS_AGREGAR,
            INVENTARIO_OTROS_EGRESOS_MODIFICAR,
            INVENTARIO_OTROS_EGRESOS_RESTAURAR,
            INVENTARIO_OTROS_EGRESOS_ANULAR,

            /// <summary>
            /// This group has nine members, 8 to 16, where TRANSACCIONES has only four
            /// transformation members, which is why the two enums' numbers drift apart after this
            /// point.
            /// </summary>
            INVENTARIO_TRANSFORMACION_AGREGAR,
            INVENTARIO_TRANSFORMACION_MODIFICAR,
            INVENTARIO_TRANSFORMACION_RESTAURAR,
            INVENTARIO_TRANSFORMACION_ANULAR,
            INVENTARIO_TRANSFORMACION_LOTE_AGREGAR,
            INVENTARIO_TRANSFORMACION_LOTE_MODIFICAR,
            INVENTARIO_TRANSFORMACION_VENTA_AGREGAR,
            INVENTARIO_TRANSFORMACION_VENTA_MODIFICAR,
            INVENTARIO_TRANSFORMACION_DETALLE_EGRESO_MODIFICAR,

            INVENTARIO_TRANSFERENCIA_AGREGAR,
            INVENTARIO_TRANSFERENCIA_MODIFICAR,
            INVENTARIO_TRANSFERENCIA_RESTAURAR,
            INVENTARIO_TRANSFERENCIA_ANULAR,

            /// <summary>
            /// Here INVENTARIO_PESOS_BASCULA_AGREGAR is 21 (0 to 3, 4 to 7, 8 to 16, 17 to 20
            /// before it), while in TRANSACCIONES the same name is 8, so a number cannot be carried
            /// from one enum to the other.
            /// </summary>
            INVENTARIO_PESOS_BASCULA_AGREGAR,
            INVENTARIO_PESOS_BASCULA_MODIFICAR,
            INVENTARIO_PESOS_BASCULA_RESTAURAR,
            INVENTARIO_PESOS_BASCULA_ANULAR,

            INVENTARIO_SALDOS_INICIALES_MODIFICAR,

            INVENTARIO_FISICO_INICIALES_MODIFICAR,

            /// <summary>
            /// Eight consulting and accounting permissions, 27 to 34; the purchase block then opens
            /// at 35 with COMPRAS_FACTURA_ANULAR.
            /// </summary>
            INVENTARIO_KARDEX_CONSULTAR,
            INVENTARIO_MOVIMIENTOS_CUENTA_CONSULTAR,
            INVENTARIO_COMPROBANTES_EMITIDOS_CONSULTAR,
            INVENTARIO_COMPROBANTES_EMITIDOS_CONTABILIZAR,
            INVENTARIO_TRANSFORMACIONES_CONSULTAR,
            INVENTARIO_TRANSFERENCIAS_CONSULTAR,
            INVENTARIO_PESOS_BASCULA_CONSULTAR,
            INVENTARIO_REPORTES_CONSULTAR,

            /// <summary>
            /// The purchase invoice has no plain AGREGAR or MODIFICAR permission, only per-kind
            /// ones (INVENTARIO, COSTO_GASTO, PRESUNTIVA), while TRANSACCIONES has
            /// COMPRAS_FACTURA_AGREGAR; a lookup by name between the two fails for those members.
            /// </summary>
            COMPRAS_FACTURA_ANULAR,
            COMPRAS_FACTURA_RESTAURAR,
            COMPRAS_FACTURA_INVENTARIO_AGREGAR,
            COMPRAS_FACTURA_INVENTARIO_MODIFICAR,
            COMPRAS_FACTURA_INVENTARIO_DETALLE_PESO_AGREGAR,
            COMPRAS_FACTURA_INVENTARIO_DETALLE_PESO_MODIFICAR,
            COMPRAS_FACTURA_COSTO_GASTO_AGREGAR,
            COMPRAS_FACTURA_COSTO_GASTO_MODIFICAR,
            COMPRAS_FACTURA_PRESUNTIVA_AGREGAR,
            COMPRAS_FACTURA_PRESUNTIVA_MODIFICAR,

            COMPRAS_NOTA_VENTA_ANULAR,
            COMPRAS_NOTA_VENTA_RESTAURAR,
            COMPRAS_NOTA_VENTA_INVENTARIO_AGREGAR,
            COMPRAS_NOTA_VENTA_INVENTARIO_MODIFICAR,
            COMPRAS_NOTA_VENTA_INVENTARIO_DETALLE_PESO_AGREGAR,
            COMPRAS_NOTA_VENTA_INVENTARIO_DETALLE_PESO_MODIFICAR,
            COMPRAS_NOTA_VENTA_COSTO_GASTO_AGREGAR,
            COMPRAS_NOTA_VENTA_COSTO_GASTO_MODIFICAR,

            COMPRAS_LIQUIDACION_ANULAR,
            COMPRAS_LIQUIDACION_RESTAURAR,
            COMPRAS_LIQUIDACION_INVENTARIO_AGREGAR,
            COMPRAS_LIQUIDACION_INVENTARIO_MODIFICAR,
            COMPRAS_LIQUIDACION_INVENTARIO_DETALLE_PESO_AGREGAR,
            COMPRAS_LIQUIDACION_INVENTARIO_DETALLE_PESO_MODIFICAR,
            COMPRAS_LIQUIDACION_COSTO_GASTO_AGREGAR,
            COMPRAS_LIQUIDACION_COSTO_GASTO_MODIFICAR,

            COMPRAS_COMPROBANTE_RETENCION_AGREGAR,
            COMPRAS_COMPROBANTE_RETENCION_MODIFICAR,
            COMPRAS_COMPROBANTE_RETENCION_ANULAR,
            COMPRAS_COMPROBANTE_RETENCION_RESTAURAR,
            COMPRAS_COMPROBANTE_RETENCION_RELACIONAR,

            COMPRAS_COMPROBANTE_EDITAR_ESTADO,

            COMPRAS_COMPROBANTES_APROBAR,

            COMPRAS_COMPROBANTES_RETENCION_EMITIDOS_CONSULTAR,

            COMPRAS_NOTA_CREDITO_ANULAR,
            COMPRAS_NOTA_CREDITO_RESTAURAR,
            COMPRAS_NOTA_CREDITO_INVENTARIO_AGREGAR,
            COMPRAS_NOTA_CREDITO_INVENTARIO_MODIFICAR,
            COMPRAS_NOTA_CREDITO_COSTO_GASTO_AGREGAR,
            COMPRAS_NOTA_CREDITO_COSTO_GASTO_MODIFICAR,

            COMPRAS_NOTA_DEBITO_INVENTARIO_AGREGAR,
            COMPRAS_NOTA_DEBITO_INVENTARIO_MODIFICAR,
            COMPRAS_NOTA_DEBITO_COSTO_GASTO_AGREGAR,
            COMPRAS_NOTA_DEBITO_COSTO_GASTO_MODIFICAR,
            COMPRAS_NOTA_DEBITO_ANULAR,
            COMPRAS_NOTA_DEBITO_RESTAURAR,

            COMPRAS_COMPROBANTES_EMITIDOS_CONSULTAR,
            COMPRAS_COMPROBANTES_EMITIDOS_EXPORTAR,
            COMPRAS_COMPROBANTES_EMITIDOS_IMPORTAR,
            COMPRAS_COMPROBANTES_CONTABILIZAR,

            COMPRAS_COMPROBANTES_EDITAR_DOCUMENTO,
            COMPRAS_COMPROBANTES_EDITAR_CONCEPTO_RETENCION_NO_SUJETAS_RETENCION,
            COMPRAS_COMPROBANTES_EDITAR_SUSTENTO_TRIBUTARIO,
            COMPRAS_COMPROBANTES_EMITIDOS_RESUMEN,

            COMPRAS_REPORTES_CONSULTAR,

            COMPRAS_CUPOS_MAXIMO_GESTIONAR,

            COMPRAS_PROVEEDORES_GESTIONAR,

            /// <summary>
            /// Sale invoices, unlike purchase ones, have plain AGREGAR and MODIFICAR permissions
            /// alongside the export and reimbursement variants.
            /// </summary>
            VENTAS_FACTURA_AGREGAR,
            VENTAS_FACTURA_MODIFICAR,
            VENTAS_FACTURA_EXPORTACION_AGREGAR,
            VENTAS_FACTURA_EXPORTACION_MODIFICAR,
            VENTAS_FACTURA_REEMBOLSO_AGREGAR,
            VENTAS_FACTURA_REEMBOLSO_MODIFICAR,
            VENTAS_FACTURA_ANULAR,
            VENTAS_FACTURA_RESTAURAR,
            VENTAS_FACTURA_EDITAR_ESTADO,

            VENTAS_PROFORMA_AGREGAR,
            VENTAS_PROFORMA_MODIFICAR,
            VENTAS_PROFORMA_ANULAR,
            VENTAS_PROFORMA_RESTAURAR,

            VENTAS_NOTA_VENTA_AGREGAR,
            VENTAS_NOTA_VENTA_MODIFICAR,
            VENTAS_NOTA_VENTA_ANULAR,
            VENTAS_NOTA_VENTA_RESTAURAR,

            VENTAS_NOTA_CREDITO_AGREGAR,
            VENTAS_NOTA_CREDITO_MODIFICAR,
            VENTAS_NOTA_CREDITO_INVENTARIO_AGREGAR,
            VENTAS_NOTA_CREDITO_INVENTARIO_MODIFICAR,
            VENTAS_NOTA_CREDITO_ANULAR,
            VENTAS_NOTA_CREDITO_RESTAURAR,
            VENTAS_NOTA_CREDITO_EDITAR_ESTADO,

            VENTAS_NOTA_DEBITO_AGREGAR,
            VENTAS_NOTA_DEBITO_MODIFICAR,
            VENTAS_NOTA_DEBITO_INVENTARIO_AGREGAR,
            VENTAS_NOTA_DEBITO_INVENTARIO_MODIFICAR,
            VENTAS_NOTA_DEBITO_ANULAR,
            VENTAS_NOTA_DEBITO_RESTAURAR,
            VENTAS_NOTA_DEBITO_EDITAR_ESTADO,

            VENTAS_COMPROBANTES_EMITIDOS_CONSULTAR,
            VENTAS_COMPROBANTES_CONTABILIZAR,
            VENTAS_COMPROBANTES_APROBAR,

            VENTAS_DATOS_ADICIONALES_EXPORTACION_MODIFICAR,
            VENTAS_REPORTES_CONSULTAR,

            VENTAS_CLIENTES_GESTIONAR,
            VENTAS_LISTAS_VENTA_GESTIONAR,
            VENTAS_VENDEDORES_GESTIONAR,
            VENTAS_ZONAS_VENTA_GESTIONAR,

            LIBRO_BANCO_CHEQUE_AGREGAR,
            LIBRO_BANCO_CHEQUE_MODIFICAR,
            LIBRO_BANCO_CHEQUE_RESTAURAR,
            LIBRO_BANCO_CHEQUE_ANULAR,

            LIBRO_BANCO_DEPOSITO_AGREGAR,
            LIBRO_BANCO_DEPOSITO_MODIFICAR,
            LIBRO_BANCO_DEPOSITO_RESTAURAR,
            LIBRO_BANCO_DEPOSITO_ANULAR,

            LIBRO_BANCO_NOTA_CREDITO_AGREGAR,
            LIBRO_BANCO_NOTA_CREDITO_MODIFICAR,
            LIBRO_BANCO_NOTA_CREDITO_RESTAURAR,
            LIBRO_BANCO_NOTA_CREDITO_ANULAR,

            LIBRO_BANCO_NOTA_DEBITO_AGREGAR,
            LIBRO_BANCO_NOTA_DEBITO_MODIFICAR,
            LIBRO_BANCO_NOTA_DEBITO_RESTAURAR,
            LIBRO_BANCO_NOTA_DEBITO_ANULAR,

            LIBRO_BANCO_MOVIMIENTOS_CONSULTAR,
            LIBRO_BANCO_MOVIMIENTOS_CONCILIAR,
            LIBRO_BANCO_REPORTES_CONSULTAR,

            PRODUCCION_ORDEN_AGREGAR,
            PRODUCCION_ORDEN_MODIFICAR,
            PRODUCCION_ORDEN_ANULAR,
            PRODUCCION_ORDEN_RESTAURAR,
            PRODUCCION_ORDEN_ACTIVO_BIOLOGICO_AGREGAR,
            PRODUCCION_ORDEN_ACTIVO_BIOLOGICO_MODIFICAR,
            PRODUCCION_ORDEN_ACTIVO_BIOLOGICO_ANULAR,
            PRODUCCION_ORDEN_ACTIVO_BIOLOGICO_RESTAURAR,
            PRODUCCION_ORDEN_MODIFICAR_COSTOS,

            PRODUCCION_COMPROBANTES_EMITIDOS_CONSULTAR,
            PRODUCCION_COMPROBANTES_EMITIDOS_ACTIVO_BIOLOGICO_CONSULTAR,
            PRODUCCION_COMPROBANTES_DISTRIBUIR_COSTOS,
            PRODUCCION_COMPROBANTES_ACTIVO_BIOLOGICO_DISTRIBUIR_COSTOS,

            PRODUCCION_REPORTES_CONSULTAR,

            PRODUCCION_PLANEACION_ORDENES_PRODUCCION,

            PEDIDOS_PEDIDO_AGREGAR,
            PEDIDOS_PEDIDO_MODIFICAR,
            PEDIDOS_PEDIDO_ANULAR,
            PEDIDOS_PEDIDO_RESTAURAR,

            PEDIDOS_COMPROBANTES_EMITIDOS_CONSULTAR,

            PEDIDOS_REPORTES_CONSULTAR,

            CUENTAS_COBRAR_PAGO_AGREGAR,
            CUENTAS_COBRAR_PAGO_MODIFICAR,
            CUENTAS_COBRAR_PAGO_ANULAR,
            CUENTAS_COBRAR_PAGO_RESTAURAR,

            CUENTAS_COBRAR_ANTICIPO_AGREGAR,
            CUENTAS_COBRAR_ANTICIPO_MODIFICAR,
            CUENTAS_COBRAR_ANTICIPO_ANULAR,
            CUENTAS_COBRAR_ANTICIPO_RESTAURAR,

            CUENTAS_COBRAR_NOTA_CREDITO_AGREGAR,
            CUENTAS_COBRAR_NOTA_CREDITO_MODIFICAR,
            CUENTAS_COBRAR_NOTA_CREDITO_ANULAR,
            CUENTAS_COBRAR_NOTA_CREDITO_RESTAURAR,

            CUENTAS_COBRAR_NOTA_DEBITO_AGREGAR,
            CUENTAS_COBRAR_NOTA_DEBITO_MODIFICAR,
            CUENTAS_COBRAR_NOTA_DEBITO_ANULAR,
            CUENTAS_COBRAR_NOTA_DEBITO_RESTAURAR,

            CUENTAS_COBRAR_FACTURA_AGREGAR,
            CUENTAS_COBRAR_FACTURA_MODIFICAR,
            CUENTAS_COBRAR_FACTURA_ANULAR,
            CUENTAS_COBRAR_FACTURA_RESTAURAR,

            CUENTAS_COBRAR_NOTA_VENTA_AGREGAR,
            CUENTAS_COBRAR_NOTA_VENTA_MODIFICAR,
            CUENTAS_COBRAR_NOTA_VENTA_ANULAR,
            CUENTAS_COBRAR_NOTA_VENTA_RESTAURAR,

            CUENTAS_COBRAR_COMPROBANTES_EMITIDOS_CONSULTAR,
            CUENTAS_COBRAR_BALANCE_CONSULTAR,
            CUENTAS_COBRAR_ESTADO_CUENTA_CONSULTAR,
            CUENTAS_COBRAR_DEBITOS_POR_COBRAR_CONSULTAR,
            CUENTAS_COBRAR_MOVIMIENTOS_CUENTA_CONSULTAR,
            CUENTAS_COBRAR_REPORTES_CONSULTAR,

            CUENTAS_PAGAR_PAGO_AGREGAR,
            CUENTAS_PAGAR_PAGO_MODIFICAR,
            CUENTAS_PAGAR_PAGO_ANULAR,
            CUENTAS_PAGAR_PAGO_RESTAURAR,

            CUENTAS_PAGAR_NOTA_CREDITO_AGREGAR,
            CUENTAS_PAGAR_NOTA_CREDITO_MODIFICAR,
            CUENTAS_PAGAR_NOTA_CREDITO_ANULAR,
            CUENTAS_PAGAR_NOTA_CREDITO_RESTAURAR,

            CUENTAS_PAGAR_NOTA_DEBITO_AGREGAR,
            CUENTAS_PAGAR_NOTA_DEBITO_MODIFICAR,
            CUENTAS_PAGAR_NOTA_DEBITO_ANULAR,
            CUENTAS_PAGAR_NOTA_DEBITO_RESTAURAR,

            CUENTAS_PAGAR_FACTURA_AGREGAR,
            CUENTAS_PAGAR_FACTURA_MODIFICAR,
            CUENTAS_PAGAR_FACTURA_ANULAR,
            CUENTAS_PAGAR_FACTURA_RESTAURAR,

            CUENTAS_PAGAR_LIQUIDACION_AGREGAR,
            CUENTAS_PAGAR_LIQUIDACION_MODIFICAR,
            CUENTAS_PAGAR_LIQUIDACION_ANULAR,
            CUENTAS_PAGAR_LIQUIDACION_RESTAURAR,

            CUENTAS_PAGAR_NOTA_VENTA_AGREGAR,
            CUENTAS_PAGAR_NOTA_VENTA_MODIFICAR,
            CUENTAS_PAGAR_NOTA_VENTA_ANULAR,
            CUENTAS_PAGAR_NOTA_VENTA_RESTAURAR,

            CUENTAS_PAGAR_COMPROBANTES_EMITIDOS_CONSULTAR,
            CUENTAS_PAGAR_BALANCE_CONSULTAR,
            CUENTAS_PAGAR_DEBITOS_POR_PAGAR_CONSULTAR,
            CUENTAS_PAGAR_ESTADO_CUENTA_CONSULTAR,
            CUENTAS_PAGAR_MOVIMIENTOS_CUENTA_CONSULTAR,
            CUENTAS_PAGAR_REPORTES_CONSULTAR,

            REMISIONES_GUIA_AGREGAR,
            REMISIONES_GUIA_MODIFICAR,
            REMISIONES_GUIA_ANULAR,
            REMISIONES_GUIA_RESTAURAR,
            REMISIONES_GUIA_EDITAR_ESTADO,

            REMISIONES_COMPROBANTES_APROBAR,

            REMISIONES_DESPACHO_AGREGAR,
            REMISIONES_DESPACHO_MODIFICAR,
            REMISIONES_DESPACHO_ANULAR,
            REMISIONES_DESPACHO_RESTAURAR,
            REMISIONES_DESPACHO_EDITAR_ESTADO,
            REMISIONES_COMPROBANTES_EMITIDOS_CONSULTAR,

            REMISIONES_REPORTES_CONSULTAR,

            REMISIONES_TRANSPORTISTA_GESTIONAR,

            CONTABILIDAD_COMPROBANTE_INGRESO_AGREGAR,
            CONTABILIDAD_COMPROBANTE_INGRESO_MODIFICAR,
            CONTABILIDAD_COMPROBANTE_INGRESO_ANULAR,
            CONTABILIDAD_COMPROBANTE_INGRESO_RESTAURAR,

            CONTABILIDAD_COMPROBANTE_EGRESO_AGREGAR,
            CONTABILIDAD_COMPROBANTE_EGRESO_MODIFICAR,
            CONTABILIDAD_COMPROBANTE_EGRESO_ANULAR,
            CONTABILIDAD_COMPROBANTE_EGRESO_RESTAURAR,

            CONTABILIDAD_COMPROBANTE_DIARIO_AGREGAR,
            CONTABILIDAD_COMPROBANTE_DIARIO_MODIFICAR,
            CONTABILIDAD_COMPROBANTE_DIARIO_ANULAR,
            CONTABILIDAD_COMPROBANTE_DIARIO_RESTAURAR,

            CONTABILIDAD_COMPROBANTES_CAJA_EMITIDOS_CONSULTAR,
            CONTABILIDAD_COMPROBANTES_EMITIDOS_CONSULTAR,
            CONTABILIDAD_COMPROBANTES_MAYORIZAR,
            CONTABILIDAD_BALANCE_GENERAL_CONSULTAR,
            CONTABILIDAD_ESTADO_RESULTADO_CONSULTAR,
            CONTABILIDAD_CHEQUES_RECIBIDOS_CONSULTAR,
            CONTABILIDAD_SALDOS_INICIALES_MODIFICAR,
            CONTABILIDAD_ANEXO_TRANSACCIONAL_GENERAL,
            CONTABILIDAD_NUMERO_TIPO_COMPROBANTE_DIARIO_MODIFICAR,
            CONTABILIDAD_ASIENTOS_AUTOMATICOS_MODIFICAR,
            CONTABILIDAD_MOVIMIENTOS_CUENTA_CONTABLE_CONSULTAR,

            CAJA_CERRAR,

            CAJA_CIERRES_CAJA_CONSULTAR,

            CAJA_CHEQUES_RECIBIDOS_CONSULTAR,

            CAJA_REPORTES_CONSULTAR,

            NOMINA_ROL_ANTICIPO_GENERAR,
            NOMINA_REMUNERACIONES_GENERAR,
            NOMINA_COMPROBANTE_EGRESO_AGREGAR,
            NOMINA_COMPROBANTE_EGRESO_MODIFICAR,
            NOMINA_ARCHIVO_ASISTENCIA_GENERAR,
            NOMINA_ARCHIVO_ASISTENCIA_IMPORTAR,
            NOMINA_CONTRATOS_GESTIONAR,
            NOMINA_ASISTENCIA_NOMINA_CONSULTAR,
            NOMINA_COMPROBANTES_EGRESO_CONSULTAR,

            NOMNIA_REPORTES_CONSULTAR,

            SISTEMA_AUDITORIA_TRANSACCIONES_CONSULTAR,
            SISTEMA_AUDITORIA_DOCUMENTOS_CONSULTAR,
            SISTEMA_PERMISOS_AUTORIZAR,
            SISTEMA_SESION_INICIAR,

            /// <summary>
            /// The catalog permissions use one GESTIONAR member per catalog, whereas TRANSACCIONES
            /// records each catalog as separate AGREGAR, MODIFICAR and ELIMINAR members.
            /// </summary>
            SISTEMA_BASE_DATOS_GESTIONAR,
            SISTEMA_PAISES_GESTIONAR,
            SISTEMA_ACTIVIDADES_ORDENES_PRODUCCION_GESTIONAR,
            SISTEMA_TIPOS_FORMULAS_ORDENES_PRODUCCION_GESTIONAR,
            SISTEMA_TIPOS_ORDENES_PRODUCCION_GESTIONAR,
            SISTEMA_BASCULAS_GESTIONAR,
            SISTEMA_BANCOS_GESTIONAR,
            SISTEMA_PRODUCTOS_UNIFICAR,
            SISTEMA_CENTROS_COSTO_GESTIONAR,
            SISTEMA_BODEGAS_GESTIONAR,
            SISTEMA_CAJAS_GESTIONAR,
            SISTEMA_CODIGOS_PRODUCTOS_GESTIONAR,
            SISTEMA_CODIGOS_TERCEROS_GESTIONAR,
            SISTEMA_CATEGORIAS_CHEQUES_GESTIONAR,
            SISTEMA_CONCEPTOS_RETENCION_IR_GESTIONAR,
            SISTEMA_CUENTAS_CORRIENTES_GESTIONAR,
            SISTEMA_CUENTAS_CONTABLES_GESTIONAR,
            SISTEMA_CUENTAS_CONTABLES_UNIFICAR,
            SISTEMA_DOCUMENTOS_GESTIONAR,
            SISTEMA_EMPRESAS_GESTIONAR,
            SISTEMA_ESTABLECIMIENTOS_GESTIONAR,
            SISTEMA_FORMAS_PAGO_GESTIONAR,
            SISTEMA_FINCAS_GESTIONAR,
            SISTEMA_FORMATOS_DOCUMENTOS_GESTIONAR,
            SISTEMA_FORMULAS_ORDEN_PRODUCCION_GESTIONAR,
            SISTEMA_MARCAS_PRODUCTOS_GESTIONAR,
            SISTEMA_MENUS_GESTIONAR,
            SISTEMA_METODOS_PAGO_GESTIONAR,
            SISTEMA_MOTIVOS_MOVIMIENTO_INVENTARIO_GESTIONAR,
            SISTEMA_NIVELES_CUENTAS_CONTABLES_GESTIONAR,
            SISTEMA_NUMERACION_DOCUMENTOS_GESTIONAR,
            SISTEMA_NUMERACION_REFERENCIA_GESTIONAR,
            SISTEMA_FECHA_DOCUMENTOS_GESTIONAR,
            SISTEMA_VALORES_TOLERANCIA_ARROZ_GESTIONAR,
            SISTEMA_PARAMETROS_GESTIONAR,
            SISTEMA_PERFILES_USUARIOS_GESTIONAR,
            SISTEMA_PERMISOS_GESTIONAR,
            SISTEMA_PERMISOS_PERFILES_GESTIONAR,
            SISTEMA_PORCENTAJES_RETENCION_IVA_GESTIONAR,
            SISTEMA_PROCESOS_GESTIONAR,
            SISTEMA_PRODUCTOS_GESTIONAR,
            SISTEMA_PRODUCTOS_IMPORTAR,
            SISTEMA_PROVINCIAS_GESTIONAR,
            SISTEMA_RECINTOS_GESTIONAR,
            SISTEMA_PARROQUIAS_GESTIONAR,
            SISTEMA_PUNTOS_EMISION_GESTIONAR,
            SISTEMA_PUNTOS_VENTA_GESTIONAR,
            SISTEMA_REPORTES_GESTIONAR,
            SISTEMA_SERVICIOS_GESTIONAR,
            SISTEMA_SUSTENTOS_TRIBUTARIOS_GESTIONAR,
            SISTEMA_TARJETAS_CREDITO_GESTIONAR,
            SISTEMA_TERCEROS_GESTIONAR,
            SISTEMA_TERCEROS_UNIFICAR,
            SISTEMA_TERCEROS_IMPORTAR,
            SISTEMA_TIPOS_AGENTES_RETENCION_GESTIONAR,
            SISTEMA_TIPOS_PROVEEDORES_GESTIONAR,
            SISTEMA_TIPOS_COMPROBANTES_DIARIO_GESTIONAR,
            SISTEMA_TIPOS_IDENTIFICACION_GESTIONAR,
            SISTEMA_UNIDADES_MEDIDA_GESTIONAR,
            SISTEMA_USUARIOS_GESTIONAR,
            SISTEMA_ZONAS_VENTA_GESTIONAR,
            SISTEMA_TIPOS_GASTO_GESTIONAR,
            SISTEMA_TIPOS_COMPRA_GESTIONAR,
            SISTEMA_TIPOS_VENTA_GESTIONAR,
            SISTEMA_CIUDADES_GESTIONAR,
            SISTEMA_PUERTOS_GESTIONAR,
            SISTEMA_INCOTERM_GESTIONAR,

            /// <summary>
            /// The members from here on use the short or mixed-case naming seen in the alias
            /// layers; many of these names also appear in TRANSACCIONES, always at a different
            /// number.
            /// </summary>
            ACTIVAR_DESACTIVAR,
            ACTIVIDADES_ORDEN_PRODUCCION,
            /// <summary>
            /// The name contains an accented letter; Enum.Parse must receive it with that exact
            /// character, and an unaccented spelling does not match.
            /// </summary>
            ADICIÓN_RETENCION,
            AGREGAR,
            agregar_nota_credito_venta,
            AGREGAR_PROFORMA,
            AGREGAR_VENTA,
            ANULAR,
            ANULAR_MOVIMIENTO_INVENTARIO,
            anular_nota_credito_venta,
            ANULAR_PROFORMA,
            ANULAR_RETENCION,
            CATALOGOS,
            /// <summary>
            /// This name also exists in DOCUMENTOS, where it is 75, and in TRANSACCIONES; in this
            /// enum its number is set only by its position.
            /// </summary>
            COMPRA_IMPORTACION_INVENTARIO,
            COMPRA_IMPORTACION_MODIFICAR,
            COMPRA_LOCAL_INVENTARIO,
            COMPRA_PRODUCTO_MODIFICAR,
            COMPRA_SERVICIO_INVENTARIO,
            COMPRAS,
            COMPRAS_ICO,
            CREADO,
            CREAR_MOVIMIENTO_INVENTARIO,
            CREATE_SISTEMA_PROVINCIAS,
            CupoPorTipoOrdenProduccionPorTerceroProveedorModificar,
            ENCUESTAS,
            EstablecimientoModificarPuntoVenta,
            EVENTOS,
            FAC_INGRESO,
            FAC_MODIFICACION,
            GUARDAR,
            INGRESAR,
            LCBS_INGRESO,
            LCBS_MODIFICACION,
            MODIFICAR,
            MODIFICAR_ESTADO,
            MODIFICAR_ESTADO_PROFORMA,
            MODIFICAR_MOVIMIENTO_INVENTARIO,
            modificar_nota_credito_venta,
            Motivo_Movimiento_de_Inventario,
            NEGOCIO,
            No_Acceso,
            NOTA_COMPRA_MODIFICAR,
            Nuevo,
            NVC_INGRESO,
            NVC_MODIFICACION,
            OPERACION,
            ORDEN_PRODUCCION_INGRESO_PRODUCTOS,
            PAG_CONFIGURACION_TABLAS_SUSTENTOSTRIBUTARIOS,
            PAG_CONFIGURACION_TABLAS_TARJETASCREDITO,
            Parametros_del_Sistema,
            PRODUCTOS,
            PRODUCTOS_AGREGAR,
            RESTAURAR,
            RESTAURAR_MOVIMIENTO_INVENTARIO,
            restaurar_nota_credito_venta,
            RESTAURAR_PROFORMA_ANULADO,
            RESTAURAR_RETENCION,
            SISTEMA_CATALOGOS_CAJAS,
            SISTEMA_PARAMETROS_CIUDADES,
            SistemaAdministracionConceptosRetencionImpuestoRenta,
            SistemaAdministracionDocumento,
            Supervisor,
            TIPO_COMPROBANTE_MODIFICAR,
            Tipo_de_Pago,
            TIPOS_AGENTE_RETENCION,
            TIPOS_COMPRA,
            TIPOS_COMPROBANTE_DIARIO,
            TIPOS_IDENTIFICACION,
            TIPOS_PROVEEDOR,
            VENTAS_NOTAS_CREDITO_AGREGAR_DOCUMENTO,
            VENTAS_NOTAS_CREDITO_EDITAR_DOCUMENTO,
            VENTAS_NOTAS_CREDITO_MODIFICAR_ESTADO_DOCUMENTO,
            /// <summary>
            /// The trailing comma is allowed; a member added after it takes the next number after
            /// this last one.
            /// </summary>
            ZONAS_FINCAS,
        }

        /// <summary>
        /// Values are explicit and form a number space separate from DOCUMENTOS.
        /// CONTABILIDAD_CIERRE_EJERCICIO and GASTOS_GASTO are both 55, so they are one value under
        /// two names, and a switch cannot list both as cases.
        /// </summary>
        public enum PROCESOS
        {
            COMPRAS_ORDEN = 28,
            COMPRAS_NOTA_CREDITO = 15,
            COMPRAS_NOTA_DEBITO = 52,
            COMPRAS_GASTO = 58,
            COMPRAS_INVENTARIO = 59,

            /// <summary>
            /// 1 here, while the sale invoice document id is 6.
            /// </summary>
            VENTAS_FACTURA = 1,
            VENTAS_NOTA_VENTA = 45,
            VENTAS_NOTA_CREDITO = 5,
            VENTAS_NOTA_DEBITO = 50,
            VENTAS_PROFORMA = 25,

            PEDIDOS_PEDIDO = 26,

            CUENTAS_COBRAR_FACTURA = 30,
            CUENTAS_COBRAR_NOTA_VENTA = 44,
            CUENTAS_COBRAR_PAGO = 2,
            CUENTAS_COBRAR_NOTA_CREDITO = 3,
            CUENTAS_COBRAR_DEBITO = 4,
            CUENTAS_COBRAR_ANTICIPO = 56,

            CUENTAS_PAGAR_FACTURA = 31,
            CUENTAS_PAGAR_LIQUIDACION = 42,
            CUENTAS_PAGAR_PAGO = 7,
            CUENTAS_PAGAR_CREDITO = 8,
            CUENTAS_PAGAR_DEBITO = 9,
            CUENTAS_PAGAR_RETENCION = 19,
            CUENTAS_PAGAR_COMPROBANTE_RETENCION = 51,

            LIBRO_CAJA_INGRESO_PAGO_CLIENTE = 33,
            LIBRO_CAJA_EGRESO_PAGO_PROVEEDOR = 38,
            LIBRO_CAJA_CIERRE_TURNO = 49,
            LIBRO_CAJA_CIERRE_CAJA = 46,

            LIBRO_BANCO_CHEQUE = 10,
            LIBRO_BANCO_DEPOSITO = 11,
            LIBRO_BANCO_RETIRO = 12,
            LIBRO_BANCO_NOTA_CREDITO = 13,
            LIBRO_BANCO_NOTA_DEBITO = 14,

            CONTABILIDAD_COMPROBANTE_DIARIO = 18,
            CONTABILIDAD_CIERRE_PERIODO = 54,
            /// <summary>
            /// Shares 55 with GASTOS_GASTO further down.
            /// </summary>
            CONTABILIDAD_CIERRE_EJERCICIO = 55,
            CONTABILIDAD_COMPROBANTE_INGRESO = 29,
            CONTABILIDAD_COMPROBANTE_EGRESO = 37,

            /// <summary>
            /// 23 is what TIPO_IMPRESION.OTROS_INGRESOS takes.
            /// </summary>
            INVENTARIO_OTROS_INGRESOS = 23,
            /// <summary>
            /// 24 is what ASIENTO_INVENTARIO_OTROS_EGRESOS.ID takes.
            /// </summary>
            INVENTARIO_OTROS_EGRESOS = 24,
            INVENTARIO_COSTO_VENTA = 63,

            REMISIONES_GUIA = 27,

            /// <summary>
            /// Shares 55 with CONTABILIDAD_CIERRE_EJERCICIO, so Enum.ToString on 55 may return
            /// either name.
            /// </summary>
            GASTOS_GASTO = 55,

            PRODUCCION_CIERRE_ORDEN_PRODUCTO = 60,
            PRODUCCION_CIERRE_ORDEN_ACTIVO_BIOLOGICO_LEVANTE = 61,
            PRODUCCION_CIERRE_ORDEN_ACTIVO_BIOLOGICO_PRODUCCION = 62,
            PRODUCCION_MANO_OBRA_DIRECTA = 64,
            PRODUCCION_COSTOS_INDIRECTOS = 65,
            PRODUCCION_ORDEN_PRODUCCION = 66,

            NOMINA_ROL_PAGOS = 67,
            NOMINA_PROVISION_BENEFICIOS = 68,

            /// <summary>
            /// INVENTARIO is 59, the same value as COMPRAS_INVENTARIO.
            /// </summary>
            INVENTARIO = COMPRAS_INVENTARIO
        }

        /// <summary>
        /// Contiguous 1 to 9; the sales figures come first and the two voucher kinds are 8 and 9.
        /// </summary>
        public enum TIPOS_DETALLE_CIERRE_CAJA
        {
            VENTAS_TOTALES = 1,
            VENTAS_CONTADO = 2,
            VENTAS_CREDITO = 3,
            VENTAS_CAJA_GENERAL = 4,
            CUENTAS_COBRAR_RECAUDACION = 5,
            FLUJO_EFECTIVO = 6,
            VENTAS_NOTAS_CREDITO = 7,

            COMPROBANTES_EGRESO = 8,
            COMPROBANTES_INGRESO = 9
        }

        /// <summary>
        /// Only 1 and 2; 0 names no file type.
        /// </summary>
        public enum TIPO_ARCHIVO
        {
            XML = 1,
            XLS = 2
        }

        /// <summary>
        /// A separate numbering from DOCUMENTOS: VENTA_FACTURA is 1 here and VENTAS_FACTURA is 6
        /// there, and COMPRA_LIQUIDACION is 3 here and 9 there. Values 1 to 7 are contiguous, then
        /// 15, 41, 42, 47 and 48.
        /// </summary>
        public enum TIPO_COMPROBANTE
        {
            VENTA_FACTURA = 1,
            VENTA_NOTA_VENTA = 2,
            COMPRA_LIQUIDACION = 3,
            VENTA_NOTA_CREDITO = 4,
            VENTA_NOTA_DEBITO = 5,
            REMISION_GUIA = 6,
            COMPRA_RETENCION = 7,
            /// <summary>
            /// Members from here on are not contiguous, so iterating from 1 up to a count would
            /// skip or invent types; enumerate with Enum.GetValues instead.
            /// </summary>
            VENTA_FACTURA_EXTERIOR = 15,
            VENTA_FACTURA_REEMBOLSO = 41,
            VENTA_FACTURA_PRESUNTIVA = 42,
            VENTA_NOTA_CREDITO_REEMBOLSO = 47,
            VENTA_NOTA_DEBITO_REEMBOLSO = 48
        }

        /// <summary>
        /// Contiguous 1 to 6, with no member at 0.
        /// </summary>
        public enum TIPO_IDENTIFICACION
        {
            RUC = 1,
            CEDULA = 2,
            PASAPORTE = 3,
            CONSUMIDOR_FINAL = 4,
            IDENTIFICACION_EXTERIOR = 5,
            PLACA = 6
        }

        /// <summary>
        /// Two values, 1 and 2; nothing links them to METODOS_PAGO, which does not record which of
        /// these each method belongs to.
        /// </summary>
        public enum TIPO_METODO_PAGO
        {
            SIN_UTILIZACION_SISTEMA_FINANCIERO = 1,
            CON_UTILIZACION_SISTEMA_FINANCIERO = 2
        }

        /// <summary>
        /// Two values, 1 and 2, no member at 0.
        /// </summary>
        public enum TIPO_PERSONA
        {
            NATURAL = 1,
            JURIDICA = 2
        }

        /// <summary>
        /// Numbered implicitly from 0 in declaration order, independent of PERMISOS. The same name
        /// can hold different numbers in the two enums, so only names carry across; Enum.Parse
        /// throws ArgumentException for a name the other enum lacks.
        /// </summary>
        public enum TRANSACCIONES
        {
            /// <summary>
            /// Being 0, this is also default(TRANSACCIONES), so an unset transaction variable reads
            /// as this member.
            /// </summary>
            INVENTARIO_OTROS_INGRESOS_AGREGAR,
            INVENTARIO_OTROS_INGRESOS_MODIFICAR,
            INVENTARIO_OTROS_INGRESOS_RESTAURAR,
            INVENTARIO_OTROS_INGRESOS_ANULAR,

            INVENTARIO_OTROS_EGRESOS_AGREGAR,
            INVENTARIO_OTROS_EGRESOS_MODIFICAR,
            INVENTARIO_OTROS_EGRESOS_RESTAURAR,
            INVENTARIO_OTROS_EGRESOS_ANULAR,

            /// <summary>
            /// Comes before the transformation block here, so the weighing members are 8 to 11 and
            /// transformation 12 to 15, the reverse of the order in PERMISOS.
            /// </summary>
            INVENTARIO_PESOS_BASCULA_AGREGAR,
            INVENTARIO_PESOS_BASCULA_MODIFICAR,
            INVENTARIO_PESOS_BASCULA_RESTAURAR,
            INVENTARIO_PESOS_BASCULA_ANULAR,

            INVENTARIO_TRANSFORMACION_AGREGAR,
            INVENTARIO_TRANSFORMACION_MODIFICAR,
            INVENTARIO_TRANSFORMACION_RESTAURAR,
            INVENTARIO_TRANSFORMACION_ANULAR,

            INVENTARIO_TRANSFERENCIA_AGREGAR,
            INVENTARIO_TRANSFERENCIA_MODIFICAR,
            INVENTARIO_TRANSFERENCIA_RESTAURAR,
            INVENTARIO_TRANSFERENCIA_ANULAR,

            PRODUCCION_ORDEN_AGREGAR,
            PRODUCCION_ORDEN_MODIFICAR,
            PRODUCCION_ORDEN_ANULAR,
            PRODUCCION_ORDEN_RESTAURAR,

            /// <summary>
            /// Counting the 24 inventory and production members before it, this member is 24.
            /// </summary>
            VENTAS_FACTURA_AGREGAR,
            VENTAS_FACTURA_MODIFICAR,
            VENTAS_FACTURA_ANULAR,
            VENTAS_FACTURA_RESTAURAR,
            VENTAS_FACTURA_EDITAR_ESTADO,
            /// <summary>
            /// None of the CONTABILIZACION_LOTE members has a PERMISOS member of the same name, so
            /// parsing one of these names as PERMISOS throws.
            /// </summary>
            VENTAS_FACTURAS_CONTABILIZACION_LOTE,
            VENTAS_FACTURAS_APROBAR,

            VENTAS_PROFORMA_AGREGAR,
            VENTAS_PROFORMA_MODIFICAR,
            VENTAS_PROFORMA_ANULAR,
            VENTAS_PROFORMA_RESTAURAR,

            VENTAS_NOTA_VENTA_AGREGAR,
            VENTAS_NOTA_VENTA_MODIFICAR,
            VENTAS_NOTA_VENTA_ANULAR,
            VENTAS_NOTA_VENTA_RESTAURAR,
            VENTAS_NOTA_VENTA_EDITAR_ESTADO,
            VENTAS_NOTAS_VENTA_CONTABILIZACION_LOTE,

            VENTAS_NOTA_CREDITO_AGREGAR,
            VENTAS_NOTA_CREDITO_MODIFICAR,
            VENTAS_NOTA_CREDITO_ANULAR,
            VENTAS_NOTA_CREDITO_RESTAURAR,
            VENTAS_NOTA_CREDITO_EDITAR_ESTADO,
            VENTAS_NOTAS_CREDITO_CONTABILIZACION_LOTE,
            VENTAS_NOTAS_CREDITO_APROBAR,

            VENTAS_NOTA_DEBITO_AGREGAR,
            VENTAS_NOTA_DEBITO_MODIFICAR,
            VENTAS_NOTA_DEBITO_ANULAR,
            VENTAS_NOTA_DEBITO_RESTAURAR,
            VENTAS_NOTA_DEBITO_EDITAR_ESTADO,
            VENTAS_NOTAS_DEBITO_CONTABILIZACION_LOTE,
            VENTAS_NOTAS_DEBITO_APROBAR,

            PEDIDOS_PEDIDO_AGREGAR,
            PEDIDOS_PEDIDO_MODIFICAR,
            PEDIDOS_PEDIDO_ANULAR,
            PEDIDOS_PEDIDO_RESTAURAR,

            COMPRAS_INVENTARIO_CONTABILIZACION_LOTE,

            COMPRAS_COMPROBANTES_EDITAR_DOCUMENTO,
            COMPRAS_COMPROBANTES_CONTABILIZACION_LOTE,
            COMPRAS_COMPROBANTES_EDITAR_CONCEPTO_RETENCION_COMPRAS_NO_SUJETAS_RETENCION,
            COMPRAS_COMPROBANTES_EDITAR_SUSTENTO_TRIBUTARIO,

            /// <summary>
            /// Has plain AGREGAR and MODIFICAR members that PERMISOS does not have for the purchase
            /// invoice.
            /// </summary>
            COMPRAS_FACTURA_AGREGAR,
            COMPRAS_FACTURA_MODIFICAR,
            COMPRAS_FACTURA_ANULAR,
            COMPRAS_FACTURA_RESTAURAR,
            COMPRAS_FACTURAS_CONTABILIZACION_LOTE,

            COMPRAS_NOTA_VENTA_AGREGAR,
            COMPRAS_NOTA_VENTA_MODIFICAR,
            COMPRAS_NOTA_VENTA_ANULAR,
            COMPRAS_NOTA_VENTA_RESTAURAR,
            COMPRAS_NOTAS_VENTA_CONTABILIZACION_LOTE,

            COMPRAS_LIQUIDACION_AGREGAR,
            COMPRAS_LIQUIDACION_MODIFICAR,
            COMPRAS_LIQUIDACION_ANULAR,
            COMPRAS_LIQUIDACION_RESTAURAR,
            COMPRAS_LIQUIDACIONES_CONTABILIZACION_LOTE,

            COMPRAS_COMPROBANTE_RETENCION_AGREGAR,
            COMPRAS_COMPROBANTE_RETENCION_MODIFICAR,
            COMPRAS_COMPROBANTE_RETENCION_ANULAR,
            COMPRAS_COMPROBANTE_RETENCION_RESTAURAR,
            COMPRAS_COMPROBANTE_RETENCION_EDITAR_ESTADO,

            COMPRAS_COMPROBANTES_RETENCION_APROBAR,
            COMPRAS_COMPROBANTES_RETENCION_CONTABILIZACION_LOTE,

            COMPRAS_NOTA_CREDITO_AGREGAR,
            COMPRAS_NOTA_CREDITO_MODIFICAR,
            COMPRAS_NOTA_CREDITO_ANULAR,
            COMPRAS_NOTA_CREDITO_RESTAURAR,
            COMPRAS_NOTA_CREDITO_EDITAR_ESTADO,
            COMPRAS_NOTAS_CREDITO_CONTABILIZACION_LOTE,

            COMPRAS_NOTA_DEBITO_AGREGAR,
            COMPRAS_NOTA_DEBITO_MODIFICAR,
            COMPRAS_NOTA_DEBITO_ANULAR,
            COMPRAS_NOTA_DEBITO_RESTAURAR,
            COMPRAS_NOTA_DEBITO_EDITAR_ESTADO,
            COMPRAS_NOTAS_DEBITO_CONTABILIZACION_LOTE,

            CUENTAS_COBRAR_PAGO_AGREGAR,
            CUENTAS_COBRAR_PAGO_MODIFICAR,
            CUENTAS_COBRAR_PAGO_ANULAR,
            CUENTAS_COBRAR_PAGO_RESTAURAR,

            CUENTAS_COBRAR_ANTICIPO_AGREGAR,
            CUENTAS_COBRAR_ANTICIPO_MODIFICAR,
            CUENTAS_COBRAR_ANTICIPO_ANULAR,
            CUENTAS_COBRAR_ANTICIPO_RESTAURAR,

            CUENTAS_COBRAR_NOTA_CREDITO_AGREGAR,
            CUENTAS_COBRAR_NOTA_CREDITO_MODIFICAR,
            CUENTAS_COBRAR_NOTA_CREDITO_ANULAR,
            CUENTAS_COBRAR_NOTA_CREDITO_RESTAURAR,

            CUENTAS_COBRAR_NOTA_DEBITO_AGREGAR,
            CUENTAS_COBRAR_NOTA_DEBITO_MODIFICAR,
            CUENTAS_COBRAR_NOTA_DEBITO_ANULAR,
            CUENTAS_COBRAR_NOTA_DEBITO_RESTAURAR,

            CUENTAS_COBRAR_FACTURA_AGREGAR,
            CUENTAS_COBRAR_FACTURA_MODIFICAR,
            CUENTAS_COBRAR_FACTURA_ANULAR,
            CUENTAS_COBRAR_FACTURA_RESTAURAR,

            CUENTAS_COBRAR_NOTA_VENTA_AGREGAR,
            CUENTAS_COBRAR_NOTA_VENTA_MODIFICAR,
            CUENTAS_COBRAR_NOTA_VENTA_ANULAR,
            CUENTAS_COBRAR_NOTA_VENTA_RESTAURAR,

            CUENTAS_PAGAR_PAGO_AGREGAR,
            CUENTAS_PAGAR_PAGO_MODIFICAR,
            CUENTAS_PAGAR_PAGO_ANULAR,
            CUENTAS_PAGAR_PAGO_RESTAURAR,

            CUENTAS_PAGAR_NOTA_CREDITO_AGREGAR,
            CUENTAS_PAGAR_NOTA_CREDITO_MODIFICAR,
            CUENTAS_PAGAR_NOTA_CREDITO_ANULAR,
            CUENTAS_PAGAR_NOTA_CREDITO_RESTAURAR,

            CUENTAS_PAGAR_NOTA_DEBITO_AGREGAR,
            CUENTAS_PAGAR_NOTA_DEBITO_MODIFICAR,
            CUENTAS_PAGAR_NOTA_DEBITO_ANULAR,
            CUENTAS_PAGAR_NOTA_DEBITO_RESTAURAR,

            CUENTAS_PAGAR_FACTURA_AGREGAR,
            CUENTAS_PAGAR_FACTURA_MODIFICAR,
            CUENTAS_PAGAR_FACTURA_ANULAR,
            CUENTAS_PAGAR_FACTURA_RESTAURAR,

            CUENTAS_PAGAR_LIQUIDACION_AGREGAR,
            CUENTAS_PAGAR_LIQUIDACION_MODIFICAR,
            CUENTAS_PAGAR_LIQUIDACION_ANULAR,
            CUENTAS_PAGAR_LIQUIDACION_RESTAURAR,

            CUENTAS_PAGAR_NOTA_VENTA_AGREGAR,
            CUENTAS_PAGAR_NOTA_VENTA_MODIFICAR,
            CUENTAS_PAGAR_NOTA_VENTA_ANULAR,
            CUENTAS_PAGAR_NOTA_VENTA_RESTAURAR,

            REMISIONES_GUIA_AGREGAR,
            REMISIONES_GUIA_MODIFICAR,
            REMISIONES_GUIA_ANULAR,
            REMISIONES_GUIA_RESTAURAR,
            REMISIONES_GUIA_EDITAR_ESTADO,
            REMISIONES_GUIAS_APROBAR,

            REMISIONES_DESPACHO_AGREGAR,
            REMISIONES_DESPACHO_MODIFICAR,
            REMISIONES_DESPACHO_ANULAR,
            REMISIONES_DESPACHO_RESTAURAR,
            REMISIONES_DESPACHO_EDITAR_ESTADO,

            LIBRO_BANCO_CHEQUE_AGREGAR,
            LIBRO_BANCO_CHEQUE_MODIFICAR,
            LIBRO_BANCO_CHEQUE_RESTAURAR,
            LIBRO_BANCO_CHEQUE_ANULAR,

            LIBRO_BANCO_DEPOSITO_AGREGAR,
            LIBRO_BANCO_DEPOSITO_MODIFICAR,
            LIBRO_BANCO_DEPOSITO_RESTAURAR,
            LIBRO_BANCO_DEPOSITO_ANULAR,

            LIBRO_BANCO_NOTA_CREDITO_AGREGAR,
            LIBRO_BANCO_NOTA_CREDITO_MODIFICAR,
            LIBRO_BANCO_NOTA_CREDITO_RESTAURAR,
            LIBRO_BANCO_NOTA_CREDITO_ANULAR,

            LIBRO_BANCO_NOTA_DEBITO_AGREGAR,
            LIBRO_BANCO_NOTA_DEBITO_MODIFICAR,
            LIBRO_BANCO_NOTA_DEBITO_RESTAURAR,
            LIBRO_BANCO_NOTA_DEBITO_ANULAR,

            CONTABILIDAD_COMPROBANTE_INGRESO_AGREGAR,
            CONTABILIDAD_COMPROBANTE_INGRESO_MODIFICAR,
            CONTABILIDAD_COMPROBANTE_INGRESO_ANULAR,
            CONTABILIDAD_COMPROBANTE_INGRESO_RESTAURAR,

            CONTABILIDAD_COMPROBANTE_EGRESO_AGREGAR,
            CONTABILIDAD_COMPROBANTE_EGRESO_MODIFICAR,
            CONTABILIDAD_COMPROBANTE_EGRESO_ANULAR,
            CONTABILIDAD_COMPROBANTE_EGRESO_RESTAURAR,

            CONTABILIDAD_COMPROBANTE_DIARIO_AGREGAR,
            CONTABILIDAD_COMPROBANTE_DIARIO_MODIFICAR,
            CONTABILIDAD_COMPROBANTE_DIARIO_ANULAR,
            CONTABILIDAD_COMPROBANTE_DIARIO_RESTAURAR,
            CONTABILIDAD_COMPROBANTES_CAJA_CONTABILIZACION_LOTE,
            CONTABILIDAD_COMPROBANTES_MAYORIZAR,

            GASTOS_COMPROBANTE_GASTO_AGREGAR,
            GASTOS_COMPROBANTE_GASTO_MODIFICAR,
            GASTOS_COMPROBANTE_GASTO_ANULAR,
            GASTOS_COMPROBANTE_GASTO_RESTAURAR,

            /// <summary>
            /// One of the few names that is identical in PERMISOS and here, still with a different
            /// number in each.
            /// </summary>
            SISTEMA_SESION_INICIAR,

            /// <summary>
            /// Catalog changes are recorded per action (AGREGAR, MODIFICAR, ELIMINAR), three
            /// members per catalog, all numbered by position.
            /// </summary>
            SISTEMA_BANCO_AGREGAR,
            SISTEMA_BANCO_MODIFICAR,
            SISTEMA_BANCO_ELIMINAR,

            SISTEMA_FORMULA_ORDEN_PRODUCCION_AGREGAR,
            SISTEMA_FORMULA_ORDEN_PRODUCCION_MODIFICAR,
            SISTEMA_FORMULA_ORDEN_PRODUCCION_ELIMINAR,

            SISTEMA_ACTIVIDAD_ORDEN_PRODUCCION_AGREGAR,
            SISTEMA_ACTIVIDAD_ORDEN_PRODUCCION_MODIFICAR,
            SISTEMA_ACTIVIDAD_ORDEN_PRODUCCION_ELIMINAR,

            SISTEMA_BASCULA_AGREGAR,
            SISTEMA_BASCULA_MODIFICAR,
            SISTEMA_BASCULA_ELIMINAR,

            SISTEMA_BODEGA_AGREGAR,
            SISTEMA_BODEGA_MODIFICAR,
            SISTEMA_BODEGA_ELIMINAR,

            SISTEMA_CENTRO_COSTO_AGREGAR,
            SISTEMA_CENTRO_COSTO_MODIFICAR,
            SISTEMA_CENTRO_COSTO_ELIMINAR,

            SISTEMA_CAJA_AGREGAR,
            SISTEMA_CAJA_MODIFICAR,
            SISTEMA_CAJA_ELIMINAR,

            SISTEMA_CATEGORIA_CHEQUE_AGREGAR,
            SISTEMA_CATEGORIA_CHEQUE_MODIFICAR,
            SISTEMA_CATEGORIA_CHEQUE_ELIMINAR,

            SISTEMA_CONCEPTO_RETENCION_IR_AGREGAR,
            SISTEMA_CONCEPTO_RETENCION_IR_MODIFICAR,
            SISTEMA_CONCEPTO_RETENCION_IR_ELIMINAR,

            SISTEMA_CUENTA_CORRIENTE_AGREGAR,
            SISTEMA_CUENTA_CORRIENTE_MODIFICAR,
            SISTEMA_CUENTA_CORRIENTE_ELIMINAR,

            SISTEMA_DOCUMENTO_AGREGAR,
            SISTEMA_DOCUMENTO_MODIFICAR,
            SISTEMA_DOCUMENTO_ELIMINAR,

            SISTEMA_EMPRESA_AGREGAR,
            SISTEMA_EMPRESA_MODIFICAR,
            SISTEMA_EMPRESA_ELIMINAR,

            SISTEMA_ESTABLECIMIENTO_AGREGAR,
            SISTEMA_ESTABLECIMIENTO_MODIFICAR,
            SISTEMA_ESTABLECIMIENTO_ELIMINAR,

            SISTEMA_FORMA_PAGO_AGREGAR,
            SISTEMA_FORMA_PAGO_MODIFICAR,
            SISTEMA_FORMA_PAGO_ELIMINAR,

            SISTEMA_FINCAS_AGREGAR,
            SISTEMA_FINCAS_MODIFICAR,
            SISTEMA_FINCAS_ELIMINAR,

            SISTEMA_FORMATO_DOCUMENTO_AGREGAR,
            SISTEMA_FORMATO_DOCUMENTO_MODIFICAR,
            SISTEMA_FORMATO_DOCUMENTO_ELIMINAR,

            SISTEMA_LISTA_VENTA_AGREGAR,
            SISTEMA_LISTA_VENTA_MODIFICAR,
            SISTEMA_LISTA_VENTA_ELIMINAR,

            SISTEMA_MARCA_PRODUCTO_AGREGAR,
            SISTEMA_MARCA_PRODUCTO_MODIFICAR,
            SISTEMA_MARCA_PRODUCTO_ELIMINAR,

            SISTEMA_MENU_AGREGAR,
            SISTEMA_MENU_MODIFICAR,
            SISTEMA_MENU_ELIMINAR,

            SISTEMA_METODO_PAGO_AGREGAR,
            SISTEMA_METODO_PAGO_MODIFICAR,
            SISTEMA_METODO_PAGO_ELIMINAR,

            SISTEMA_MOTIVO_MOVIMIENTO_CAJA_AGREGAR,
            SISTEMA_MOTIVO_MOVIMIENTO_CAJA_MODIFICAR,
            SISTEMA_MOTIVO_MOVIMIENTO_CAJA_ELIMINAR,

            SISTEMA_MOTIVO_MOVIMIENTO_INVENTARIO_AGREGAR,
            SISTEMA_MOTIVO_MOVIMIENTO_INVENTARIO_MODIFICAR,
            SISTEMA_MOTIVO_MOVIMIENTO_INVENTARIO_ELIMINAR,

            SISTEMA_NIVELES_CUENTAS_CONTABLES_AGREGAR,
            SISTEMA_NIVELES_CUENTAS_CONTABLES_MODIFICAR,
            SISTEMA_NIVELES_CUENTAS_CONTABLES_ELIMINAR,

            SISTEMA_NUMERACION_DOCUMENTO_AGREGAR,
            SISTEMA_NUMERACION_DOCUMENTO_MODIFICAR,
            SISTEMA_NUMERACION_DOCUMENTO_ELIMINAR,

            SISTEMA_PARAMETRO_AGREGAR,
            SISTEMA_PARAMETRO_MODIFICAR,
            SISTEMA_PARAMETRO_ELIMINAR,

            SISTEMA_PERFIL_USUARIO_AGREGAR,
            SISTEMA_PERFIL_USUARIO_MODIFICAR,
            SISTEMA_PERFIL_USUARIO_ELIMINAR,

            SISTEMA_PERMISO_AGREGAR,
            SISTEMA_PERMISO_MODIFICAR,
            SISTEMA_PERMISO_ELIMINAR,

            SISTEMA_PERMISO_PERFIL_AGREGAR,
            SISTEMA_PERMISO_PERFIL_MODIFICAR,
            SISTEMA_PERMISO_PERFIL_ELIMINAR,

            SISTEMA_CUENTA_CONTABLE_AGREGAR,
            SISTEMA_CUENTA_CONTABLE_MODIFICAR,
            SISTEMA_CUENTA_CONTABLE_ELIMINAR,

            SISTEMA_PORCENTAJE_RETENCION_IVA_AGREGAR,
            SISTEMA_PORCENTAJE_RETENCION_IVA_MODIFICAR,
            SISTEMA_PORCENTAJE_RETENCION_IVA_ELIMINAR,

            SISTEMA_PROCESO_AGREGAR,
            SISTEMA_PROCESO_MODIFICAR,
            SISTEMA_PROCESO_ELIMINAR,

            SISTEMA_PRODUCTO_AGREGAR,
            SISTEMA_PRODUCTO_MODIFICAR,
            SISTEMA_PRODUCTO_ELIMINAR,

            SISTEMA_PROVINCIA_AGREGAR,
            SISTEMA_PROVINCIA_MODIFICAR,
            SISTEMA_PROVINCIA_ELIMINAR,

            SISTEMA_PUNTO_EMISION_AGREGAR,
            SISTEMA_PUNTO_EMISION_MODIFICAR,
            SISTEMA_PUNTO_EMISION_ELIMINAR,

            SISTEMA_PUNTO_VENTA_AGREGAR,
            SISTEMA_PUNTO_VENTA_MODIFICAR,
            SISTEMA_PUNTO_VENTA_ELIMINAR,

            SISTEMA_REPORTE_AGREGAR,
            SISTEMA_REPORTE_MODIFICAR,
            SISTEMA_REPORTE_ELIMINAR,

            SISTEMA_SERVICIO_AGREGAR,
            SISTEMA_SERVICIO_MODIFICAR,
            SISTEMA_SERVICIO_ELIMINAR,

            SISTEMA_SUSTENTO_TRIBUTARIO_AGREGAR,
            SISTEMA_SUSTENTO_TRIBUTARIO_MODIFICAR,
            SISTEMA_SUSTENTO_TRIBUTARIO_ELIMINAR,

            SISTEMA_TARJETA_CREDITO_AGREGAR,
            SISTEMA_TARJETA_CREDITO_MODIFICAR,
            SISTEMA_TARJETA_CREDITO_ELIMINAR,

            SISTEMA_TERCERO_AGREGAR,
            SISTEMA_TERCERO_MODIFICAR,
            SISTEMA_TERCERO_ELIMINAR,

            SISTEMA_TIPO_AGENTE_RETENCION_AGREGAR,
            SISTEMA_TIPO_AGENTE_RETENCION_MODIFICAR,
            SISTEMA_TIPO_AGENTE_RETENCION_ELIMINAR,

            SISTEMA_TIPO_PROVEEDOR_AGREGAR,
            SISTEMA_TIPO_PROVEEDOR_MODIFICAR,
            SISTEMA_TIPO_PROVEEDOR_ELIMINAR,

            SISTEMA_TIPO_COMPROBANTE_DIARIO_AGREGAR,
            SISTEMA_TIPO_COMPROBANTE_DIARIO_MODIFICAR,
            SISTEMA_TIPO_COMPROBANTE_DIARIO_ELIMINAR,

            SISTEMA_TIPO_IDENTIFICACION_AGREGAR,
            SISTEMA_TIPO_IDENTIFICACION_MODIFICAR,
            SISTEMA_TIPO_IDENTIFICACION_ELIMINAR,

            SISTEMA_UNIDAD_MEDIDA_AGREGAR,
            SISTEMA_UNIDAD_MEDIDA_MODIFICAR,
            SISTEMA_UNIDAD_MEDIDA_ELIMINAR,

            SISTEMA_USUARIO_AGREGAR,
            SISTEMA_USUARIO_MODIFICAR,
            SISTEMA_USUARIO_ELIMINAR,

            SISTEMA_ZONA_VENTA_AGREGAR,
            SISTEMA_ZONA_VENTA_MODIFICAR,
            SISTEMA_ZONA_VENTA_ELIMINAR,

            SISTEMA_TIPO_GASTO_AGREGAR,
            SISTEMA_TIPO_GASTO_MODIFICAR,
            SISTEMA_TIPO_GASTO_ELIMINAR,

            SISTEMA_TIPO_COMPRA_AGREGAR,
            SISTEMA_TIPO_COMPRA_MODIFICAR,
            SISTEMA_TIPO_COMPRA_ELIMINAR,

            SISTEMA_TIPO_VENTA_AGREGAR,
            SISTEMA_TIPO_VENTA_MODIFICAR,
            SISTEMA_TIPO_VENTA_ELIMINAR,

            SISTEMA_CIUDAD_AGREGAR,
            SISTEMA_CIUDAD_MODIFICAR,
            SISTEMA_CIUDAD_ELIMINAR,

            SISTEMA_PUERTO_AGREGAR,
            SISTEMA_PUERTO_MODIFICAR,
            SISTEMA_PUERTO_ELIMINAR,

            SISTEMA_INCOTERM_AGREGAR,
            SISTEMA_INCOTERM_MODIFICAR,
            SISTEMA_INCOTERM_ELIMINAR,

            /// <summary>
            /// Generic names such as AGREGAR, ANULAR and MODIFICAR repeat names in PERMISOS but at
            /// this enum's own positions.
            /// </summary>
            AGREGAR,
            AGREGAR_ACTIVIDADES_ORDEN_PRODUCCION,
            AGREGAR_CODIGO_PRODUCTO,
            agregar_nota_credito_venta,
            AGREGAR_PRECIO_A_CODIGO_PRODUCTO,
            AGREGAR_PROFORMA,
            AGREGAR_VENTA,
            ANULAR,
            ANULAR_MOVIMIENTO_INVENTARIO,
            anular_nota_credito_venta,
            ANULAR_PROFORMA,
            AUDITORIA_INGRESO_FACTURACOMPRA,
            AUDITORIA_INGRESO_LIQUIDACION_COMPRAS_BIENES_SERVICIOS,
            AUDITORIA_INGRESO_NOTAVENTACOMPRA,
            AUDITORIA_MODIFICACION_FACTURACOMPRA,
            AUDITORIA_MODIFICACION_LIQUIDACION_COMPRAS_BIENES_SERVICIOS,
            AUDITORIA_MODIFICACION_NOTAVENTACOMPRA,
            CAJAS_AGREGAR,
            CAJAS_ELIMINAR,
            CAJAS_MODIFICAR,
            CATALOGO_ORDEN,
            CATALOGOS_TERCEROS_CIUDADES_ELIMINAR,
            CIUDADES_AGREGAR,
            CIUDADES_MODIFICAR,
            /// <summary>
            /// The third enum with this name; its number here comes only from its position and
            /// matches neither DOCUMENTOS 75 nor the PERMISOS position.
            /// </summary>
            COMPRA_IMPORTACION_INVENTARIO,
            COMPRA_IMPORTACION_MODIFICAR,
            COMPRA_LOCAL_INVENTARIO,
            COMPRA_PRODUCTO_MODIFICAR,
            COMPRA_SERVICIO_INVENTARIO,
            COMPRAS_ADMINISTRAR_RETENCIONES_INGRESADAS,
            COMPRAS_AGREGAR,
            COMPRAS_ICO_AGREGAR,
            CREAR_MOVIMIENTO_INVENTARIO,
            CupoPorTipoOrdenProduccionPorTerceroProveedorModificar,
            ELIMINAR_ACTIVIDADES_ORDEN_PRODUCCION,
            EMISIONES_NOTAS_COMPRA_GUARDAR,
            ENCUESTAS_AGREGAR,
            ENCUESTAS_ELIMINAR,
            ENCUESTAS_MODIFICAR,
            EstablecimientoAgregarPuntoVenta,
            EstablecimientoEliminarPuntoVenta,
            EstablecimientoModificarPuntoVenta,
            EVENTOS_AGREGAR,
            EVENTOS_ELIMINAR,
            EVENTOS_MODIFICAR,
            FACTURAS_COMPRAS,
            INGRESAR,
            LIQUIDACIONES_COMPRAS,
            MODIFICACION,
            MODIFICAR,
            MODIFICAR_ACTIVIDADES_ORDEN_PRODUCCION,
            MODIFICAR_ESTADO_PROFORMA,
            MODIFICAR_MOVIMIENTO_INVENTARIO,
            modificar_nota_credito_venta,
            Motivo_Movimiento_Inventario_Agregar,
            Motivo_Movimiento_Inventario_Eliminar,
            Motivo_Movimiento_Inventario_Modificar,
            NEGOCIO_CATEGORIASCHEQUE_AGREGAR,
            NEGOCIO_CATEGORIASCHEQUE_ELIMINAR,
            NEGOCIO_CATEGORIASCHEQUE_MODIFICAR,
            NOTA_COMPRA_MODIFICAR,
            NOTAS_COMPRAS,
            ORDEN_PRODUCCION_INGRESO_PRODUCTOS_COMPRAS,
            Parametros_Modificar,
            PRODUCCION,
            PRODUCTOS_AGREGAR,
            PRODUCTOS_MODIFICAR,
            PROVINCIAS_CREATE,
            PROVINCIAS_DELETE,
            PROVINCIAS_UPDATE,
            RESTAURAR,
            RESTAURAR_MOVIMIENTO_INVENTARIO,
            restaurar_nota_credito_venta,
            RESTAURAR_PROFORMA_ANULADO,
            RETENCION_IMPUESTO_ANULAR,
            RETENCION_IMPUESTO_GUARDAR,
            RETENCION_IMPUESTO_RESTAURAR,
            RetencionCompra,
            SistemaAgregarConceptoRetencionImpuestoRenta,
            SistemaEliminarConceptoRetencionImpuestoRenta,
            SistemaModificarConceptoRetencionImpuestoRenta,
            SistemaModificarNumeracionDocumento,
            SUSTENTOSTRIBUTARIOS_AGREGAR,
            SUSTENTOSTRIBUTARIOS_EDITAR,
            SUSTENTOSTRIBUTARIOS_ELIMINAR,
            TARJETASCREDITO_AGREGAR,
            TARJETASCREDITO_EDITAR,
            TARJETASCREDITO_ELIMINAR,
            TerceroProveedores_Modificacion,
            TIPO_COMPROBANTE_MODIFICAR,
            TIPOS_AGENTE_RETENCION_AGREGAR,
            TIPOS_AGENTE_RETENCION_ELIMINAR,
            TIPOS_AGENTE_RETENCION_MODIFICAR,
            TIPOS_COMPRA_AGREGAR_REGISTRO,
            TIPOS_COMPRA_ELIMINAR_REGISTRO,
            TIPOS_COMPRA_MODIFICAR_REGISTRO,
            TIPOS_COMPROBANTE_DIARIO_AGREGAR,
            TIPOS_COMPROBANTE_DIARIO_ELIMINAR,
            TIPOS_COMPROBANTE_DIARIO_MODIFICAR,
            Tipos_de_Pagos_Agregar,
            Tipos_de_Pagos_Eliminar,
            Tipos_de_Pagos_Modificar,
            TIPOS_IDENTIFICACION_AGREGAR,
            TIPOS_IDENTIFICACION_ELIMINAR,
            TIPOS_IDENTIFICACION_MODIFICAR,
            TIPOS_PROVEEDOR_AGREGAR,
            TIPOS_PROVEEDOR_ELIMINAR,
            TIPOS_PROVEEDOR_MODIFICAR,
            TIPOSVENTA_AGREGAR,
            TIPOSVENTA_ELIMINAR,
            TIPOSVENTA_MODIFICAR,
            Unidad_Medida_Crear,
            Unidad_Medida_Editar,
            Unidad_Medida_Eliminar,
            VALOR_TOLERANCIA_ARROZ_AGREGAR,
            VALOR_TOLERANCIA_ARROZ_ELIMINAR,
            VALOR_TOLERANCIA_ARROZ_MODIFICAR,
            VENTAS_NOTAS_CREDITO_AGREGAR_DOCUMENTO,
            VENTAS_NOTAS_CREDITO_EDITAR_DOCUMENTO,
            VENTAS_NOTAS_CREDITO_MODIFICAR_ESTADO_DOCUMENTO,
            ZONAS_FINCAS_ADICIONAR,
            ZONAS_FINCAS_ELIMINAR,
            /// <summary>
            /// The last member; new transactions appended after it keep every existing number.
            /// </summary>
            ZONAS_FINCAS_MODIFICAR,
        }
        #endregion

        /// <summary>
        /// Document states under the names other callers use, each the value of ESTADO_DOCUMENTO.
        /// </summary>
        public enum ESTADOS_DOCUMENTOS
        {
            /// <summary>
            /// Each member is initialized from ESTADO_DOCUMENTO, but this is a separate enum type,
            /// so converting goes through int: (ESTADO_DOCUMENTO)(int)ESTADOS_DOCUMENTOS.ELABORADO
            /// gives INGRESADO, 1.
            /// </summary>
            INGRESADO = ESTADO_DOCUMENTO.INGRESADO,
            ingresado = ESTADO_DOCUMENTO.INGRESADO,
            /// <summary>
            /// ELABORADO is 1, the same as INGRESADO.
            /// </summary>
            ELABORADO = ESTADO_DOCUMENTO.INGRESADO,
            EDITADO = ESTADO_DOCUMENTO.EDITADO,
            /// <summary>
            /// MODIFICADO and edicion are both 2, EDITADO.
            /// </summary>
            MODIFICADO = ESTADO_DOCUMENTO.EDITADO,
            edicion = ESTADO_DOCUMENTO.EDITADO,
            ANULADO = ESTADO_DOCUMENTO.ANULADO,
            anulado = ESTADO_DOCUMENTO.ANULADO,
            RESTAURADO = ESTADO_DOCUMENTO.RESTAURADO,
            GENERADO = ESTADO_DOCUMENTO.GENERADO,
            /// <summary>
            /// Lower-case generado is 1 (INGRESADO) while upper-case GENERADO on the line above is
            /// 5, so the two spellings lead to different states and must be chosen by value, not by
            /// spelling.
            /// </summary>
            generado = ESTADO_DOCUMENTO.INGRESADO,
            /// <summary>
            /// 10, the same as ESTADO_DOCUMENTO.NOAUTORIZADO, spelled here with an underscore.
            /// </summary>
            NO_AUTORIZADO = ESTADO_DOCUMENTO.NOAUTORIZADO,
            APROBADO = ESTADO_DOCUMENTO.APROBADO,
            /// <summary>
            /// 15; ESTADO_DOCUMENTO.ESTADO_PENDIENTE also leads to this value.
            /// </summary>
            PENDIENTE = ESTADO_DOCUMENTO.PENDIENTE
        }

        /// <summary>
        /// States of a document as ids, and the first state of a new one.
        /// </summary>
        public const int NUEVO = (int)ESTADO_DOCUMENTO.INGRESADO;
        /// <summary>
        /// These are const, so the compiler copies their values into every caller; changing one
        /// means recompiling the callers, unlike the static fields at the top of the class, which
        /// are read at run time.
        /// </summary>
        public const int EDITADO = (int)ESTADO_DOCUMENTO.EDITADO;
        public const int ANULADO = (int)ESTADO_DOCUMENTO.ANULADO;
        /// <summary>
        /// A named 0, unconnected to any enum in this class.
        /// </summary>
        public const int CANTIDAD_INT_CERO = 0;

        /// <summary>
        /// Modules of the main menu under the names the menu uses; those with no MODULOS entry
        /// take numbers of their own.
        /// </summary>
        public enum Modulos
        {
            /// <summary>
            /// Members taken from MODULOS keep its numbers: Inventario 1, Caja 3, CXP 5, CXC 6,
            /// Despacho 7, Bancos 8, Contabilidad 9.
            /// </summary>
            Inventario = MODULOS.INVENTARIO,
            Caja = MODULOS.LIBRO_CAJA,
            CXP = MODULOS.CUENTAS_PAGAR,
            CXC = MODULOS.CUENTAS_COBRAR,
            Despacho = MODULOS.REMISIONES,
            Bancos = MODULOS.LIBRO_BANCO,
            Contabilidad = MODULOS.CONTABILIDAD,
            /// <summary>
            /// 19 is one above the highest MODULOS value, 18, so these menu-only modules collide
            /// with none of the MODULOS ids; a MODULOS member added at 19 or above would overlap
            /// them.
            /// </summary>
            Interfaz = 19,
            /// <summary>
            /// This and every later member take the previous value plus one: Estacion 20,
            /// Documentos 21, Activos 22, SRI 23, CuadrarInventarioaContabilidad 24, CentrosCosto
            /// 25, Presupuesto 26, RDEP 27. Inserting a line shifts the rest.
            /// </summary>
            Estacion,
            Documentos,
            Activos,
            SRI,
            CuadrarInventarioaContabilidad,
            CentrosCosto,
            Presupuesto,
            /// <summary>
            /// 27, the last of the implicit run.
            /// </summary>
            RDEP
        }

        /// <summary>
        /// Purchase vouchers that a tax retention may refer to.
        /// </summary>
        public enum TIPOS_COMPROBANTE_COMPRA
        {
            /// <summary>
            /// FACTURA is 1, COMPRAS_FACTURA.
            /// </summary>
            FACTURA = DOCUMENTOS.COMPRAS_FACTURA,
            /// <summary>
            /// TICKET is 9, the purchase settlement's document id, so casting the document id 9 to
            /// this enum gives TICKET.
            /// </summary>
            TICKET = DOCUMENTOS.COMPRAS_LIQUIDACION
        }

        /// <summary>
        /// Payment methods under the names other callers use.
        /// </summary>
        public enum TipoPago
        {
            /// <summary>
            /// Only two of the eleven METODOS_PAGO values have names here; casting any other
            /// payment method id gives an unnamed TipoPago value.
            /// </summary>
            Efectivo = METODOS_PAGO.EFECTIVO,
            Cheque = METODOS_PAGO.CHEQUE
        }

        /// <summary>
        /// The accounting processes of the inventory vouchers, as the journal entries take them.
        /// </summary>
        public enum TIPO_IMPRESION
        {
            /// <summary>
            /// 23, the PROCESOS number, not the DOCUMENTOS number 2 of the same voucher.
            /// </summary>
            OTROS_INGRESOS = PROCESOS.INVENTARIO_OTROS_INGRESOS
        }

        /// <summary>
        /// A static class cannot be instantiated; it only wraps one constant so that callers write
        /// ASIENTO_INVENTARIO_OTROS_EGRESOS.ID.
        /// </summary>
        public static class ASIENTO_INVENTARIO_OTROS_EGRESOS
        {
            /// <summary>
            /// 24, PROCESOS.INVENTARIO_OTROS_EGRESOS, held as int so it needs no cast where an int
            /// is expected.
            /// </summary>
            public const int ID = (int)PROCESOS.INVENTARIO_OTROS_EGRESOS;
        }

        /// <summary>
        /// The active state of a production order and the documents the purchase imports list,
        /// under the names those screens use.
        /// </summary>
        public enum ESTADO_PRODUCCION
        {
            /// <summary>
            /// ACTIVA is 1, the same number as INGRESADO and NUEVO, so a production order counts as
            /// active while it is in the entered state.
            /// </summary>
            ACTIVA = ESTADO_DOCUMENTO.INGRESADO
        }

        public enum COMPROBANTES
        {
            /// <summary>
            /// COMPRA 1, ORDEN_PRODUCCION 61 and ASIENTOS_AUTOMATICOS 36, all DOCUMENTOS ids.
            /// </summary>
            COMPRA = DOCUMENTOS.COMPRAS_FACTURA,
            ORDEN_PRODUCCION = DOCUMENTOS.PRODUCCION_ORDEN,
            ASIENTOS_AUTOMATICOS = DOCUMENTOS.CONTABILIDAD_COMPROBANTE_DIARIO
        }

        /// <summary>
        /// Holds the same kind of ids as COMPROBANTES, but as int constants rather than enum
        /// members; Documento.Compra and COMPROBANTES.COMPRA are both 1.
        /// </summary>
        public static class Documento
        {
            public const int Compra = (int)DOCUMENTOS.COMPRAS_FACTURA;
            public const int Liquidacion_Compra = (int)DOCUMENTOS.COMPRAS_LIQUIDACION;
            /// <summary>
            /// 59, COMPRAS_NOTA_VENTA; the constant's name and the document's name differ, but only
            /// the number counts.
            /// </summary>
            public const int Pago_Inventario_Peso_Producto = (int)DOCUMENTOS.COMPRAS_NOTA_VENTA;
        }

        /// <summary>
        /// Search orders, field modes, detail cursor and tab titles of the sale form.
        /// </summary>
        public const int OrdenCodigo = 1;
        /// <summary>
        /// OrdenNombre and ModoConsultar are both 2 but belong to different settings, a search
        /// order and a field mode, so comparing one with the other says nothing.
        /// </summary>
        public const int OrdenNombre = 2;
        public const int ModoConsultar = 2;
        /// <summary>
        /// A fixed 3 with nothing tying it to the detail's actual layout; if the detail's columns
        /// change order, this number does not follow.
        /// </summary>
        public const int ColumnaCodigoProducto = 3;
        /// <summary>
        /// Const strings are copied into callers at compile time, and any comparison against a
        /// window title must match this text exactly, capitals and spaces included.
        /// </summary>
        public const string NombreVentanaNuevaFacturaVenta = "Nueva Factura de Venta";
        public const string NombreVentanaNuevaNotaVenta = "Nueva Nota de Venta";
        /// <summary>
        /// The Modificar titles differ from the Nueva ones only in their first word, which gives
        /// the same window a different title when it edits a document rather than creating one.
        /// </summary>
        public const string NombreVentanaModificarFacturaVenta = "Modificar Factura de Venta";
        public const string NombreVentanaModificarNotaVenta = "Modificar Nota de Venta";
    }
}
