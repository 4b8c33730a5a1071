CREATE PROCEDURE `spLibroDiarioPorOtrosEgresosEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_OtrosEgresos WHERE LibroDiarioId = _LibroDiarioId;
END
