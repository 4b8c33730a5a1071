CREATE PROCEDURE `spDetalleMetodoPagoVentaEliminar`(IN _VentaId INT)
BEGIN
    DELETE FROM DetalleMetodoPagoVenta WHERE VentaId = _VentaId;
END
