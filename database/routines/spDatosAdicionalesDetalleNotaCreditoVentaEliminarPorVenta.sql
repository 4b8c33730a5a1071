CREATE PROCEDURE `spDatosAdicionalesDetalleNotaCreditoVentaEliminarPorVenta`(IN _DetalleNotaCreditoVentaId INT)
BEGIN
    DELETE FROM DatoAdicionalDetalleNotaCreditoVenta WHERE DetalleNotaCreditoVentaId = _DetalleNotaCreditoVentaId;
END
