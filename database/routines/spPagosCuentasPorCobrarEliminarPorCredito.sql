CREATE PROCEDURE `spPagosCuentasPorCobrarEliminarPorCredito`(IN _CuentaPorCobrarId INT)
BEGIN
    DELETE FROM PagoCuentaPorCobrar WHERE CuentaPorCobrarCreditoId = _CuentaPorCobrarId;
END
