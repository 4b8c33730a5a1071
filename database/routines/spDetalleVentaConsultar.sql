CREATE PROCEDURE `spDetalleVentaConsultar`(IN _VentaId INT)
BEGIN
    SELECT d.*, 0 AS CodigoProductoId, 0 AS OrdenProduccionId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto,
        IFNULL(b.Nombre, '') AS NombreBodega, IFNULL(u.Nombre, '') AS NombreUnidadMedida, IFNULL(i.Nombre, '') AS NombreImpuestoValorAgregado, 0 AS CantidadPrecioCodigoProducto,
        p.CostoUltimaCompra, 1 AS Seleccionado, 0 AS InputDescuento, p.TipoDescuento, '' AS Lote, NOW() AS FechaCaducidad
    FROM DetalleVenta d
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    LEFT JOIN ImpuestoValorAgregado i ON i.ImpuestoValorAgregadoId = d.ImpuestoValorAgregadoId
    LEFT JOIN Bodega b ON b.BodegaId = d.BodegaId
    WHERE d.VentaId = _VentaId
    ORDER BY d.DetalleVentaId;
END
