CREATE PROCEDURE `spTransaccionesConsultar`(IN _TransaccionId INT)
BEGIN
    SELECT * FROM Transaccion WHERE TransaccionId = _TransaccionId;
END
