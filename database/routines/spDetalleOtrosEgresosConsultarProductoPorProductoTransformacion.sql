CREATE PROCEDURE `spDetalleOtrosEgresosConsultarProductoPorProductoTransformacion`(IN _ProductoId INT)
BEGIN
    SELECT d.*, 1 AS Seleccionado FROM DetalleOtrosEgresos d
    INNER JOIN TransformacionProducto t ON t.OtrosEgresosId = d.OtrosEgresosId
    WHERE d.ProductoId = _ProductoId;
END
