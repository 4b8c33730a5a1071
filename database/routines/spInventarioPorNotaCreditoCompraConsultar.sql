CREATE PROCEDURE `spInventarioPorNotaCreditoCompraConsultar`(IN _NotaCreditoCompraId INT)
BEGIN
    SELECT i.* FROM Inventario i
    INNER JOIN Inventario_NotaCreditoCompra l ON l.InventarioId = i.InventarioId
    WHERE l.NotaCreditoCompraId = _NotaCreditoCompraId;
END
