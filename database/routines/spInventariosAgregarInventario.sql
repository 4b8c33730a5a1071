CREATE PROCEDURE `spInventariosAgregarInventario`(IN _VentaId INT, IN _CodigoBodega VARCHAR(100), IN _CodigoProducto VARCHAR(100), IN _Cantidad INT)
BEGIN
    INSERT INTO DetalleInventario (InventarioId, ProductoId, UnidadMedidaId, FechaEmisionDetalle, Cantidad, CostoUnitario, PrecioUnitario, Total, GestionarSeries, Codigo, Nombre)
    SELECT x.InventarioId, p.ProductoId, p.UnidadMedidaId, v.FechaEmision, _Cantidad, p.CostoUltimaCompra, 0, _Cantidad * p.CostoUltimaCompra, 0, p.Codigo, p.Nombre
    FROM Inventario_Venta x JOIN Venta v ON v.VentaId = x.VentaId JOIN Inventario i ON i.InventarioId = x.InventarioId JOIN Bodega b ON b.BodegaId = i.BodegaId JOIN Producto p ON p.Codigo = _CodigoProducto
    WHERE x.VentaId = _VentaId AND b.Codigo = _CodigoBodega;
END
