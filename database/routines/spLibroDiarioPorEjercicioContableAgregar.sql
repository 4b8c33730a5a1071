CREATE PROCEDURE `spLibroDiarioPorEjercicioContableAgregar`(IN _LibroDiarioId INT, IN _EjercicioContableId INT)
BEGIN
    INSERT INTO LibroDiario_EjercicioContable (LibroDiarioId, EjercicioContableId) VALUES (_LibroDiarioId, _EjercicioContableId);
END
