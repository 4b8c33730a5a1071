CREATE FUNCTION `ftCuentasPorPagarConsultarNumeroPagosPorDebito`(_CuentaPorPagarId INT) RETURNS INT
    READS SQL DATA
BEGIN
    -- The payments of the cash book, of withholdings and of credits.
    RETURN (SELECT COUNT(*) FROM PagoLibroCajaCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId)
         + (SELECT COUNT(*) FROM PagoRetencionImpuestoCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId)
         + (SELECT COUNT(*) FROM PagoCuentaPorPagar WHERE CuentaPorPagarDebitoId = _CuentaPorPagarId);
END
