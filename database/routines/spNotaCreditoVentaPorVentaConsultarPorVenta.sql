CREATE PROCEDURE `spNotaCreditoVentaPorVentaConsultarPorVenta`(IN _VentaId INT)
BEGIN
    SELECT e.* FROM NotaCreditoVenta e INNER JOIN NotaCreditoVenta_Venta l ON l.NotaCreditoVentaId = e.NotaCreditoVentaId WHERE l.VentaId = _VentaId;
END
