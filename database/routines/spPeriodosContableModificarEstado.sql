CREATE PROCEDURE `spPeriodosContableModificarEstado`(IN _PeriodoContableId INT, IN _Estado VARCHAR(250))
BEGIN
    UPDATE PeriodoContable SET Estado = _Estado WHERE PeriodoContableId = _PeriodoContableId;
END
