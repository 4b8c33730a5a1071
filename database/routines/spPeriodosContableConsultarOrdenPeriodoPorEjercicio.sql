CREATE PROCEDURE `spPeriodosContableConsultarOrdenPeriodoPorEjercicio`(IN _EjercicioContableId INT)
BEGIN
    SELECT * FROM PeriodoContable WHERE EjercicioContableId = _EjercicioContableId ORDER BY Periodo;
END
