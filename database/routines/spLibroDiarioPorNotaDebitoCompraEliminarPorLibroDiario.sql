CREATE PROCEDURE `spLibroDiarioPorNotaDebitoCompraEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_NotaDebitoCompra WHERE LibroDiarioId = _LibroDiarioId;
END
