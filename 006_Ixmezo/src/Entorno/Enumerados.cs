namespace Ixmezo.Entorno
{
    /// <summary>
    /// Documents, payment methods and menu entries of the sale and purchase forms, each the id of
    /// the matching Constantes value.
    /// </summary>
    public class Enumerados
    {
        public enum Documentos
        {
            FacturaVenta = Constantes.DOCUMENTOS.VENTAS_FACTURA,
            NotaVenta = Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA
        }

        public enum MetodosPago
        {
            Efectivo = Constantes.METODOS_PAGO.EFECTIVO,
            Cheque_Emitido = Constantes.METODOS_PAGO.CHEQUE,
            Nota_Debito_Bancaria = Constantes.METODOS_PAGO.NOTA_DEBITO
        }

        public enum MenuInventario
        {
            NotaCreditoVenta = Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO
        }
    }
}
