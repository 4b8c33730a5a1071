CREATE PROCEDURE `spLibroDiarioPorPeriodoContableConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM PeriodoContable x INNER JOIN LibroDiario_PeriodoContable r ON r.PeriodoContableId = x.PeriodoContableId WHERE r.LibroDiarioId = _LibroDiarioId;
END
