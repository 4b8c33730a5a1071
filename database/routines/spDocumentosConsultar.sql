CREATE PROCEDURE `spDocumentosConsultar`(IN _DocumentoId INT)
BEGIN
    SELECT * FROM Documento WHERE DocumentoId = _DocumentoId;
END
