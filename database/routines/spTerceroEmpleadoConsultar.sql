CREATE PROCEDURE `spTerceroEmpleadoConsultar`(IN _TerceroEmpleadoId INT)
BEGIN
    SELECT e.TerceroEmpleadoId, e.TerceroId, e.Codigo, e.CostoHora FROM TerceroEmpleado e
    WHERE e.TerceroEmpleadoId = _TerceroEmpleadoId;
END
