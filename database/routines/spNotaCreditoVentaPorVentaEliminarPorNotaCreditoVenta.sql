CREATE PROCEDURE `spNotaCreditoVentaPorVentaEliminarPorNotaCreditoVenta`(IN _NotaCreditoVentaId INT)
BEGIN
    DELETE FROM NotaCreditoVenta_Venta WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
