CREATE PROCEDURE `spTercerosModificarActivo`(IN _TerceroId INT, IN _Activo VARCHAR(250))
BEGIN
    UPDATE Tercero SET Activo = _Activo WHERE TerceroId = _TerceroId;
END
