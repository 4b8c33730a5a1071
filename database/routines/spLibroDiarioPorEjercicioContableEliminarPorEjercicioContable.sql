CREATE PROCEDURE `spLibroDiarioPorEjercicioContableEliminarPorEjercicioContable`(IN _EjercicioContableId INT)
BEGIN
    DELETE FROM LibroDiario_EjercicioContable WHERE EjercicioContableId = _EjercicioContableId;
END
