CREATE PROCEDURE `spOtrosIngresosConsultar`(IN _OtrosIngresosId INT)
BEGIN
    SELECT * FROM OtrosIngresos WHERE OtrosIngresosId = _OtrosIngresosId;
END
