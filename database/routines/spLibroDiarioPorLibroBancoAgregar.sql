CREATE PROCEDURE `spLibroDiarioPorLibroBancoAgregar`(IN _LibroDiarioId INT, IN _LibroBancoId INT)
BEGIN
    INSERT INTO LibroDiario_LibroBanco (LibroDiarioId, LibroBancoId) VALUES (_LibroDiarioId, _LibroBancoId);
END
