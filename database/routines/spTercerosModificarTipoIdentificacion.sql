CREATE PROCEDURE `spTercerosModificarTipoIdentificacion`(IN _TerceroId INT, IN _TipoIdentificacionId INT)
BEGIN
    UPDATE Tercero SET TipoIdentificacionId = _TipoIdentificacionId WHERE TerceroId = _TerceroId;
END
