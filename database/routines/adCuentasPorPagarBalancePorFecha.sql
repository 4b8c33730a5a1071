CREATE PROCEDURE `adCuentasPorPagarBalancePorFecha`(IN _EstablecimientoId INT, IN _Fecha DATETIME)
BEGIN
    -- What the establishment's documents not annulled, issued up to the date, still hold.
    SELECT IFNULL(SUM(c.Saldo), 0)
    FROM CuentaPorPagar c INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND DATE(c.FechaEmision) <= DATE(_Fecha);
END
