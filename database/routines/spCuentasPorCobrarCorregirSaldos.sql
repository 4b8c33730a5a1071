CREATE PROCEDURE `spCuentasPorCobrarCorregirSaldos`(IN _Ejercicio INT, IN _Mes INT)
BEGIN
    -- Writes again the payments and balance of the receivables issued in the year (and month; 0 is
    -- the whole year) from the payments stored for them: those a credit (payment, credit note,
    -- advance) makes, those a debit receives.
    UPDATE CuentaPorCobrar c SET
        c.PagosAcumulados = IF(c.DocumentoId IN (31, 33, 58) OR EXISTS (SELECT 1 FROM PagoCuentaPorCobrar p WHERE p.CuentaPorCobrarCreditoId = c.CuentaPorCobrarId),
            IFNULL((SELECT SUM(p.Monto) FROM PagoCuentaPorCobrar p WHERE p.CuentaPorCobrarCreditoId = c.CuentaPorCobrarId), 0),
            IFNULL((SELECT SUM(l.Monto) FROM PagoLibroCajaCuentaPorCobrar l WHERE l.CuentaPorCobrarId = c.CuentaPorCobrarId), 0)
            + IFNULL((SELECT SUM(p.Monto) FROM PagoCuentaPorCobrar p WHERE p.CuentaPorCobrarDebitoId = c.CuentaPorCobrarId), 0)
            + IFNULL((SELECT SUM(d.Monto) FROM DetalleMetodoPagoVenta d INNER JOIN CuentaPorCobrar_Venta v ON v.VentaId = d.VentaId WHERE v.CuentaPorCobrarId = c.CuentaPorCobrarId), 0)),
        c.Saldo = c.Total - c.PagosAcumulados
    WHERE YEAR(c.FechaEmision) = _Ejercicio AND (_Mes = 0 OR MONTH(c.FechaEmision) = _Mes);
END
