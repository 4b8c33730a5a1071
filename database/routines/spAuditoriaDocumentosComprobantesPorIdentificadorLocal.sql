CREATE PROCEDURE `spAuditoriaDocumentosComprobantesPorIdentificadorLocal`(IN _IdentificadorLocal VARCHAR(250))
BEGIN
    SELECT a.ComprobanteId, a.DocumentoId, a.Fecha AS FechaEmision, CAST(a.ComprobanteId AS CHAR) AS SerieNumero, IFNULL(d.Nombre, '') AS DocumentoNombre
    FROM AuditoriaDocumento a LEFT JOIN Documento d ON d.DocumentoId = a.DocumentoId
    WHERE a.IdentificadorLocal = _IdentificadorLocal ORDER BY a.AuditoriaDocumentoId;
END
