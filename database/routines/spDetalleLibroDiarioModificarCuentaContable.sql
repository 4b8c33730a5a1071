CREATE PROCEDURE `spDetalleLibroDiarioModificarCuentaContable`(IN _DetalleLibroDiarioId INT, IN _CuentaContableId INT)
BEGIN
    UPDATE DetalleLibroDiario SET CuentaContableId = _CuentaContableId WHERE DetalleLibroDiarioId = _DetalleLibroDiarioId;
END
