CREATE PROCEDURE `spLibroDiarioPorCuentaPorPagarEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_CuentaPorPagar WHERE LibroDiarioId = _LibroDiarioId;
END
