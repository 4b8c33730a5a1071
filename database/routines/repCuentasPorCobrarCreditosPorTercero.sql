CREATE PROCEDURE `repCuentasPorCobrarCreditosPorTercero`(IN _EstablecimientoId INT, IN _TerceroId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The credits (documents (31, 33, 58, 7): payments, credit notes, advances) of the establishment, not annulled, of one customer
    -- (0: any), issued between the two dates: their total, what of it has been applied and what is left.
    SELECT c.CuentaPorCobrarId, c.TerceroId, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, IFNULL(d.Nombre, '') AS NombreDocumento,
           c.Serie, c.Numero, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.FechaEmision, c.FechaVencimiento, IFNULL(c.Concepto, '') AS Concepto, c.Referencia,
           c.Total, c.PagosAcumulados, c.Saldo
    FROM CuentaPorCobrar c
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (31, 33, 58, 7)
      AND (_TerceroId = 0 OR c.TerceroId = _TerceroId) AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY t.Nombre, c.FechaEmision, c.Numero;
END
