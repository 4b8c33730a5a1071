CREATE PROCEDURE `spCuentasContablesConsultarPorCuentaContablePadre`(IN _CuentaContablePadreId INT)
BEGIN
    SELECT * FROM CuentaContable WHERE CuentaContablePadreId = _CuentaContablePadreId ORDER BY Codigo;
END
