CREATE PROCEDURE `spRemisionesConsultarComprobantesPorEstadoPorNumero`(IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT, IN _EstadoDocumentoId INT)
BEGIN
    SELECT r.RemisionId, r.EstadoDocumentoId, r.FechaEmision AS Fecha, r.FechaEmision, r.FechaInicioTraslado, r.FechaFinTraslado,
        CONCAT(r.Serie, '-', r.Numero) AS SerieNumero, r.Referencia AS SerieNumeroReferencia, r.Serie, r.Numero, r.Autorizacion,
        IFNULL(d.Nombre, '') AS NombreDocumento, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, IFNULL(m.Nombre, '') AS NombreMotivoMovimientoInventario,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero, IFNULL(tr.Nombre, '') AS NombreTransportista,
        r.PlacaTransportista, r.Exportacion, '' AS Auditoria, IFNULL(d.Nombre, '') AS DocumentoNombre, 0 AS Seleccionado
    FROM Remision r
    LEFT JOIN Documento d ON d.DocumentoId = r.DocumentoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = r.EstadoDocumentoId
    LEFT JOIN MotivoMovimientoInventario m ON m.MotivoMovimientoInventarioId = r.MotivoMovimientoInventarioId
    LEFT JOIN Tercero t ON t.TerceroId = r.TerceroId
    LEFT JOIN Tercero tr ON tr.TerceroId = r.TransportistaId
    WHERE r.PuntoEmisionId = _PuntoEmisionId AND r.Numero BETWEEN _NumeroDesde AND _NumeroHasta AND (_EstadoDocumentoId = 0 OR r.EstadoDocumentoId = _EstadoDocumentoId)
    ORDER BY r.Numero;
END
