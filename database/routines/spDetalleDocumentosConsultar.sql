CREATE PROCEDURE `spDetalleDocumentosConsultar`(IN _DocumentoId INT)
BEGIN
    SELECT * FROM DetalleDocumento WHERE DocumentoId = _DocumentoId ORDER BY Indice;
END
