CREATE PROCEDURE `spCostosBodegaEliminarPorBodega`(IN _BodegaId INT)
BEGIN
    DELETE FROM CostoBodega WHERE BodegaId = _BodegaId;
END
