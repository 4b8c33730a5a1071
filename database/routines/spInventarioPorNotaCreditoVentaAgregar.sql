CREATE PROCEDURE `spInventarioPorNotaCreditoVentaAgregar`(IN _InventarioId INT, IN _NotaCreditoVentaId INT)
BEGIN
    INSERT INTO Inventario_NotaCreditoVenta (InventarioId, NotaCreditoVentaId) VALUES (_InventarioId, _NotaCreditoVentaId);
END
