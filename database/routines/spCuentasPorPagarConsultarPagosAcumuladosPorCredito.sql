CREATE PROCEDURE `spCuentasPorPagarConsultarPagosAcumuladosPorCredito`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT IFNULL(SUM(Monto), 0) FROM PagoCuentaPorPagar WHERE CuentaPorPagarCreditoId = _CuentaPorPagarId;
END
