CREATE PROCEDURE `spCuentasContablesConsultarPorNivel`(IN _Nivel INT)
BEGIN
    SELECT * FROM CuentaContable WHERE Nivel = _Nivel ORDER BY Codigo;
END
