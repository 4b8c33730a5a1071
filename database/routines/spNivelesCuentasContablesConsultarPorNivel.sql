CREATE PROCEDURE `spNivelesCuentasContablesConsultarPorNivel`(IN _Nivel INT)
BEGIN
    SELECT * FROM NivelCuentaContable WHERE Nivel = _Nivel;
END
