CREATE PROCEDURE `repInventarioExistenciasValoradasPorCostoPromedio`(IN _BodegaId INT, IN _ClaseProductoId INT, IN _LineaProductoId INT, IN _Fecha DATETIME)
BEGIN
    -- The stock at a date is the sum of the inventory movements (Inventario, DetalleInventario) up to
    -- it, entries (TipoMovimiento INGRESO) adding and exits (EGRESO) subtracting; voided movements
    -- (state 3) do not count.
    -- The warehouse, class and line narrow the products when they are not 0. The average cost is
    -- that of the entries up to the date; TotalCosto<month> is the value at the end of each month
    -- of the date's year, _TotalCosto<month> what the value changed in that month.
    SELECT v.LineaProductoId, v.LineaProductoCodigo, v.LineaProductoNombre, v.ClaseProductoId, v.ClaseProductoCodigo, v.ClaseProductoNombre,
        v.ProductoId, v.ProductoCodigo, v.ProductoNombre, v.UnidadMedidaNombre,
        v.Stock AS ProductoStockActual, CAST(IFNULL(v.Costo / NULLIF(v.Ingreso, 0), 0) AS DECIMAL(20,8)) AS ProductoCostoPromedio,
        CAST(IFNULL(v.Stock * v.Costo / NULLIF(v.Ingreso, 0), 0) AS DECIMAL(20,8)) AS ProductoTotalCosto,
        CAST(IFNULL(v.Stock * v.Costo / NULLIF(v.Ingreso, 0), 0) AS DECIMAL(20,8)) AS TotalCosto,
        CAST(IFNULL(v.StockEnero * v.CostoEnero / NULLIF(v.IngresoEnero, 0), 0) AS DECIMAL(20,8)) AS TotalCostoEnero,
        CAST(IFNULL(v.StockEnero * v.CostoEnero / NULLIF(v.IngresoEnero, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoEnero,
        CAST(IFNULL(v.StockFebrero * v.CostoFebrero / NULLIF(v.IngresoFebrero, 0), 0) AS DECIMAL(20,8)) AS TotalCostoFebrero,
        CAST(IFNULL(v.StockFebrero * v.CostoFebrero / NULLIF(v.IngresoFebrero, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockEnero * v.CostoEnero / NULLIF(v.IngresoEnero, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoFebrero,
        CAST(IFNULL(v.StockMarzo * v.CostoMarzo / NULLIF(v.IngresoMarzo, 0), 0) AS DECIMAL(20,8)) AS TotalCostoMarzo,
        CAST(IFNULL(v.StockMarzo * v.CostoMarzo / NULLIF(v.IngresoMarzo, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockFebrero * v.CostoFebrero / NULLIF(v.IngresoFebrero, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoMarzo,
        CAST(IFNULL(v.StockAbril * v.CostoAbril / NULLIF(v.IngresoAbril, 0), 0) AS DECIMAL(20,8)) AS TotalCostoAbril,
        CAST(IFNULL(v.StockAbril * v.CostoAbril / NULLIF(v.IngresoAbril, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockMarzo * v.CostoMarzo / NULLIF(v.IngresoMarzo, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoAbril,
        CAST(IFNULL(v.StockMayo * v.CostoMayo / NULLIF(v.IngresoMayo, 0), 0) AS DECIMAL(20,8)) AS TotalCostoMayo,
        CAST(IFNULL(v.StockMayo * v.CostoMayo / NULLIF(v.IngresoMayo, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockAbril * v.CostoAbril / NULLIF(v.IngresoAbril, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoMayo,
        CAST(IFNULL(v.StockJunio * v.CostoJunio / NULLIF(v.IngresoJunio, 0), 0) AS DECIMAL(20,8)) AS TotalCostoJunio,
        CAST(IFNULL(v.StockJunio * v.CostoJunio / NULLIF(v.IngresoJunio, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockMayo * v.CostoMayo / NULLIF(v.IngresoMayo, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoJunio,
        CAST(IFNULL(v.StockJulio * v.CostoJulio / NULLIF(v.IngresoJulio, 0), 0) AS DECIMAL(20,8)) AS TotalCostoJulio,
        CAST(IFNULL(v.StockJulio * v.CostoJulio / NULLIF(v.IngresoJulio, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockJunio * v.CostoJunio / NULLIF(v.IngresoJunio, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoJulio,
        CAST(IFNULL(v.StockAgosto * v.CostoAgosto / NULLIF(v.IngresoAgosto, 0), 0) AS DECIMAL(20,8)) AS TotalCostoAgosto,
        CAST(IFNULL(v.StockAgosto * v.CostoAgosto / NULLIF(v.IngresoAgosto, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockJulio * v.CostoJulio / NULLIF(v.IngresoJulio, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoAgosto,
        CAST(IFNULL(v.StockSeptiembre * v.CostoSeptiembre / NULLIF(v.IngresoSeptiembre, 0), 0) AS DECIMAL(20,8)) AS TotalCostoSeptiembre,
        CAST(IFNULL(v.StockSeptiembre * v.CostoSeptiembre / NULLIF(v.IngresoSeptiembre, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockAgosto * v.CostoAgosto / NULLIF(v.IngresoAgosto, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoSeptiembre,
        CAST(IFNULL(v.StockOctubre * v.CostoOctubre / NULLIF(v.IngresoOctubre, 0), 0) AS DECIMAL(20,8)) AS TotalCostoOctubre,
        CAST(IFNULL(v.StockOctubre * v.CostoOctubre / NULLIF(v.IngresoOctubre, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockSeptiembre * v.CostoSeptiembre / NULLIF(v.IngresoSeptiembre, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoOctubre,
        CAST(IFNULL(v.StockNoviembre * v.CostoNoviembre / NULLIF(v.IngresoNoviembre, 0), 0) AS DECIMAL(20,8)) AS TotalCostoNoviembre,
        CAST(IFNULL(v.StockNoviembre * v.CostoNoviembre / NULLIF(v.IngresoNoviembre, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockOctubre * v.CostoOctubre / NULLIF(v.IngresoOctubre, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoNoviembre,
        CAST(IFNULL(v.StockDiciembre * v.CostoDiciembre / NULLIF(v.IngresoDiciembre, 0), 0) AS DECIMAL(20,8)) AS TotalCostoDiciembre,
        CAST(IFNULL(v.StockDiciembre * v.CostoDiciembre / NULLIF(v.IngresoDiciembre, 0), 0) AS DECIMAL(20,8)) - CAST(IFNULL(v.StockNoviembre * v.CostoNoviembre / NULLIF(v.IngresoNoviembre, 0), 0) AS DECIMAL(20,8)) AS _TotalCostoDiciembre
    FROM (SELECT l.LineaProductoId, l.Codigo AS LineaProductoCodigo, l.Nombre AS LineaProductoNombre,
        cp.ClaseProductoId, cp.Codigo AS ClaseProductoCodigo, cp.Nombre AS ClaseProductoNombre,
        p.ProductoId, p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, u.Nombre AS UnidadMedidaNombre, SUM(k.Cantidad) AS Stock, SUM(k.CantidadIngreso) AS Ingreso, SUM(k.CostoIngreso) AS Costo,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 0 MONTH) THEN k.Cantidad ELSE 0 END) AS StockEnero,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 0 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoEnero,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 0 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoEnero,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 1 MONTH) THEN k.Cantidad ELSE 0 END) AS StockFebrero,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 1 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoFebrero,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 1 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoFebrero,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 2 MONTH) THEN k.Cantidad ELSE 0 END) AS StockMarzo,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 2 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoMarzo,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 2 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoMarzo,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 3 MONTH) THEN k.Cantidad ELSE 0 END) AS StockAbril,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 3 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoAbril,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 3 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoAbril,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 4 MONTH) THEN k.Cantidad ELSE 0 END) AS StockMayo,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 4 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoMayo,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 4 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoMayo,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 5 MONTH) THEN k.Cantidad ELSE 0 END) AS StockJunio,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 5 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoJunio,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 5 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoJunio,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 6 MONTH) THEN k.Cantidad ELSE 0 END) AS StockJulio,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 6 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoJulio,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 6 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoJulio,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 7 MONTH) THEN k.Cantidad ELSE 0 END) AS StockAgosto,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 7 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoAgosto,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 7 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoAgosto,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 8 MONTH) THEN k.Cantidad ELSE 0 END) AS StockSeptiembre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 8 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoSeptiembre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 8 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoSeptiembre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 9 MONTH) THEN k.Cantidad ELSE 0 END) AS StockOctubre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 9 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoOctubre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 9 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoOctubre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 10 MONTH) THEN k.Cantidad ELSE 0 END) AS StockNoviembre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 10 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoNoviembre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 10 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoNoviembre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 11 MONTH) THEN k.Cantidad ELSE 0 END) AS StockDiciembre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 11 MONTH) THEN k.CantidadIngreso ELSE 0 END) AS IngresoDiciembre,
            SUM(CASE WHEN k.Fecha <= LAST_DAY(MAKEDATE(YEAR(_Fecha), 1) + INTERVAL 11 MONTH) THEN k.CostoIngreso ELSE 0 END) AS CostoDiciembre
        FROM (SELECT d.ProductoId, DATE(i.FechaEmision) AS Fecha,
            CASE i.TipoMovimiento WHEN 'INGRESO' THEN d.Cantidad WHEN 'EGRESO' THEN -d.Cantidad ELSE 0 END AS Cantidad,
            CASE i.TipoMovimiento WHEN 'INGRESO' THEN d.Cantidad ELSE 0 END AS CantidadIngreso,
            CASE i.TipoMovimiento WHEN 'INGRESO' THEN d.Total ELSE 0 END AS CostoIngreso
        FROM Inventario i INNER JOIN DetalleInventario d ON d.InventarioId = i.InventarioId
        WHERE _BodegaId IN (0, i.BodegaId) AND i.EstadoDocumentoId <> 3 AND DATE(i.FechaEmision) <= DATE(_Fecha)) k
        INNER JOIN Producto p ON p.ProductoId = k.ProductoId
    INNER JOIN ClaseProducto cp ON cp.ClaseProductoId = p.ClaseProductoId
    INNER JOIN LineaProducto l ON l.LineaProductoId = cp.LineaProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
        WHERE _ClaseProductoId IN (0, cp.ClaseProductoId) AND _LineaProductoId IN (0, l.LineaProductoId)
        GROUP BY p.ProductoId) v
    ORDER BY v.LineaProductoNombre, v.ClaseProductoNombre, v.ProductoNombre;
END
