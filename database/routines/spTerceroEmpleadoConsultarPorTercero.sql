CREATE PROCEDURE `spTerceroEmpleadoConsultarPorTercero`(IN _TerceroId INT)
BEGIN
    SELECT e.TerceroEmpleadoId, e.TerceroId, e.Codigo, e.CostoHora FROM TerceroEmpleado e
    WHERE e.TerceroId = _TerceroId;
END
