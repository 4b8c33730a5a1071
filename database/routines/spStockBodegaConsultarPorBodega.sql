CREATE PROCEDURE `spStockBodegaConsultarPorBodega`(IN _BodegaId INT)
BEGIN
    SELECT * FROM StockBodega WHERE BodegaId = _BodegaId;
END
