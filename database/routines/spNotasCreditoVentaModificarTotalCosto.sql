CREATE PROCEDURE `spNotasCreditoVentaModificarTotalCosto`(IN _NotaCreditoVentaId INT, IN _TotalCostos DECIMAL(18,8))
BEGIN
    UPDATE NotaCreditoVenta SET TotalCostos = _TotalCostos WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
