CREATE PROCEDURE `spAuditoriaTransaccionesAgregar`(IN _SesionId INT, IN _TransaccionId INT)
BEGIN
    INSERT INTO AuditoriaTransaccion (SesionId, TransaccionId, Fecha) VALUES (_SesionId, _TransaccionId, NOW());
    SELECT LAST_INSERT_ID();
END
