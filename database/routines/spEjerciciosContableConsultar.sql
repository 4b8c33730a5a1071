CREATE PROCEDURE `spEjerciciosContableConsultar`(IN _EjercicioContableId INT)
BEGIN
    SELECT * FROM EjercicioContable WHERE EjercicioContableId = _EjercicioContableId;
END
