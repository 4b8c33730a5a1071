CREATE PROCEDURE `spPeriodosContableConsultar`(IN _PeriodoContableId INT)
BEGIN
    SELECT * FROM PeriodoContable WHERE PeriodoContableId = _PeriodoContableId;
END
