CREATE PROCEDURE `spStockBodegaModificarMinimoMaximo`(IN _StockBodegaId INT, IN _StockMinimo DECIMAL(18,8), IN _StockMaximo DECIMAL(18,8))
BEGIN
    UPDATE StockBodega SET StockMinimo = _StockMinimo, StockMaximo = _StockMaximo WHERE StockBodegaId = _StockBodegaId;
END
