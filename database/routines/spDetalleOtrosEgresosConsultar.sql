CREATE PROCEDURE `spDetalleOtrosEgresosConsultar`(IN _OtrosEgresosId INT)
BEGIN
    SELECT d.DetalleOtrosEgresosId,
        d.OtrosEgresosId,
        d.ProductoId,
        IFNULL(p.Codigo, '') AS CodigoProducto,
        IFNULL(p.Nombre, '') AS NombreProducto,
        d.GestionarSeries,
        IFNULL(p.GestionarStockGlobal, 'N') AS GestionarStockGlobal,
        d.UnidadMedidaId,
        IFNULL(u.Nombre, '') AS NombreUnidadMedida,
        d.Cantidad,
        d.CostoUnitario,
        d.CostoBulto,
        d.NumeroBultos,
        d.UnidadesBulto,
        d.UnidadesAdicionalesBulto,
        d.CantidadBultos,
        d.Total,
        1 AS Seleccionado
    FROM DetalleOtrosEgresos d
    LEFT JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    WHERE d.OtrosEgresosId = _OtrosEgresosId
    ORDER BY d.DetalleOtrosEgresosId;
END
