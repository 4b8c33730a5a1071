CREATE PROCEDURE `spTercerosTransportistasEliminar`(IN _TerceroId INT)
BEGIN
    DELETE FROM TerceroTransportista WHERE TerceroId = _TerceroId;
END
