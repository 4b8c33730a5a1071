/*
 * Gives names to the Documento ids held in Constantes.DOCUMENTOS, so an id read from a row can be
 * cast to TiposDocumentos and tested by name. Most members take their own constant. Four members
 * reuse another member's value, which makes them the same value at run time.
 */
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The documents that the printing screen tells apart, by their Documento ids. Post-dated
    /// cheques, payable advances and bank credits have no document of their own: they print as the
    /// receivable or payable they belong to.
    /// </summary>
    public enum TiposDocumentos
    {
        Compra = Constantes.DOCUMENTOS.COMPRAS_FACTURA,
        Liquidacion_Compra = Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION,
        NotaVentaLiquidacionCompra = Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA,
        Nota_Credito_Compra = Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO,
        Debito_Compra = Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO,
        Comprobante_Retencion = Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION,
        Factura = Constantes.DOCUMENTOS.VENTAS_FACTURA,
        Nota_De_Venta = Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA,
        Nota_Credito = Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO,
        Nota_Debito = Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO,
        Proformas = Constantes.DOCUMENTOS.VENTAS_PROFORMA,
        Pedido = Constantes.DOCUMENTOS.PEDIDOS_PEDIDO,
        Otros_Ingresos = Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS,
        Otros_Egresos = Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS,
        Liquidacion_Peso_Bascula = Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA,
        Transformacion_Productos = Constantes.DOCUMENTOS.INVENTARIO_TRANSFORMACION_PRODUCTO,
        Transferencia_Productos = Constantes.DOCUMENTOS.INVENTARIO_TRANSFERENCIA_PRODUCTO,
        Cuentas_Por_Pagar_Proveedor = Constantes.DOCUMENTOS.CUENTAS_PAGAR_FACTURA,
        /// <summary>
        /// General payments to a supplier carry the id of the payable's payment document, not the
        /// id of its invoice.
        /// </summary>
        Cuentas_Por_Pagar_Proveedor_AbonosGenerales = Constantes.DOCUMENTOS.CUENTAS_PAGAR_PAGO,
        NotaCreditoCompraCuentasPorPagar = Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_CREDITO,
        /// <summary>
        /// This has the same value as Cuentas_Por_Pagar_Proveedor. A switch cannot list both as
        /// cases, ToString() of that value may give either name, and a comparison with this member
        /// is also true for a supplier payable.
        /// </summary>
        ChequePostFechado_CuentasPorPagar = Cuentas_Por_Pagar_Proveedor,
        /// <summary>
        /// This is also equal to Cuentas_Por_Pagar_Proveedor, so it compares equal to the
        /// post-dated cheque member above.
        /// </summary>
        AnticipoCuentasPagar = Cuentas_Por_Pagar_Proveedor,
        Cuentas_Por_Cobrar_Cliente = Constantes.DOCUMENTOS.CUENTAS_COBRAR_FACTURA,
        NotaCreditoCuentasPorCobrar = Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_CREDITO,
        NotaDebitoCuentasPorCobrar = Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_DEBITO,
        /// <summary>
        /// A receivable advance takes CUENTAS_COBRAR_ANTICIPO rather than the receivable's id,
        /// unlike the advance on the payable side.
        /// </summary>
        AnticipoCuentasCobrar = Constantes.DOCUMENTOS.CUENTAS_COBRAR_ANTICIPO,
        /// <summary>
        /// This shares the value of Cuentas_Por_Cobrar_Cliente, as does Credito_Bancario_Por_Cobrar
        /// below. All three are one value, so neither == nor a switch can tell them apart.
        /// </summary>
        ChequePostFechado_CuentasPorCobrar = Cuentas_Por_Cobrar_Cliente,
        Credito_Bancario_Por_Cobrar = Cuentas_Por_Cobrar_Cliente,
        Ingreso_Caja = Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO,
        Egreso_Caja = Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_EGRESO,
        Comprobante_Diario = Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_DIARIO,
        Cierre_Caja = Constantes.DOCUMENTOS.LIBRO_CAJA_CIERRE_CAJA,
        Cheque = Constantes.DOCUMENTOS.LIBRO_BANCO_CHEQUE,
        Gasto_Tipo1 = Constantes.DOCUMENTOS.GASTOS_COMPROBANTE_GASTO,
        Remision = Constantes.DOCUMENTOS.REMISIONES_GUIA,
        Despacho = Constantes.DOCUMENTOS.REMISIONES_DESPACHO,
        Orden_Produccion = Constantes.DOCUMENTOS.PRODUCCION_ORDEN,
        Rol_Pago_Nomina = Constantes.DOCUMENTOS.ROL_PAGO_NOMINA
    }
}
