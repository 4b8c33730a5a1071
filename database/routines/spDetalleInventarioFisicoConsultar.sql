CREATE PROCEDURE `spDetalleInventarioFisicoConsultar`(IN _InventarioFisicoId INT)
BEGIN
    SELECT d.DetalleInventarioFisicoId,
        d.ProductoId,
        IFNULL(p.Codigo, '') AS CodigoProducto,
        IFNULL(p.Nombre, '') AS NombreProducto,
        d.GestionarSeries,
        d.UnidadMedidaId,
        IFNULL(u.Nombre, '') AS NombreUnidadMedida,
        d.Cantidad,
        d.Diferencia,
        d.CantidadCajas,
        d.UnidadesCaja,
        d.UnidadesAdicionalesCaja,
        IFNULL(p.PermitirFraccionUnidad, 'S') AS PermitirFraccionUnidad,
        IFNULL(p.PermitirFraccionBulto, 'S') AS PermitirFraccionCaja,
        d.CostoCaja,
        d.CostoUnitario,
        d.Total,
        1 AS Seleccionado
    FROM DetalleInventarioFisico d
    LEFT JOIN Producto p ON p.ProductoId = d.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = d.UnidadMedidaId
    WHERE d.InventarioFisicoId = _InventarioFisicoId;
END
