CREATE PROCEDURE `spCostosBodegaEliminarPorProducto`(IN _ProductoId INT)
BEGIN
    DELETE FROM CostoBodega WHERE ProductoId = _ProductoId;
END
