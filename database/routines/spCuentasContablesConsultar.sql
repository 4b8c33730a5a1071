CREATE PROCEDURE `spCuentasContablesConsultar`(IN _CuentaContableId INT)
BEGIN
    SELECT * FROM CuentaContable WHERE CuentaContableId = _CuentaContableId;
END
