CREATE PROCEDURE `spLibroDiarioPorPeriodoContableAgregar`(IN _LibroDiarioId INT, IN _PeriodoContableId INT)
BEGIN
    INSERT INTO LibroDiario_PeriodoContable (LibroDiarioId, PeriodoContableId) VALUES (_LibroDiarioId, _PeriodoContableId);
END
