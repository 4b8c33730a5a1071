CREATE PROCEDURE `spTercerosModificarIdentificacion`(IN _TerceroId INT, IN _Identificacion VARCHAR(250))
BEGIN
    UPDATE Tercero SET Identificacion = _Identificacion WHERE TerceroId = _TerceroId;
END
