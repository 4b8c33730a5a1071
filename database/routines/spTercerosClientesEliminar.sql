CREATE PROCEDURE `spTercerosClientesEliminar`(IN _TerceroId INT)
BEGIN
    DELETE FROM TerceroCliente WHERE TerceroId = _TerceroId;
END
