CREATE PROCEDURE `spInventariosCorregirIngresosEgresosCostoCero`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    UPDATE DetalleInventario di JOIN Inventario i ON i.InventarioId = di.InventarioId JOIN Producto p ON p.ProductoId = di.ProductoId
    SET di.CostoUnitario = p.CostoUltimaCompra, di.Total = di.Cantidad * p.CostoUltimaCompra
    WHERE i.FechaEmision BETWEEN _FechaDesde AND _FechaHasta AND di.CostoUnitario = 0;
END
