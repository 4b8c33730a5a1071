CREATE PROCEDURE `spCuentasPorCobrarConsultarNumeroPagosPorCredito`(IN _CuentaPorCobrarId INT)
BEGIN
    SELECT COUNT(*) FROM PagoCuentaPorCobrar WHERE CuentaPorCobrarCreditoId = _CuentaPorCobrarId;
END
