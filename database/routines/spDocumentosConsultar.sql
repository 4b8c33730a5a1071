CREATE PROCEDURE `spDocumentosConsultar`(IN _DocumentoId INT)
BEGIN
    SELECT *, 0 AS Seleccionado FROM Documento WHERE DocumentoId = _DocumentoId;
END
