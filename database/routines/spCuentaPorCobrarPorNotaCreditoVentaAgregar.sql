CREATE PROCEDURE `spCuentaPorCobrarPorNotaCreditoVentaAgregar`(IN _CuentaPorCobrarId INT, IN _NotaCreditoVentaId INT)
BEGIN
    INSERT INTO CuentaPorCobrar_NotaCreditoVenta (CuentaPorCobrarId, NotaCreditoVentaId) VALUES (_CuentaPorCobrarId, _NotaCreditoVentaId);
    SELECT LAST_INSERT_ID();
END
