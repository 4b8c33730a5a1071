CREATE PROCEDURE `spCuentasPorPagarConsultarNumeroPagosPorDebito`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT (SELECT COUNT(*) FROM PagoLibroCajaCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId)
         + (SELECT COUNT(*) FROM PagoRetencionImpuestoCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId)
         + (SELECT COUNT(*) FROM PagoCuentaPorPagar WHERE CuentaPorPagarDebitoId = _CuentaPorPagarId);
END
