CREATE PROCEDURE `spSaldoBodegaConsultarPorBodegaPorLineaProducto`(IN _EjercicioContableId INT, IN _BodegaId INT, IN _LineaProductoId INT)
BEGIN
    -- The opening balances of a warehouse in a fiscal year, of the products of one line.
    SELECT s.SaldoBodegaId, s.BodegaId, s.ProductoId, s.StockInicial, s.CostoUnitarioInicial, s.TotalInicial, IFNULL(k.StockActual, 0) AS StockActual,
           IFNULL(k.StockActual, 0) AS StockFisico, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida,
           s.FechaActualizacion, IF(s.Bloqueado = 'S', 1, 0) AS BloqueadoInventario, 0 AS Seleccionado
    FROM SaldoBodega s
    INNER JOIN Producto p ON p.ProductoId = s.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    LEFT JOIN StockBodega k ON k.BodegaId = s.BodegaId AND k.ProductoId = s.ProductoId
    INNER JOIN ClaseProducto c ON c.ClaseProductoId = p.ClaseProductoId
    WHERE s.EjercicioContableId = _EjercicioContableId AND s.BodegaId = _BodegaId AND c.LineaProductoId = _LineaProductoId
    ORDER BY p.Codigo;
END
