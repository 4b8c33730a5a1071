CREATE PROCEDURE `spLibroDiarioPorNotaCreditoCompraEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_NotaCreditoCompra WHERE LibroDiarioId = _LibroDiarioId;
END
