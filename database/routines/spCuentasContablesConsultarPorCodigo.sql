CREATE PROCEDURE `spCuentasContablesConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM CuentaContable WHERE Codigo LIKE _Codigo ORDER BY Codigo;
END
