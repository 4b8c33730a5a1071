CREATE PROCEDURE `spStockSerieAgregarStock`(IN _SerieProductoId INT)
BEGIN
    INSERT INTO StockSerie (SerieProductoId)
    VALUES (_SerieProductoId);
    SELECT LAST_INSERT_ID();
END
