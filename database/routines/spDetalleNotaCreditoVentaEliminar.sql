CREATE PROCEDURE `spDetalleNotaCreditoVentaEliminar`(IN _NotaCreditoVentaId INT)
BEGIN
    DELETE FROM DetalleNotaCreditoVenta WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
