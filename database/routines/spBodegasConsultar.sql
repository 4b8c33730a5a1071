CREATE PROCEDURE `spBodegasConsultar`(IN _BodegaId INT)
BEGIN
    SELECT * FROM Bodega WHERE BodegaId = _BodegaId;
END
