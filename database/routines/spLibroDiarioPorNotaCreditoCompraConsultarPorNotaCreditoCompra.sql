CREATE PROCEDURE `spLibroDiarioPorNotaCreditoCompraConsultarPorNotaCreditoCompra`(IN _NotaCreditoCompraId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_NotaCreditoCompra r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.NotaCreditoCompraId = _NotaCreditoCompraId;
END
