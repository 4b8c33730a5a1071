CREATE PROCEDURE `repCuentasPorPagarBalancePorFecha`(IN _EstablecimientoId INT, IN _Fecha DATETIME)
BEGIN
    -- Debits are the documents 15, 60, 30, 27; credits 26, 28, 48. Voided documents (state 3) do not count.
    SELECT t.TerceroId, t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre,
        IFNULL((SELECT x.MaximoCredito FROM TerceroProveedor x WHERE x.TerceroId = t.TerceroId LIMIT 1), 0) AS TerceroProveedorMaximoCredito,
        SUM(CASE WHEN c.DocumentoId IN (15,60,30,27) THEN c.Monto ELSE -c.Monto END) AS TerceroProveedorBalance,
        MAX(CASE WHEN c.DocumentoId IN (15,60,30,27) THEN c.FechaEmision END) AS TerceroProveedorFechaUltimaTransaccion,
        (SELECT u.Monto FROM CuentaPorPagar u INNER JOIN PuntoEmision up ON up.PuntoEmisionId = u.PuntoEmisionId
            WHERE u.TerceroId = t.TerceroId AND up.EstablecimientoId = _EstablecimientoId AND u.EstadoDocumentoId <> 3
            AND u.DocumentoId IN (15,60,30,27) AND DATE(u.FechaEmision) <= DATE(_Fecha)
            ORDER BY u.FechaEmision DESC, u.CuentaPorPagarId DESC LIMIT 1) AS TerceroProveedorMontoUltimaTransaccion,
        MAX(CASE WHEN c.DocumentoId IN (26,28,48) THEN c.FechaEmision END) AS TerceroProveedorFechaUltimoPago,
        (SELECT u.Monto FROM CuentaPorPagar u INNER JOIN PuntoEmision up ON up.PuntoEmisionId = u.PuntoEmisionId
            WHERE u.TerceroId = t.TerceroId AND up.EstablecimientoId = _EstablecimientoId AND u.EstadoDocumentoId <> 3
            AND u.DocumentoId IN (26,28,48) AND DATE(u.FechaEmision) <= DATE(_Fecha)
            ORDER BY u.FechaEmision DESC, u.CuentaPorPagarId DESC LIMIT 1) AS TerceroProveedorMontoUltimoPago
    FROM CuentaPorPagar c
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (15,60,30,27,26,28,48) AND DATE(c.FechaEmision) <= DATE(_Fecha)
    GROUP BY t.TerceroId, t.Identificacion, t.Nombre
    ORDER BY t.Nombre;
END
