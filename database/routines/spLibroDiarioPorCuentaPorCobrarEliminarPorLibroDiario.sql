CREATE PROCEDURE `spLibroDiarioPorCuentaPorCobrarEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_CuentaPorCobrar WHERE LibroDiarioId = _LibroDiarioId;
END
