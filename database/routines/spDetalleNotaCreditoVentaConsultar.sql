CREATE PROCEDURE `spDetalleNotaCreditoVentaConsultar`(IN _NotaCreditoVentaId INT)
BEGIN
    SELECT d.*, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida,
        IFNULL(i.Nombre, '') AS NombreImpuestoValorAgregado, p.CostoUltimaCompra, 1 AS Seleccionado, 0 AS InputDescuento, p.TipoDescuento
    FROM DetalleNotaCreditoVenta d
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    LEFT JOIN ImpuestoValorAgregado i ON i.ImpuestoValorAgregadoId = d.ImpuestoValorAgregadoId
    WHERE d.NotaCreditoVentaId = _NotaCreditoVentaId
    ORDER BY d.DetalleNotaCreditoVentaId;
END
