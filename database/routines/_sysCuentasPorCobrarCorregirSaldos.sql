CREATE PROCEDURE `_sysCuentasPorCobrarCorregirSaldos`()
BEGIN
    -- Writes again the payments, their number and the balance of every receivable from the payments stored for
    -- it: those a credit (payment, credit note, advance) makes, those a debit receives.
    UPDATE CuentaPorCobrar c SET
        c.PagosAcumulados = IF(c.DocumentoId IN (31, 33, 58) OR EXISTS (SELECT 1 FROM PagoCuentaPorCobrar p WHERE p.CuentaPorCobrarCreditoId = c.CuentaPorCobrarId),
            ftCuentasPorCobrarConsultarPagosAcumuladosPorCredito(c.CuentaPorCobrarId), ftCuentasPorCobrarConsultarPagosAcumuladosPorDebito(c.CuentaPorCobrarId)),
        c.NumeroPagos = IF(c.DocumentoId IN (31, 33, 58) OR EXISTS (SELECT 1 FROM PagoCuentaPorCobrar p WHERE p.CuentaPorCobrarCreditoId = c.CuentaPorCobrarId),
            ftCuentasPorCobrarConsultarNumeroPagosPorCredito(c.CuentaPorCobrarId), ftCuentasPorCobrarConsultarNumeroPagosPorDebito(c.CuentaPorCobrarId)),
        c.Saldo = c.Total - c.PagosAcumulados;
END
