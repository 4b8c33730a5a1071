CREATE PROCEDURE `spDatosAdicionalesDetalleNotaCreditoVentaConsultarPorVenta`(IN _DetalleNotaCreditoVentaId INT)
BEGIN
    SELECT * FROM DatoAdicionalDetalleNotaCreditoVenta WHERE DetalleNotaCreditoVentaId = _DetalleNotaCreditoVentaId ORDER BY DatoAdicionalDetalleNotaCreditoVentaId;
END
