CREATE PROCEDURE `spDetalleFormulaOrdenProduccionConsultar`(IN _FormulaOrdenProduccionId INT)
BEGIN
    SELECT d.DetalleFormulaOrdenProduccionId, d.FormulaOrdenProduccionId, d.ProductoId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto,
        IFNULL(c.Nombre, '') AS NombreClaseProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida, d.Cantidad, d.CantidadAcumulada, d.Porcentaje, d.Indice, 0 AS Total, 0 AS Seleccionado, 0 AS OtrosEgresosId
    FROM DetalleFormulaOrdenProduccion d
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN ClaseProducto c ON c.ClaseProductoId = p.ClaseProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    WHERE d.FormulaOrdenProduccionId = _FormulaOrdenProduccionId
    ORDER BY d.DetalleFormulaOrdenProduccionId;
END
