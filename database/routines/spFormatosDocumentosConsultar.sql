CREATE PROCEDURE `spFormatosDocumentosConsultar`(IN _FormatoDocumentoId INT)
BEGIN
    SELECT * FROM FormatoDocumento WHERE FormatoDocumentoId = _FormatoDocumentoId;
END
