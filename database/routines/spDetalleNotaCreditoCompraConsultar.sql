CREATE PROCEDURE `spDetalleNotaCreditoCompraConsultar`(IN _NotaCreditoCompraId INT)
BEGIN
    -- The lines of a purchase credit note, with their product, unit and VAT rate.
    SELECT d.*, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida,
           IFNULL(i.Nombre, '') AS NombreImpuestoValorAgregado, 1 AS Seleccionado, 0 AS InputDescuento, IFNULL(p.TipoDescuento, '') AS TipoDescuento
    FROM DetalleNotaCreditoCompra d
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    LEFT JOIN ImpuestoValorAgregado i ON i.ImpuestoValorAgregadoId = d.ImpuestoValorAgregadoId
    WHERE d.NotaCreditoCompraId = _NotaCreditoCompraId
    ORDER BY d.DetalleNotaCreditoCompraId;
END
