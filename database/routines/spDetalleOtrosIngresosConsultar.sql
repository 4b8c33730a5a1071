CREATE PROCEDURE `spDetalleOtrosIngresosConsultar`(IN _OtrosIngresosId INT)
BEGIN
    SELECT d.DetalleOtrosIngresosId,
        d.ProductoId,
        IFNULL(p.Codigo, '') AS CodigoProducto,
        IFNULL(p.Nombre, '') AS NombreProducto,
        d.GestionarSeries,
        d.UnidadMedidaId,
        IFNULL(u.Nombre, '') AS NombreUnidadMedida,
        d.Cantidad,
        d.CostoUnitario,
        d.NumeroBultos,
        d.UnidadesBulto,
        d.UnidadesAdicionalesBulto,
        d.CantidadBultos,
        d.CostoBulto,
        d.Total,
        1 AS Seleccionado
    FROM DetalleOtrosIngresos d
    LEFT JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    WHERE d.OtrosIngresosId = _OtrosIngresosId
    ORDER BY d.DetalleOtrosIngresosId;
END
