CREATE FUNCTION `ftCuentasPorPagarConsultarPagosAcumuladosPorDebito`(_CuentaPorPagarId INT) RETURNS DECIMAL(18,8)
    READS SQL DATA
BEGIN
    -- What pays the debit: the cash book, the withholdings and the credits applied to it.
    RETURN IFNULL((SELECT SUM(Monto) FROM PagoLibroCajaCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId), 0)
         + IFNULL((SELECT SUM(Monto) FROM PagoRetencionImpuestoCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId), 0)
         + IFNULL((SELECT SUM(Monto) FROM PagoCuentaPorPagar WHERE CuentaPorPagarDebitoId = _CuentaPorPagarId), 0);
END
