CREATE PROCEDURE `spCuentasFlujoEfectivoModificarCuentaContable`(IN _CuentaFlujoEfectivoId INT, IN _CuentaContableId INT)
BEGIN
    UPDATE CuentaFlujoEfectivo SET CuentaContableId = _CuentaContableId WHERE CuentaFlujoEfectivoId = _CuentaFlujoEfectivoId;
END
