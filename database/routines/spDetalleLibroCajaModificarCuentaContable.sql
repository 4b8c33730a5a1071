CREATE PROCEDURE `spDetalleLibroCajaModificarCuentaContable`(IN _DetalleLibroCajaId INT, IN _CuentaContableId INT)
BEGIN
    UPDATE DetalleLibroCaja SET CuentaContableId = _CuentaContableId WHERE DetalleLibroCajaId = _DetalleLibroCajaId;
END
