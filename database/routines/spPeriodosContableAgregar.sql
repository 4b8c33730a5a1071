CREATE PROCEDURE `spPeriodosContableAgregar`(IN _EjercicioContableId INT, IN _Periodo INT, IN _Descripcion VARCHAR(250), IN _Estado VARCHAR(250))
BEGIN
    INSERT INTO PeriodoContable (EjercicioContableId, Periodo, Descripcion, Estado) VALUES (_EjercicioContableId, _Periodo, _Descripcion, _Estado);
    SELECT LAST_INSERT_ID();
END
