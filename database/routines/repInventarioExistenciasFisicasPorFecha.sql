CREATE PROCEDURE `repInventarioExistenciasFisicasPorFecha`(IN _BodegaId INT, IN _ClaseProductoId INT, IN _LineaProductoId INT, IN _Fecha DATETIME)
BEGIN
    -- The stock at a date is the sum of the inventory movements (Inventario, DetalleInventario) up to
    -- it, entries (TipoMovimiento INGRESO) adding and exits (EGRESO) subtracting; voided movements
    -- (state 3) do not count.
    -- The class and the line narrow the products when they are not 0.
    SELECT l.LineaProductoId, l.Codigo AS LineaProductoCodigo, l.Nombre AS LineaProductoNombre,
        cp.ClaseProductoId, cp.Codigo AS ClaseProductoCodigo, cp.Nombre AS ClaseProductoNombre,
        p.ProductoId, p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, u.Nombre AS UnidadMedidaNombre, SUM(k.Cantidad) AS ProductoStockActual,
        IFNULL(s.StockMinimo, 0) AS ProductoStockMinimo, IFNULL(s.StockMaximo, 0) AS ProductoStockMaximo,
        IFNULL(s.StockReservado, 0) AS ProductoStockReservado, SUM(k.Cantidad) - IFNULL(s.StockReservado, 0) AS ProductoStockDisponible
    FROM (SELECT d.ProductoId, DATE(i.FechaEmision) AS Fecha,
            CASE i.TipoMovimiento WHEN 'INGRESO' THEN d.Cantidad WHEN 'EGRESO' THEN -d.Cantidad ELSE 0 END AS Cantidad,
            CASE i.TipoMovimiento WHEN 'INGRESO' THEN d.Cantidad ELSE 0 END AS CantidadIngreso,
            CASE i.TipoMovimiento WHEN 'INGRESO' THEN d.Total ELSE 0 END AS CostoIngreso
        FROM Inventario i INNER JOIN DetalleInventario d ON d.InventarioId = i.InventarioId
        WHERE i.BodegaId = _BodegaId AND i.EstadoDocumentoId <> 3 AND DATE(i.FechaEmision) <= DATE(_Fecha)) k
    INNER JOIN Producto p ON p.ProductoId = k.ProductoId
    INNER JOIN ClaseProducto cp ON cp.ClaseProductoId = p.ClaseProductoId
    INNER JOIN LineaProducto l ON l.LineaProductoId = cp.LineaProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    LEFT JOIN StockBodega s ON s.BodegaId = _BodegaId AND s.ProductoId = p.ProductoId
    WHERE _ClaseProductoId IN (0, cp.ClaseProductoId) AND _LineaProductoId IN (0, l.LineaProductoId)
    GROUP BY p.ProductoId
    ORDER BY l.Nombre, cp.Nombre, p.Nombre;
END
