CREATE PROCEDURE `spTercerosEmpleadosEliminar`(IN _TerceroId INT)
BEGIN
    DELETE FROM TerceroEmpleado WHERE TerceroId = _TerceroId;
END
