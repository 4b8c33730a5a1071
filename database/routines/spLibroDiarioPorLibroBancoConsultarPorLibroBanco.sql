CREATE PROCEDURE `spLibroDiarioPorLibroBancoConsultarPorLibroBanco`(IN _LibroBancoId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_LibroBanco r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.LibroBancoId = _LibroBancoId;
END
