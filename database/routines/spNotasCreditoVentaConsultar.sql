CREATE PROCEDURE `spNotasCreditoVentaConsultar`(IN _NotaCreditoVentaId INT)
BEGIN
    SELECT * FROM NotaCreditoVenta WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
