CREATE PROCEDURE `spStockBodegaConsultar`(IN _BodegaId INT, IN _ProductoId INT)
BEGIN
    SELECT * FROM StockBodega WHERE BodegaId = _BodegaId AND ProductoId = _ProductoId;
END
