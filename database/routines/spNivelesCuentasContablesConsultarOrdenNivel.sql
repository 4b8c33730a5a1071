CREATE PROCEDURE `spNivelesCuentasContablesConsultarOrdenNivel`()
BEGIN
    SELECT * FROM NivelCuentaContable ORDER BY Nivel;
END
