CREATE PROCEDURE `adInventarioCostoKardexPorDocumentoPorFechas`(IN _DocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- What the kardex holds for the documents of one kind emitted between two dates.
    SELECT IFNULL(SUM(Total), 0) FROM Inventario
    WHERE DocumentoId = _DocumentoId AND EstadoDocumentoId <> 3
      AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta);
END
