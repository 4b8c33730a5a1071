CREATE PROCEDURE `spVentasDetalleInventarioCorregir`(IN _Serie VARCHAR(100), IN _Numero INT)
BEGIN
    UPDATE DetalleInventario di JOIN Inventario_Venta x ON x.InventarioId = di.InventarioId JOIN Venta v ON v.VentaId = x.VentaId
    JOIN DetalleVenta d ON d.VentaId = v.VentaId AND d.ProductoId = di.ProductoId
    SET di.Cantidad = d.Cantidad, di.CostoUnitario = d.CostoUnitario, di.Total = d.Cantidad * d.CostoUnitario
    WHERE v.Serie = _Serie AND v.Numero = _Numero;
END
