CREATE PROCEDURE `spLibroDiarioPorCuentaPorPagarEliminarPorCuentaPorPagar`(IN _CuentaPorPagarId INT)
BEGIN
    DELETE FROM LibroDiario_CuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId;
END
