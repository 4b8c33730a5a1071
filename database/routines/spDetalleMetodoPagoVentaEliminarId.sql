CREATE PROCEDURE `spDetalleMetodoPagoVentaEliminarId`(IN _DetalleMetodoPagoVentaId INT)
BEGIN
    DELETE FROM DetalleMetodoPagoVenta WHERE DetalleMetodoPagoVentaId = _DetalleMetodoPagoVentaId;
END
