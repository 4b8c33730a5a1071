CREATE PROCEDURE `spNotasCreditoVentaConsultarComprobantesPorTerceroEstadoFecha`(IN _TerceroId INT, IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _EstadoDocumentoId INT)
BEGIN
    -- The sales credit notes of one customer at one point of emission in one state, issued between the two dates.
    SELECT n.NotaCreditoVentaId, n.EstadoDocumentoId, n.Fecha, n.FechaEmision, CONCAT(n.Serie, '-', n.Numero) AS SerieNumero, n.Autorizacion, n.Serie, n.Numero,
           t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, n.Referencia, n.TotalCostos,
           n.Gravados, n.NoGravados, n.NoObjeto, n.Excentos, n.Descuento, n.Subtotal, n.IVA, n.Total, IFNULL(n.Concepto, '') AS Concepto,
           IFNULL(n.Notas, '') AS Notas, IFNULL(d.Nombre, '') AS DocumentoNombre, 0 AS Seleccionado
    FROM NotaCreditoVenta n
    INNER JOIN Tercero t ON t.TerceroId = n.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = n.DocumentoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = n.EstadoDocumentoId
    WHERE n.TerceroId = _TerceroId AND n.PuntoEmisionId = _PuntoEmisionId AND n.EstadoDocumentoId = _EstadoDocumentoId
      AND DATE(n.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY n.FechaEmision, n.Serie, n.Numero;
END
