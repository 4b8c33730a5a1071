CREATE PROCEDURE `spLibroDiarioPorOtrosEgresosEliminarPorOtrosEgresos`(IN _OtrosEgresosId INT)
BEGIN
    DELETE FROM LibroDiario_OtrosEgresos WHERE OtrosEgresosId = _OtrosEgresosId;
END
