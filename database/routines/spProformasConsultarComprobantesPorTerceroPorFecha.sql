CREATE PROCEDURE `spProformasConsultarComprobantesPorTerceroPorFecha`(IN _TerceroId INT, IN _DocumentoId INT, IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT p.ProformaId, p.Fecha, p.FechaEmision, CONCAT(p.Serie, '-', p.Numero) AS SerieNumero, p.Serie, p.Numero, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero,
        IFNULL(e.Nombre, '') AS NombreEstadoDocumento, IFNULL(f.Nombre, '') AS NombreFormaPago, p.Referencia, p.Gravados, p.NoGravados, p.Descuento, p.Subtotal, p.IVA, p.Total,
        p.Concepto, p.Notas, 0 AS Seleccionado
    FROM Proforma p
    INNER JOIN Tercero t ON t.TerceroId = p.TerceroId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = p.EstadoDocumentoId
    LEFT JOIN FormaPago f ON f.FormaPagoId = p.FormaPagoId
    WHERE p.TerceroId = _TerceroId AND (_PuntoEmisionId = 0 OR p.PuntoEmisionId = _PuntoEmisionId) AND DATE(p.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY p.FechaEmision, p.Numero;
END
