CREATE PROCEDURE `spPagosCuentasPorPagarAgregar`(IN _CuentaPorPagarCreditoId INT, IN _CuentaPorPagarDebitoId INT, IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO `PagoCuentaPorPagar` (`CuentaPorPagarCreditoId`, `CuentaPorPagarDebitoId`, `Monto`)
    VALUES (_CuentaPorPagarCreditoId, _CuentaPorPagarDebitoId, _Monto);
    SELECT LAST_INSERT_ID();
END
