CREATE PROCEDURE `spSeriesProductosConsultarAgrupadasPorSerie`()
BEGIN
    SELECT MIN(SerieProductoId) AS SerieProductoId, MIN(ProductoId) AS ProductoId, Serie, MIN(Notas) AS Notas, SUM(Stock) AS Stock
    FROM SerieProducto GROUP BY Serie ORDER BY Serie;
END
