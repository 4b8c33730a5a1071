CREATE PROCEDURE `repComprasRetencionesPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The withholdings of the establishment's purchases, not annulled, issued between the two dates.
    SELECT r.RetencionImpuestoId, CONCAT(r.Serie, '-', r.Numero) AS SerieNumero, r.FechaEmision, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero,
           CONCAT(r.SerieReferencia, '-', r.NumeroReferencia) AS SerieNumeroReferencia, r.FechaEmisionReferencia, r.TotalRetencionIVA, r.TotalRetencionImpuestoRenta, r.Total
    FROM RetencionImpuesto r
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = r.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = r.TerceroId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND r.EstadoDocumentoId <> 3 AND DATE(r.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY r.FechaEmision, r.Serie, r.Numero;
END
