CREATE PROCEDURE `spLibroDiarioPorNotaCreditoCompraConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM NotaCreditoCompra x INNER JOIN LibroDiario_NotaCreditoCompra r ON r.NotaCreditoCompraId = x.NotaCreditoCompraId WHERE r.LibroDiarioId = _LibroDiarioId;
END
