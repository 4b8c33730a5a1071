CREATE PROCEDURE `spComprasCorregirParametrosMacronutrientes`(IN _Periodo INT)
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId JOIN Producto p ON p.ProductoId = d.ProductoId
    SET d.CantidadOptima = d.Cantidad
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND p.GrupoProductoId = (SELECT Grupo_Producto_Macro_Nutrientes FROM Parametro LIMIT 1) AND d.CantidadOptima = 0;
END
