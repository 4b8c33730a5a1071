CREATE PROCEDURE `spStockBodegaEliminarPorProducto`(IN _ProductoId INT)
BEGIN
    DELETE FROM StockBodega WHERE ProductoId = _ProductoId;
END
