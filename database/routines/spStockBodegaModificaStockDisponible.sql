CREATE PROCEDURE `spStockBodegaModificaStockDisponible`(IN _StockBodegaId INT, IN _StockActual DECIMAL(18,8), IN _StockDisponible DECIMAL(18,8))
BEGIN
    UPDATE StockBodega SET StockActual = _StockActual, StockDisponible = _StockDisponible WHERE StockBodegaId = _StockBodegaId;
END
