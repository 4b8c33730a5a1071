namespace Ixmezo.Entorno
{
    /// <summary>
    /// Guarda la lista de Códigos de Reglas de Negocio que están presentes en el programa
    /// </summary>
    public class ReglasNegocio
    {
        /// <summary>
        /// Regla de negocio que define como se contabilizaran los documentos compra
        /// </summary>
        public static string Modo_Contabilizacion_Compras = "modo_contabilizacion_compras";

        /// <summary>
        /// Regla de negocio que define como se contabilizaran los Lotes de compra
        /// </summary>
        public static string Modo_Contabilizacion_Lote_Compras = "modo_contabilizacion_lote_compras";

        /// <summary>
        /// Regla de negocio que define como se contabilizaran los documentos venta
        /// </summary>
        public static string Modo_Contabilizacion_Ventas = "modo_contabilizacion_ventas";

        /// <summary>
        /// Regla de negocio que define como se contabilizaran los Lotes de venta
        /// </summary>
        public static string Modo_Contabilizacion_Lote_Ventas = "modo_contabilizacion_lote_ventas";
    }
}
