CREATE PROCEDURE `spOtrosIngresosModificarTotal`(IN _OtrosIngresosId INT, IN _Total DECIMAL(18,8))
BEGIN
    UPDATE OtrosIngresos SET Total = _Total WHERE OtrosIngresosId = _OtrosIngresosId;
END
