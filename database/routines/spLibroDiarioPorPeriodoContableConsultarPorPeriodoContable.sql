CREATE PROCEDURE `spLibroDiarioPorPeriodoContableConsultarPorPeriodoContable`(IN _PeriodoContableId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_PeriodoContable r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.PeriodoContableId = _PeriodoContableId;
END
