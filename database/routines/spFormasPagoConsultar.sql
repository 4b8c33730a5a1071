CREATE PROCEDURE `spFormasPagoConsultar`(IN _FormaPagoId INT)
BEGIN
    SELECT * FROM FormaPago WHERE FormaPagoId = _FormaPagoId;
END
