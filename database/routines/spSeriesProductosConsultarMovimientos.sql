CREATE PROCEDURE `spSeriesProductosConsultarMovimientos`(IN _SerieProductoId INT)
BEGIN
    SELECT i.DocumentoId, i.ComprobanteId, i.FechaEmision, IFNULL(doc.Nombre, '') AS NombreDocumento, i.Numero AS NumeroDocumento,
        IFNULL(i.Concepto, '') AS Concepto, i.TipoMovimiento
    FROM DetalleSerieProductoInventario s
    INNER JOIN DetalleInventario d ON d.DetalleInventarioId = s.DetalleInventarioId
    INNER JOIN Inventario i ON i.InventarioId = d.InventarioId
    LEFT JOIN Documento doc ON doc.DocumentoId = i.DocumentoId
    WHERE s.SerieProductoId = _SerieProductoId AND i.EstadoDocumentoId <> 3
    ORDER BY i.FechaEmision, i.Indice;
END
