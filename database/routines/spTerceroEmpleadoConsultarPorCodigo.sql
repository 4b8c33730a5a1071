CREATE PROCEDURE `spTerceroEmpleadoConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT e.TerceroEmpleadoId, e.TerceroId, e.Codigo, e.CostoHora FROM TerceroEmpleado e
    WHERE e.Codigo = _Codigo;
END
