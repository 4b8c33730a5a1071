CREATE PROCEDURE `spProformaModificarEstadoDocumento`(IN _ProformaId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE Proforma SET EstadoDocumentoId = _EstadoDocumentoId WHERE ProformaId = _ProformaId;
END
