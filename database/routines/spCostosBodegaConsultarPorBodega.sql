CREATE PROCEDURE `spCostosBodegaConsultarPorBodega`(IN _BodegaId INT)
BEGIN
    SELECT * FROM CostoBodega WHERE BodegaId = _BodegaId;
END
