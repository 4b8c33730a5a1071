CREATE PROCEDURE `spLibroDiarioPorCuentaPorCobrarEliminarPorCuentaPorCobrar`(IN _CuentaPorCobrarId INT)
BEGIN
    DELETE FROM LibroDiario_CuentaPorCobrar WHERE CuentaPorCobrarId = _CuentaPorCobrarId;
END
