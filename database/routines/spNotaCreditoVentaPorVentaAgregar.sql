CREATE PROCEDURE `spNotaCreditoVentaPorVentaAgregar`(IN _NotaCreditoVentaId INT, IN _VentaId INT)
BEGIN
    INSERT INTO NotaCreditoVenta_Venta (NotaCreditoVentaId, VentaId) VALUES (_NotaCreditoVentaId, _VentaId);
    SELECT LAST_INSERT_ID();
END
