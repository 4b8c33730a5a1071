CREATE PROCEDURE `spCuentasPorPagarCorregirSaldos`(IN _Ejercicio INT, IN _Periodo INT)
BEGIN
    -- Writes again the payments and balance of the payables issued in the year (and month; 0 is the
    -- whole year) from the payments stored for them: those a credit (payment, credit note) makes,
    -- those a debit receives.
    UPDATE CuentaPorPagar c SET
        c.PagosAcumulados = IF(c.DocumentoId IN (26, 28),
            IFNULL((SELECT SUM(p.Monto) FROM PagoCuentaPorPagar p WHERE p.CuentaPorPagarCreditoId = c.CuentaPorPagarId), 0),
            IFNULL((SELECT SUM(l.Monto) FROM PagoLibroCajaCuentaPorPagar l WHERE l.CuentaPorPagarId = c.CuentaPorPagarId), 0)
            + IFNULL((SELECT SUM(r.Monto) FROM PagoRetencionImpuestoCuentaPorPagar r WHERE r.CuentaPorPagarId = c.CuentaPorPagarId), 0)
            + IFNULL((SELECT SUM(p.Monto) FROM PagoCuentaPorPagar p WHERE p.CuentaPorPagarDebitoId = c.CuentaPorPagarId), 0)),
        c.NumeroPagos = IF(c.DocumentoId IN (26, 28),
            (SELECT COUNT(*) FROM PagoCuentaPorPagar p WHERE p.CuentaPorPagarCreditoId = c.CuentaPorPagarId),
            (SELECT COUNT(*) FROM PagoLibroCajaCuentaPorPagar l WHERE l.CuentaPorPagarId = c.CuentaPorPagarId)
            + (SELECT COUNT(*) FROM PagoRetencionImpuestoCuentaPorPagar r WHERE r.CuentaPorPagarId = c.CuentaPorPagarId)
            + (SELECT COUNT(*) FROM PagoCuentaPorPagar p WHERE p.CuentaPorPagarDebitoId = c.CuentaPorPagarId)),
        c.Saldo = c.Total - c.PagosAcumulados
    WHERE YEAR(c.FechaEmision) = _Ejercicio AND (_Periodo = 0 OR MONTH(c.FechaEmision) = _Periodo);
END
