CREATE PROCEDURE `repInventarioExistenciasFisicasPorBodega`(IN _BodegaId INT)
BEGIN
    SELECT l.LineaProductoId, l.Codigo AS LineaProductoCodigo, l.Nombre AS LineaProductoNombre,
        cp.ClaseProductoId, cp.Codigo AS ClaseProductoCodigo, cp.Nombre AS ClaseProductoNombre,
        p.ProductoId, p.Codigo AS ProductoCodigo, p.Nombre AS ProductoNombre, u.Nombre AS UnidadMedidaNombre,
        s.StockActual AS ProductoStockActual, s.StockMinimo AS ProductoStockMinimo, s.StockMaximo AS ProductoStockMaximo,
        s.StockReservado AS ProductoStockReservado, s.StockDisponible AS ProductoStockDisponible
    FROM StockBodega s
    INNER JOIN Producto p ON p.ProductoId = s.ProductoId
    INNER JOIN ClaseProducto cp ON cp.ClaseProductoId = p.ClaseProductoId
    INNER JOIN LineaProducto l ON l.LineaProductoId = cp.LineaProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    WHERE s.BodegaId = _BodegaId
    ORDER BY l.Nombre, cp.Nombre, p.Nombre;
END
