CREATE PROCEDURE `repCuentasPorCobrarBalancePorFecha`(IN _EstablecimientoId INT, IN _Fecha DATETIME)
BEGIN
    -- Debits are the documents 16, 34, 32; credits 31, 33, 58. Voided documents (state 3) do not count.
    SELECT t.TerceroId, t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre,
        IFNULL((SELECT x.MaximoCredito FROM TerceroCliente x WHERE x.TerceroId = t.TerceroId LIMIT 1), 0) AS TerceroClienteMaximoCredito,
        SUM(CASE WHEN c.DocumentoId IN (16,34,32) THEN c.Monto ELSE -c.Monto END) AS TerceroClienteBalance,
        MAX(CASE WHEN c.DocumentoId IN (16,34,32) THEN c.FechaEmision END) AS TerceroClienteFechaUltimaTransaccion,
        (SELECT u.Monto FROM CuentaPorCobrar u INNER JOIN PuntoEmision up ON up.PuntoEmisionId = u.PuntoEmisionId
            WHERE u.TerceroId = t.TerceroId AND up.EstablecimientoId = _EstablecimientoId AND u.EstadoDocumentoId <> 3
            AND u.DocumentoId IN (16,34,32) AND DATE(u.FechaEmision) <= DATE(_Fecha)
            ORDER BY u.FechaEmision DESC, u.CuentaPorCobrarId DESC LIMIT 1) AS TerceroClienteMontoUltimaTransaccion,
        MAX(CASE WHEN c.DocumentoId IN (31,33,58) THEN c.FechaEmision END) AS TerceroClienteFechaUltimoPago,
        (SELECT u.Monto FROM CuentaPorCobrar u INNER JOIN PuntoEmision up ON up.PuntoEmisionId = u.PuntoEmisionId
            WHERE u.TerceroId = t.TerceroId AND up.EstablecimientoId = _EstablecimientoId AND u.EstadoDocumentoId <> 3
            AND u.DocumentoId IN (31,33,58) AND DATE(u.FechaEmision) <= DATE(_Fecha)
            ORDER BY u.FechaEmision DESC, u.CuentaPorCobrarId DESC LIMIT 1) AS TerceroClienteMontoUltimoPago
    FROM CuentaPorCobrar c
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (16,34,32,31,33,58) AND DATE(c.FechaEmision) <= DATE(_Fecha)
    GROUP BY t.TerceroId, t.Identificacion, t.Nombre
    ORDER BY t.Nombre;
END
