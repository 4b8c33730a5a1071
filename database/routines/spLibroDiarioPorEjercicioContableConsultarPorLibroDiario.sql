CREATE PROCEDURE `spLibroDiarioPorEjercicioContableConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM EjercicioContable x INNER JOIN LibroDiario_EjercicioContable r ON r.EjercicioContableId = x.EjercicioContableId WHERE r.LibroDiarioId = _LibroDiarioId;
END
