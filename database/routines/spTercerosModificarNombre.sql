CREATE PROCEDURE `spTercerosModificarNombre`(IN _TerceroId INT, IN _Nombre VARCHAR(250))
BEGIN
    UPDATE Tercero SET Nombre = _Nombre WHERE TerceroId = _TerceroId;
END
