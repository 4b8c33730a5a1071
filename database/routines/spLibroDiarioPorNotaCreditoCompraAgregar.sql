CREATE PROCEDURE `spLibroDiarioPorNotaCreditoCompraAgregar`(IN _LibroDiarioId INT, IN _NotaCreditoCompraId INT)
BEGIN
    INSERT INTO LibroDiario_NotaCreditoCompra (LibroDiarioId, NotaCreditoCompraId) VALUES (_LibroDiarioId, _NotaCreditoCompraId);
END
