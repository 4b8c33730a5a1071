CREATE PROCEDURE `spSaldoBodegaConsultarPorBodegaPorClaseProducto`(IN _EjercicioContableId INT, IN _BodegaId INT, IN _ClaseProductoId INT)
BEGIN
    -- The opening balances of a warehouse in a fiscal year, of the products of one class (0: any).
    SELECT s.SaldoBodegaId, s.BodegaId, s.ProductoId, s.StockInicial, s.CostoUnitarioInicial, s.TotalInicial, IFNULL(k.StockActual, 0) AS StockActual,
           IFNULL(k.StockActual, 0) AS StockFisico, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(u.Nombre, '') AS NombreUnidadMedida,
           s.FechaActualizacion, IF(s.Bloqueado = 'S', 1, 0) AS BloqueadoInventario, 0 AS Seleccionado
    FROM SaldoBodega s
    INNER JOIN Producto p ON p.ProductoId = s.ProductoId
    LEFT JOIN UnidadMedida u ON u.UnidadMedidaId = p.UnidadMedidaId
    LEFT JOIN StockBodega k ON k.BodegaId = s.BodegaId AND k.ProductoId = s.ProductoId
    WHERE s.EjercicioContableId = _EjercicioContableId AND s.BodegaId = _BodegaId AND (_ClaseProductoId = 0 OR p.ClaseProductoId = _ClaseProductoId)
    ORDER BY p.Codigo;
END
