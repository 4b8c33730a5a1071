CREATE PROCEDURE `spOtrosEgresosModificarTotal`(IN _OtrosEgresosId INT, IN _Total DECIMAL(18,8))
BEGIN
    UPDATE OtrosEgresos SET Total = _Total WHERE OtrosEgresosId = _OtrosEgresosId;
END
