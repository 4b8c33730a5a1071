CREATE PROCEDURE `spAuditoriaDocumentosModificarIdentificadorLocal`(IN _AuditoriaDocumentoId INT, IN _AuditoriaTransaccionId VARCHAR(250))
BEGIN
    UPDATE AuditoriaDocumento SET IdentificadorLocal = _AuditoriaTransaccionId WHERE AuditoriaDocumentoId = _AuditoriaDocumentoId;
END
