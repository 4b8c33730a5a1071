CREATE PROCEDURE `spAuditoriaTransaccionesModificarIdentificadorLocal`(IN _AuditoriaTransaccionId INT, IN _IdentificadorLocal VARCHAR(250))
BEGIN
    UPDATE AuditoriaTransaccion SET IdentificadorLocal = _IdentificadorLocal WHERE AuditoriaTransaccionId = _AuditoriaTransaccionId;
END
