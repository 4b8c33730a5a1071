CREATE PROCEDURE `spBodegasEliminar`(IN _BodegaId INT)
BEGIN
    DELETE FROM Bodega WHERE BodegaId = _BodegaId;
END
