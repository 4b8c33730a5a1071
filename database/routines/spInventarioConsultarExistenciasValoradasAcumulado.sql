CREATE PROCEDURE `spInventarioConsultarExistenciasValoradasAcumulado`(IN _BodegaId INT, IN _Ejercicio INT)
BEGIN
    -- Each product's valued stock at the end of every month of the year (and the month's own
    -- movement), from the kardex of one warehouse or, with 0, of all of them.
    SELECT IFNULL(l.LineaProductoId, 0) AS LineaProductoId, IFNULL(l.Codigo, '') AS LineaProductoCodigo, IFNULL(l.Nombre, '') AS LineaProductoNombre,
    IFNULL(c.ClaseProductoId, 0) AS ClaseProductoId, IFNULL(c.Codigo, '') AS ClaseProductoCodigo, IFNULL(c.Nombre, '') AS ClaseProductoNombre,
    p.ProductoId, p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, IFNULL(u.Nombre, '') AS UnidadMedidaNombre,
    SUM(k.Signo * k.Cantidad) AS ProductoStockActual,
    IF(SUM(k.Signo * k.Cantidad) = 0, 0, ROUND(SUM(k.Signo * k.Total) / SUM(k.Signo * k.Cantidad), 8)) AS ProductoCostoPromedio,
    SUM(k.Signo * k.Total) AS ProductoTotalCosto,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 1 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoEnero,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 1 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoEnero,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 2 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoFebrero,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 2 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoFebrero,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 3 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoMarzo,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 3 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoMarzo,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 4 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoAbril,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 4 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoAbril,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 5 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoMayo,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 5 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoMayo,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 6 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoJunio,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 6 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoJunio,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 7 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoJulio,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 7 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoJulio,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 8 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoAgosto,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 8 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoAgosto,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 9 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoSeptiembre,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 9 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoSeptiembre,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 10 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoOctubre,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 10 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoOctubre,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 11 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoNoviembre,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 11 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoNoviembre,
    SUM(CASE WHEN k.FechaEmision < MAKEDATE(_Ejercicio, 1) + INTERVAL 12 MONTH THEN k.Signo * k.Total ELSE 0 END) AS TotalCostoDiciembre,
    SUM(CASE WHEN MONTH(k.FechaEmision) = 12 AND YEAR(k.FechaEmision) = _Ejercicio THEN k.Signo * k.Total ELSE 0 END) AS _TotalCostoDiciembre,
    SUM(k.Signo * k.Total) AS TotalCosto
    FROM (SELECT d.ProductoId, d.Cantidad, d.Total, i.FechaEmision, IF(i.TipoMovimiento = 'EGRESO', -1, 1) AS Signo
          FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
          WHERE i.EstadoDocumentoId <> 3 AND (_BodegaId = 0 OR i.BodegaId = _BodegaId) AND i.FechaEmision < MAKEDATE(_Ejercicio + 1, 1)) k
    INNER JOIN Producto p ON p.ProductoId = k.ProductoId
    LEFT JOIN ClaseProducto c ON c.ClaseProductoId = p.ClaseProductoId
    LEFT JOIN LineaProducto l ON l.LineaProductoId = c.LineaProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    GROUP BY p.ProductoId
    ORDER BY p.Codigo;
END
