CREATE PROCEDURE `spCuentasContablesEliminar`(IN _CuentaContableId INT)
BEGIN
    DELETE FROM CuentaContable WHERE CuentaContableId = _CuentaContableId;
END
