CREATE PROCEDURE `spInventarioPorNotaCreditoVentaConsultar`(IN _NotaCreditoVentaId INT)
BEGIN
    SELECT i.* FROM Inventario i
    INNER JOIN Inventario_NotaCreditoVenta l ON l.InventarioId = i.InventarioId
    WHERE l.NotaCreditoVentaId = _NotaCreditoVentaId;
END
