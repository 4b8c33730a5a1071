CREATE PROCEDURE `spSaldoCuentaContableEliminar`(IN _SaldoCuentaContableId INT)
BEGIN
    DELETE FROM SaldoCuentaContable WHERE SaldoCuentaContableId = _SaldoCuentaContableId;
END
