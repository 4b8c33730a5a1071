CREATE PROCEDURE `spCuentasPorPagarConsultarPagosAcumuladosPorDebito`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT IFNULL((SELECT SUM(Monto) FROM PagoLibroCajaCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId), 0)
         + IFNULL((SELECT SUM(Monto) FROM PagoRetencionImpuestoCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId), 0)
         + IFNULL((SELECT SUM(Monto) FROM PagoCuentaPorPagar WHERE CuentaPorPagarDebitoId = _CuentaPorPagarId), 0);
END
