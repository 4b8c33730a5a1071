CREATE PROCEDURE `spDetalleRemisionConsultarPorDetalleVenta`(IN _DetalleVentaId INT)
BEGIN
    SELECT d.RemisionId, d.DetalleRemisionId, d.DetalleVentaId, d.ProductoId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, d.UnidadMedidaId,
        IFNULL(u.Nombre, '') AS NombreUnidadMedida, p.PermitirFraccionBulto, p.PermitirFraccionUnidad, d.Cantidad, 0 AS CantidadVendidas, d.Cantidad AS CantidadRemitidas,
        0 AS CantidadDisponible, d.NumeroBultos, d.UnidadesBulto, d.UnidadesAdicionalesBulto, 1 AS Seleccionado
    FROM DetalleRemision d
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    WHERE d.DetalleVentaId = _DetalleVentaId
    ORDER BY d.DetalleRemisionId;
END
