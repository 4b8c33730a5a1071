CREATE PROCEDURE `spLibroDiarioPorPeriodoContableEliminarPorPeriodoContable`(IN _PeriodoContableId INT)
BEGIN
    DELETE FROM LibroDiario_PeriodoContable WHERE PeriodoContableId = _PeriodoContableId;
END
