CREATE PROCEDURE `spNotaCreditoVentaPorVentaConsultarPorNotaCreditoVenta`(IN _NotaCreditoVentaId INT)
BEGIN
    SELECT v.* FROM Venta v INNER JOIN NotaCreditoVenta_Venta l ON l.VentaId = v.VentaId WHERE l.NotaCreditoVentaId = _NotaCreditoVentaId;
END
