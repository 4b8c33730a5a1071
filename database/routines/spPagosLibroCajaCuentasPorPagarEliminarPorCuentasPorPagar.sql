CREATE PROCEDURE `spPagosLibroCajaCuentasPorPagarEliminarPorCuentasPorPagar`(IN _CuentaPorPagarId INT)
BEGIN
    DELETE FROM PagoLibroCajaCuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId;
END
