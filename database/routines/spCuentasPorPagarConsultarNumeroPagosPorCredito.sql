CREATE PROCEDURE `spCuentasPorPagarConsultarNumeroPagosPorCredito`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT COUNT(*) FROM PagoCuentaPorPagar WHERE CuentaPorPagarCreditoId = _CuentaPorPagarId;
END
