CREATE PROCEDURE `spCuentasPorCobrarConsultarPagosAcumuladosPorCredito`(IN _CuentaPorCobrarId INT)
BEGIN
    SELECT IFNULL(SUM(Monto), 0) FROM PagoCuentaPorCobrar WHERE CuentaPorCobrarCreditoId = _CuentaPorCobrarId;
END
