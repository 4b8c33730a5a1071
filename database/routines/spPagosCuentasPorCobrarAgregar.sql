CREATE PROCEDURE `spPagosCuentasPorCobrarAgregar`(IN _CuentaPorCobrarCreditoId INT, IN _CuentaPorCobrarDebitoId INT, IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO PagoCuentaPorCobrar (CuentaPorCobrarCreditoId, CuentaPorCobrarDebitoId, Monto)
    VALUES (_CuentaPorCobrarCreditoId, _CuentaPorCobrarDebitoId, _Monto);
    SELECT LAST_INSERT_ID();
END
