CREATE PROCEDURE `spStockBodegaConsultarPorProducto`(IN _ProductoId INT)
BEGIN
    SELECT * FROM StockBodega WHERE ProductoId = _ProductoId;
END
