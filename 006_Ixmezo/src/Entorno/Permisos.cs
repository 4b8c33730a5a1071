/*
 * Permission codes kept as public static strings, one per field, each value being the field name
 * in lower case.
 */
namespace Ixmezo.Entorno
{
    public class Permisos
    {
        /// <summary>
        /// These fields are not readonly, so any caller can reassign a code at runtime and every
        /// later reader sees the new value.
        /// </summary>
        public static string VENTAS_PRECIO_PRODUCTO_DOCUMENTO_MODIFICAR = "ventas_precio_producto_documento_modificar";
        public static string VENTAS_PORCENTAJE_DESCUENTO_PRODUCTO_DOCUMENTO_MODIFICAR = "ventas_porcentaje_descuento_producto_documento_modificar";
        public static string VENTAS_PRECIO_VENTA_PRODUCTO_DOCUMENTO_MODIFICAR = "ventas_precio_venta_producto_documento_modificar";
        public static string VENTAS_PORCENTAJE_DESCUENTO_DOCUMENTO_MODIFICAR = "ventas_porcentaje_descuento_documento_modificar";
        public static string VENTAS_LISTA_VENTA_DOCUMENTO_MODIFICAR = "ventas_lista_venta_documento_modificar";
        public static string INVENTARIO_PESO_BRUTO_PESO_BASCULA_MODIFICAR = "inventario_peso_bruto_peso_bascula_modificar";
        public static string INVENTARIO_TARA_PESO_BASCULA_MODIFICAR = "inventario_tara_peso_bascula_modificar";
    }
}
