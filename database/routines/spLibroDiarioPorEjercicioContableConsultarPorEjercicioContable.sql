CREATE PROCEDURE `spLibroDiarioPorEjercicioContableConsultarPorEjercicioContable`(IN _EjercicioContableId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_EjercicioContable r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.EjercicioContableId = _EjercicioContableId;
END
