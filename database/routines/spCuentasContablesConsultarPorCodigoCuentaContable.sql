CREATE PROCEDURE `spCuentasContablesConsultarPorCodigoCuentaContable`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM CuentaContable WHERE CodigoCuentaContable = _Codigo;
END
