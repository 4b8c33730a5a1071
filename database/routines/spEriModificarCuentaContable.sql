CREATE PROCEDURE `spEriModificarCuentaContable`(IN _EriId INT, IN _CuentaContableId INT)
BEGIN
    UPDATE Eri SET CuentaContableId = _CuentaContableId WHERE EriId = _EriId;
END
