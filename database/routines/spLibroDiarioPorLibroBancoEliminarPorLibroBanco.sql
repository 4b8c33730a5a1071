CREATE PROCEDURE `spLibroDiarioPorLibroBancoEliminarPorLibroBanco`(IN _LibroBancoId INT)
BEGIN
    DELETE FROM LibroDiario_LibroBanco WHERE LibroBancoId = _LibroBancoId;
END
