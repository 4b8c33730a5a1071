CREATE PROCEDURE `spCostosBodegaConsultarPorProducto`(IN _BodegaId INT, IN _ProductoId INT)
BEGIN
    SELECT * FROM CostoBodega WHERE BodegaId = _BodegaId AND ProductoId = _ProductoId;
END
