CREATE PROCEDURE `spNivelesCuentasContablesModificar`(IN _NivelCuentaContableId INT, IN _Nivel INT, IN _Digitos INT)
BEGIN
    UPDATE NivelCuentaContable SET Nivel = _Nivel, Digitos = _Digitos WHERE NivelCuentaContableId = _NivelCuentaContableId;
END
