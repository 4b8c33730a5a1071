CREATE PROCEDURE `spStockSerieEliminarStock`(IN _SerieProductoId INT)
BEGIN
    DELETE FROM StockSerie WHERE SerieProductoId = _SerieProductoId;
END
