CREATE PROCEDURE `spLibroDiarioPorOtrosEgresosConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM OtrosEgresos x INNER JOIN LibroDiario_OtrosEgresos r ON r.OtrosEgresosId = x.OtrosEgresosId WHERE r.LibroDiarioId = _LibroDiarioId;
END
