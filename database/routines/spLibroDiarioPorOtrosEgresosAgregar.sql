CREATE PROCEDURE `spLibroDiarioPorOtrosEgresosAgregar`(IN _LibroDiarioId INT, IN _OtrosEgresosId INT)
BEGIN
    INSERT INTO LibroDiario_OtrosEgresos (LibroDiarioId, OtrosEgresosId) VALUES (_LibroDiarioId, _OtrosEgresosId);
END
