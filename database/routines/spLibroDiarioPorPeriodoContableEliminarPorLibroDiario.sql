CREATE PROCEDURE `spLibroDiarioPorPeriodoContableEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_PeriodoContable WHERE LibroDiarioId = _LibroDiarioId;
END
