CREATE PROCEDURE `spLibroDiarioConsultarComprobantesMayorizadosPorTipoPorFecha`(IN _TipoComprobanteDiarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT l.LibroDiarioId, l.Fecha, l.FechaEmision, l.EstadoDocumentoId, IFNULL(e.Nombre, '') AS NombreEstadoDocumento,
        IFNULL(t.Nombre, '') AS NombreTipoComprobanteDiario, l.Serie, l.Numero, CONCAT(l.Serie, '-', l.NumeroTipoComprobante) AS NumeroTipoComprobante,
        l.Monto, l.Referencia, l.Concepto, l.Notas, 0 AS Seleccionado
    FROM LibroDiario l
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = l.EstadoDocumentoId
    LEFT JOIN TipoComprobanteDiario t ON t.TipoComprobanteDiarioId = l.TipoComprobanteDiarioId
    WHERE (_TipoComprobanteDiarioId = 0 OR l.TipoComprobanteDiarioId = _TipoComprobanteDiarioId)
        AND DATE(l.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta) AND l.EstadoDocumentoId = 16
    ORDER BY l.FechaEmision, l.NumeroTipoComprobante;
END
