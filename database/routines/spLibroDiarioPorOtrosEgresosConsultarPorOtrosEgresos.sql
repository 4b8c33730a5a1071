CREATE PROCEDURE `spLibroDiarioPorOtrosEgresosConsultarPorOtrosEgresos`(IN _OtrosEgresosId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_OtrosEgresos r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.OtrosEgresosId = _OtrosEgresosId;
END
