CREATE PROCEDURE `spStockBodegaModificaStockReservado`(IN _StockBodegaId INT, IN _StockReservado DECIMAL(18,8))
BEGIN
    UPDATE StockBodega SET StockReservado = _StockReservado, StockDisponible = StockActual - _StockReservado WHERE StockBodegaId = _StockBodegaId;
END
