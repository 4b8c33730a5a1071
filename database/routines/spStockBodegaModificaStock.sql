CREATE PROCEDURE `spStockBodegaModificaStock`(IN _BodegaId INT, IN _ProductoId INT, IN _Stock DECIMAL(18,8))
BEGIN
    UPDATE StockBodega SET StockActual = _Stock, StockDisponible = _Stock - StockReservado WHERE BodegaId = _BodegaId AND ProductoId = _ProductoId;
END
