CREATE PROCEDURE `spMetodosPagoConsultar`(IN _MetodoPagoId INT)
BEGIN
    SELECT * FROM MetodoPago WHERE MetodoPagoId = _MetodoPagoId;
END
