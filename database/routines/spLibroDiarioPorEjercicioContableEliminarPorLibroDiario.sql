CREATE PROCEDURE `spLibroDiarioPorEjercicioContableEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_EjercicioContable WHERE LibroDiarioId = _LibroDiarioId;
END
