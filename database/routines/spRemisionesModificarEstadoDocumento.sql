CREATE PROCEDURE `spRemisionesModificarEstadoDocumento`(IN _RemisionId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE Remision SET EstadoDocumentoId = _EstadoDocumentoId WHERE RemisionId = _RemisionId;
END
