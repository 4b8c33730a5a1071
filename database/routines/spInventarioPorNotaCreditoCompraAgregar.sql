CREATE PROCEDURE `spInventarioPorNotaCreditoCompraAgregar`(IN _InventarioId INT, IN _NotaCreditoCompraId INT)
BEGIN
    INSERT INTO Inventario_NotaCreditoCompra (InventarioId, NotaCreditoCompraId) VALUES (_InventarioId, _NotaCreditoCompraId);
END
