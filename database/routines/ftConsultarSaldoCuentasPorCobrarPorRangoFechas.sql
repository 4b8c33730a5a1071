CREATE FUNCTION `ftConsultarSaldoCuentasPorCobrarPorRangoFechas`(_EstablecimientoId INT, _FechaDesde DATETIME, _FechaHasta DATETIME) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    -- What the establishment's documents not annulled, issued between the two dates, still hold.
    RETURN (SELECT IFNULL(SUM(c.Saldo), 0) FROM CuentaPorCobrar c INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
        WHERE p.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta));
END
