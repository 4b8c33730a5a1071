CREATE PROCEDURE `repComprasRetencionesPorFechaExtendido`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The lines of the withholdings of the establishment's purchases, not annulled, issued between the two dates:
    -- income tax by concept, then VAT.
    SELECT r.RetencionImpuestoId, CONCAT(r.Serie, '-', r.Numero) AS SerieNumero, r.FechaEmision, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero,
           CONCAT(r.SerieReferencia, '-', r.NumeroReferencia) AS SerieNumeroReferencia, 'RENTA' AS Impuesto, IFNULL(c.Codigo, '') AS CodigoConcepto,
           IFNULL(c.Nombre, '') AS NombreConcepto, d.Monto AS BaseImponible, d.Porcentaje, d.Valor
    FROM RetencionImpuesto r
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = r.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = r.TerceroId
    INNER JOIN DetalleRetencionImpuestoRenta d ON d.RetencionImpuestoId = r.RetencionImpuestoId
    LEFT JOIN ConceptoRetencionImpuestoRenta c ON c.ConceptoRetencionImpuestoRentaId = d.ConceptoRetencionImpuestoRentaId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND r.EstadoDocumentoId <> 3 AND DATE(r.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    UNION ALL
    SELECT r.RetencionImpuestoId, CONCAT(r.Serie, '-', r.Numero), r.FechaEmision, t.Identificacion, t.Nombre, CONCAT(r.SerieReferencia, '-', r.NumeroReferencia),
           'IVA', '', '', d.Monto, d.Porcentaje, d.Valor
    FROM RetencionImpuesto r
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = r.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = r.TerceroId
    INNER JOIN DetalleRetencionIVA d ON d.RetencionImpuestoId = r.RetencionImpuestoId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND r.EstadoDocumentoId <> 3 AND DATE(r.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY FechaEmision, SerieNumero, Impuesto;
END
