CREATE PROCEDURE `spNivelesCuentasContablesAgregar`(IN _Nivel INT, IN _Digitos INT)
BEGIN
    INSERT INTO NivelCuentaContable (Nivel, Digitos) VALUES (_Nivel, _Digitos);
    SELECT LAST_INSERT_ID();
END
