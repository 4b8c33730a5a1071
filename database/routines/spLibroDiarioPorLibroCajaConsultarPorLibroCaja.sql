CREATE PROCEDURE `spLibroDiarioPorLibroCajaConsultarPorLibroCaja`(IN _LibroCajaId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_LibroCaja r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.LibroCajaId = _LibroCajaId;
END
