CREATE PROCEDURE `adInventarioCostoKardexPorDocumentoPorFechas`(IN _DocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The cost the kardex holds for the documents of a type in the range.
    SELECT IFNULL(SUM(d.Total), 0) FROM DetalleInventario d INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
    WHERE i.DocumentoId = _DocumentoId AND i.EstadoDocumentoId <> 3 AND DATE(i.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta);
END
