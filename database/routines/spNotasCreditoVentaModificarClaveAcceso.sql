CREATE PROCEDURE `spNotasCreditoVentaModificarClaveAcceso`(IN _NotaCreditoVentaId INT, IN _ClaveAcceso VARCHAR(250))
BEGIN
    UPDATE NotaCreditoVenta SET ClaveAcceso = _ClaveAcceso WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
