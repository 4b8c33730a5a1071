CREATE PROCEDURE `spInventariosCorregirCostoVenta`(IN _Periodo INT)
BEGIN
    UPDATE DetalleVenta d JOIN Venta v ON v.VentaId = d.VentaId JOIN Inventario_Venta x ON x.VentaId = v.VentaId
    JOIN DetalleInventario di ON di.InventarioId = x.InventarioId AND di.ProductoId = d.ProductoId
    SET d.CostoUnitario = di.CostoUnitario, d.TotalCosto = d.Cantidad * di.CostoUnitario
    WHERE DATE_FORMAT(v.FechaEmision, '%Y%m') = _Periodo;
END
