CREATE PROCEDURE `spOtrosEgresosConsultar`(IN _OtrosEgresosId INT)
BEGIN
    SELECT * FROM OtrosEgresos WHERE OtrosEgresosId = _OtrosEgresosId;
END
