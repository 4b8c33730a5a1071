CREATE PROCEDURE `spEjerciciosContableModificarEstado`(IN _EjercicioContableId INT, IN _Estado VARCHAR(250))
BEGIN
    UPDATE EjercicioContable SET Estado = _Estado WHERE EjercicioContableId = _EjercicioContableId;
END
