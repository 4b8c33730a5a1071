CREATE PROCEDURE `spPagosRetencionCuentasPorPagarEliminarPorCuentaPorPagar`(IN _CuentaPorPagarId INT)
BEGIN
    DELETE FROM PagoRetencionImpuestoCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId;
END
