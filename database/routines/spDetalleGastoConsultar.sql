CREATE PROCEDURE `spDetalleGastoConsultar`(IN _GastoId INT)
BEGIN
    SELECT d.DetalleGastoId, d.GastoId, d.ProductoId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, d.Cantidad, d.PrecioUnitario, d.Total, 1 AS Seleccionado
    FROM DetalleGasto d
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    WHERE d.GastoId = _GastoId
    ORDER BY d.DetalleGastoId;
END
