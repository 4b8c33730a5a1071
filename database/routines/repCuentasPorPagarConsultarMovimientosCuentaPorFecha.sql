CREATE PROCEDURE `repCuentasPorPagarConsultarMovimientosCuentaPorFecha`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- A row per movement of the payables in the range.
    CALL repCuentasPorPagarMovimientos(_EstablecimientoId);
    SELECT m.CuentaPorPagarId, m.ComprobanteId, m.DocumentoId, m.FechaEmision, t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre,
        IFNULL(d.Nombre, '') AS NombreDocumento, CONCAT(m.Serie, '-', m.Numero) AS SerieNumero, m.Concepto, m.Referencia, m.Monto, m.Saldo
    FROM tmpMovimientoCuenta m INNER JOIN Tercero t ON t.TerceroId = m.TerceroId LEFT JOIN Documento d ON d.DocumentoId = m.DocumentoId
    WHERE DATE(m.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY m.FechaEmision, m.DocumentoId, m.ComprobanteId;
END
