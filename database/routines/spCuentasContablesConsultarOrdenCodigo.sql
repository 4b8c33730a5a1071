CREATE PROCEDURE `spCuentasContablesConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM CuentaContable ORDER BY Codigo;
END
