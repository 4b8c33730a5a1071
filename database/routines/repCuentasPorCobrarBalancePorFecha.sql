CREATE PROCEDURE `repCuentasPorCobrarBalancePorFecha`(IN _EstablecimientoId INT, IN _Fecha DATETIME)
BEGIN
    -- A row per third party with movements up to the date: its balance, its last debit and its last credit
    -- (a voucher's lines together; the payment lines taken with a sale, document 31, together on their date).
    CALL repCuentasPorCobrarMovimientos(_EstablecimientoId);
    CREATE TEMPORARY TABLE tmpMovimientoCuenta2 AS SELECT * FROM tmpMovimientoCuenta;
    SELECT t.TerceroId, t.Identificacion AS TerceroIdentificacion, t.Nombre AS TerceroNombre,
        IFNULL((SELECT x.MaximoCredito FROM TerceroCliente x WHERE x.TerceroId = t.TerceroId LIMIT 1), 0) AS TerceroClienteMaximoCredito,
        SUM(m.Monto) AS TerceroClienteBalance,
        MAX(IF(m.Monto > 0, m.FechaEmision, NULL)) AS TerceroClienteFechaUltimaTransaccion, (SELECT u.Monto * 1 FROM tmpMovimientoCuenta2 u WHERE u.TerceroId = t.TerceroId AND u.Monto > 0 AND DATE(u.FechaEmision) <= DATE(_Fecha) ORDER BY u.FechaEmision DESC, u.ComprobanteId DESC LIMIT 1) AS TerceroClienteMontoUltimaTransaccion,
        MAX(IF(m.Monto < 0, m.FechaEmision, NULL)) AS TerceroClienteFechaUltimoPago, (SELECT SUM(u.Monto) * -1 FROM tmpMovimientoCuenta2 u WHERE u.TerceroId = t.TerceroId AND u.Monto < 0 AND DATE(u.FechaEmision) <= DATE(_Fecha) GROUP BY u.FechaEmision, u.DocumentoId, IF(u.DocumentoId = 31, u.CuentaPorCobrarId, u.ComprobanteId) ORDER BY u.FechaEmision DESC, u.ComprobanteId DESC LIMIT 1) AS TerceroClienteMontoUltimoPago
    FROM tmpMovimientoCuenta m INNER JOIN Tercero t ON t.TerceroId = m.TerceroId
    WHERE DATE(m.FechaEmision) <= DATE(_Fecha)
    GROUP BY t.TerceroId, t.Identificacion, t.Nombre
    ORDER BY t.Nombre;
    DROP TEMPORARY TABLE tmpMovimientoCuenta2;
END
