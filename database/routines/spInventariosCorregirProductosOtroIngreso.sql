CREATE PROCEDURE `spInventariosCorregirProductosOtroIngreso`(IN _CodigoProducto VARCHAR(100), IN _OtrosIngresosId INT)
BEGIN
    UPDATE DetalleInventario di JOIN Inventario_OtrosIngresos x ON x.InventarioId = di.InventarioId JOIN DetalleOtrosIngresos d ON d.OtrosIngresosId = x.OtrosIngresosId
    SET di.ProductoId = d.ProductoId, di.Cantidad = d.Cantidad, di.CostoUnitario = d.CostoUnitario, di.Total = d.Total
    WHERE x.OtrosIngresosId = _OtrosIngresosId AND d.ProductoId = (SELECT p.ProductoId FROM Producto p WHERE p.Codigo = _CodigoProducto LIMIT 1);
END
