CREATE PROCEDURE `spTercerosEliminar`(IN _TerceroId INT)
BEGIN
    DELETE FROM Tercero WHERE TerceroId = _TerceroId;
END
