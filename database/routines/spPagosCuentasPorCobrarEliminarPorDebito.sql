CREATE PROCEDURE `spPagosCuentasPorCobrarEliminarPorDebito`(IN _CuentaPorCobrarId INT)
BEGIN
    DELETE FROM PagoCuentaPorCobrar WHERE CuentaPorCobrarDebitoId = _CuentaPorCobrarId;
END
