CREATE PROCEDURE `repCuentasPorPagarCreditosPorTercero`(IN _EstablecimientoId INT, IN _TerceroId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The credits (documents (26, 28, 4): payments, credit notes) of the establishment, not annulled, of one supplier
    -- (0: any), issued between the two dates: their total, what of it has been applied and what is left.
    SELECT c.CuentaPorPagarId, c.TerceroId, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, IFNULL(d.Nombre, '') AS NombreDocumento,
           c.Serie, c.Numero, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.FechaEmision, c.FechaVencimiento, IFNULL(c.Concepto, '') AS Concepto, c.Referencia,
           c.Total, c.PagosAcumulados, c.Saldo
    FROM CuentaPorPagar c
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (26, 28, 4)
      AND (_TerceroId = 0 OR c.TerceroId = _TerceroId) AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY t.Nombre, c.FechaEmision, c.Numero;
END
