CREATE PROCEDURE `_sysCuentasPorPagarCorregirSaldos`()
BEGIN
    -- Writes again the payments, their number and the balance of every payable from the payments stored for it:
    -- those a credit (payment, credit note) makes, those a debit receives.
    UPDATE CuentaPorPagar c SET
        c.PagosAcumulados = IF(c.DocumentoId IN (26, 28), ftCuentasPorPagarConsultarPagosAcumuladosPorCredito(c.CuentaPorPagarId), ftCuentasPorPagarConsultarPagosAcumuladosPorDebito(c.CuentaPorPagarId)),
        c.NumeroPagos = IF(c.DocumentoId IN (26, 28), ftCuentasPorPagarConsultarNumeroPagosPorCredito(c.CuentaPorPagarId), ftCuentasPorPagarConsultarNumeroPagosPorDebito(c.CuentaPorPagarId)),
        c.Saldo = c.Total - c.PagosAcumulados;
END
