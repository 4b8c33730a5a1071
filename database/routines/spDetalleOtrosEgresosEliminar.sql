CREATE PROCEDURE `spDetalleOtrosEgresosEliminar`(IN _OtrosEgresosId INT)
BEGIN
    DELETE FROM DetalleOtrosEgresos WHERE OtrosEgresosId = _OtrosEgresosId;
END
