CREATE PROCEDURE `spTercerosVendedoresEliminar`(IN _TerceroId INT)
BEGIN
    DELETE FROM TerceroVendedor WHERE TerceroId = _TerceroId;
END
