CREATE PROCEDURE `repCuentasPorPagarDebitosPorPagarPorTercero`(IN _EstablecimientoId INT, IN _TerceroId INT, IN _Fecha DATETIME)
BEGIN
    -- The debits (documents (15, 60, 30, 27, 1, 9, 59, 74, 75, 76, 65)) of the establishment, not annulled, of one supplier (0: any), issued up to the date
    -- and not paid off: what is left of each and the days it is overdue at the date.
    SELECT c.CuentaPorPagarId, c.TerceroId, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, IFNULL(d.Nombre, '') AS NombreDocumento,
           c.Serie, c.Numero, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.FechaEmision, c.FechaVencimiento, IFNULL(c.Concepto, '') AS Concepto, c.Referencia,
           c.Total, c.PagosAcumulados, c.Saldo, GREATEST(DATEDIFF(DATE(_Fecha), DATE(c.FechaVencimiento)), 0) AS DiasVencidos
    FROM CuentaPorPagar c
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (15, 60, 30, 27, 1, 9, 59, 74, 75, 76, 65)
      AND (_TerceroId = 0 OR c.TerceroId = _TerceroId) AND DATE(c.FechaEmision) <= DATE(_Fecha) AND c.Saldo > 0
    ORDER BY t.Nombre, c.FechaVencimiento, c.Numero;
END
