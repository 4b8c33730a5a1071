CREATE PROCEDURE `spCuentasPorCobrarDebitosPorVencimiento`(IN _EstablecimientoId INT, IN _DiasCredito INT, IN _DiasVencimiento INT)
BEGIN
    -- The open debits (not payments 31, credit notes 33 or advances 58) whose credit term is up to _DiasCredito days,
    -- past due by at least _DiasVencimiento days when that is above 0, the longest past due first.
    SELECT c.Fecha, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, c.CuentaPorCobrarId, IFNULL(d.Nombre, '') AS NombreDocumento, c.FechaEmision,
        CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.Serie, c.Numero, c.Concepto, c.Referencia, c.FechaVencimiento,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero, c.Monto, c.Saldo,
        DATEDIFF(c.FechaVencimiento, c.FechaEmision) AS DiasCredito, DATEDIFF(CURDATE(), c.FechaEmision) AS DiasVigencia,
        DATEDIFF(CURDATE(), c.FechaVencimiento) AS DiasVencimiento, c.PorcentajeInteresMora, c.ValorInteresMora
    FROM CuentaPorCobrar c INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = c.EstadoDocumentoId LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = c.TerceroId
    WHERE p.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.Saldo > 0 AND c.DocumentoId NOT IN (31, 33, 58)
        AND DATEDIFF(c.FechaVencimiento, c.FechaEmision) <= _DiasCredito
        AND (_DiasVencimiento <= 0 OR DATEDIFF(CURDATE(), c.FechaVencimiento) >= _DiasVencimiento)
    ORDER BY DATEDIFF(CURDATE(), c.FechaVencimiento) DESC, c.CuentaPorCobrarId;
END
