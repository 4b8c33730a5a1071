CREATE PROCEDURE `spDetalleNotaCreditoVentaModificarCostoUnitario`(IN _DetalleNotaCreditoVentaId INT, IN _CostoUnitario DECIMAL(18,8), IN _TotalCosto DECIMAL(18,8))
BEGIN
    UPDATE DetalleNotaCreditoVenta SET CostoUnitario = _CostoUnitario, TotalCosto = _TotalCosto WHERE DetalleNotaCreditoVentaId = _DetalleNotaCreditoVentaId;
END
