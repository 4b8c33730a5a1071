CREATE PROCEDURE `spLibroDiarioModificarEstadoDocumento`(IN _LibroDiarioId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE LibroDiario SET EstadoDocumentoId = _EstadoDocumentoId WHERE LibroDiarioId = _LibroDiarioId;
END
