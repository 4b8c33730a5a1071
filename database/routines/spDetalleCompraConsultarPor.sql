CREATE PROCEDURE `spDetalleCompraConsultarPor`(IN _CompraId INT, IN _DetalleCompraId INT)
BEGIN
    SELECT d.*, p.Codigo AS CodigoProducto, p.CodigoProveedor, p.Nombre AS NombreProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida,
           IFNULL(i.Nombre, '') AS NombreImpuestoValorAgregado, 1 AS Seleccionado, 0 AS InputDescuento, 0 AS Transformacion
    FROM DetalleCompra d
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    LEFT JOIN ImpuestoValorAgregado i ON i.ImpuestoValorAgregadoId = d.ImpuestoValorAgregadoId
    -- The lines of one purchase, or one line by its id (0 is any).
    WHERE (_CompraId = 0 OR d.CompraId = _CompraId) AND (_DetalleCompraId = 0 OR d.DetalleCompraId = _DetalleCompraId)
    ORDER BY d.DetalleCompraId;
END
