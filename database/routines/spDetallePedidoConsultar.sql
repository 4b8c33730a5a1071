CREATE PROCEDURE `spDetallePedidoConsultar`(IN _PedidoId INT)
BEGIN
    SELECT d.*, 0 AS CodigoProductoId, 0 AS PrecioCodigoProductoId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida,
        IFNULL(i.Nombre, '') AS NombreImpuestoValorAgregado, 0 AS CantidadBultos, 0 AS CantidadCodigoProducto, 0 AS CantidadPrecioCodigoProducto, p.CostoUltimaCompra,
        1 AS Seleccionado, 0 AS InputDescuento, p.TipoDescuento
    FROM DetallePedido d
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    LEFT JOIN ImpuestoValorAgregado i ON i.ImpuestoValorAgregadoId = d.ImpuestoValorAgregadoId
    WHERE d.PedidoId = _PedidoId
    ORDER BY d.DetallePedidoId;
END
