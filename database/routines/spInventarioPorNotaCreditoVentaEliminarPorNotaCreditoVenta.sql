CREATE PROCEDURE `spInventarioPorNotaCreditoVentaEliminarPorNotaCreditoVenta`(IN _NotaCreditoVentaId INT)
BEGIN
    DELETE FROM Inventario_NotaCreditoVenta WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
