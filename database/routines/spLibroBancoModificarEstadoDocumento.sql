CREATE PROCEDURE `spLibroBancoModificarEstadoDocumento`(IN _LibroBancoId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE LibroBanco SET EstadoDocumentoId = _EstadoDocumentoId WHERE LibroBancoId = _LibroBancoId;
END
