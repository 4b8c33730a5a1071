CREATE PROCEDURE `spInventarioExistenciasValoradasPorCostoPromedioPorRangoFechas`(IN _BodegaId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- Each product's stock of a warehouse (0: every warehouse) before the first date, what entered and left up to the
    -- second, the stock then, the average cost of the entries up to it and the stock's value at that cost; voided
    -- movements (state 3) do not count.
    SELECT v.ProductoId, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida, v.StockInicial, v.Ingresos, v.Egresos,
           v.StockInicial + v.Ingresos - v.Egresos AS StockFinal, IF(v.CantidadIngresos = 0, 0, v.CostoIngresos / v.CantidadIngresos) AS CostoPromedio,
           (v.StockInicial + v.Ingresos - v.Egresos) * IF(v.CantidadIngresos = 0, 0, v.CostoIngresos / v.CantidadIngresos) AS TotalCosto
    FROM (SELECT d.ProductoId,
            SUM(IF(DATE(i.FechaEmision) < DATE(_FechaDesde), IF(i.TipoMovimiento = 'EGRESO', -1, 1) * d.Cantidad, 0)) AS StockInicial,
            SUM(IF(DATE(i.FechaEmision) >= DATE(_FechaDesde) AND i.TipoMovimiento = 'INGRESO', d.Cantidad, 0)) AS Ingresos,
            SUM(IF(DATE(i.FechaEmision) >= DATE(_FechaDesde) AND i.TipoMovimiento = 'EGRESO', d.Cantidad, 0)) AS Egresos,
            SUM(IF(i.TipoMovimiento = 'INGRESO', d.Cantidad, 0)) AS CantidadIngresos, SUM(IF(i.TipoMovimiento = 'INGRESO', d.Total, 0)) AS CostoIngresos
          FROM Inventario i INNER JOIN DetalleInventario d ON d.InventarioId = i.InventarioId
          WHERE _BodegaId IN (0, i.BodegaId) AND i.EstadoDocumentoId <> 3 AND DATE(i.FechaEmision) <= DATE(_FechaHasta)
          GROUP BY d.ProductoId) v
    INNER JOIN Producto p ON p.ProductoId = v.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    ORDER BY p.Codigo;
END
