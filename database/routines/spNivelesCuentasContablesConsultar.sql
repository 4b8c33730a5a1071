CREATE PROCEDURE `spNivelesCuentasContablesConsultar`(IN _NivelCuentaContableId INT)
BEGIN
    SELECT * FROM NivelCuentaContable WHERE NivelCuentaContableId = _NivelCuentaContableId;
END
