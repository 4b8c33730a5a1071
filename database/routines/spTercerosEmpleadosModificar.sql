CREATE PROCEDURE `spTercerosEmpleadosModificar`(IN _TerceroEmpleadoId INT, IN _Codigo VARCHAR(250), IN _CostoHora DECIMAL(20,8))
BEGIN
    UPDATE TerceroEmpleado SET Codigo = _Codigo, CostoHora = _CostoHora WHERE TerceroEmpleadoId = _TerceroEmpleadoId;
END
