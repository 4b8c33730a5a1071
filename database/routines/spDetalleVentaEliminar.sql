CREATE PROCEDURE `spDetalleVentaEliminar`(IN _VentaId INT)
BEGIN
    DELETE FROM DetalleVenta WHERE VentaId = _VentaId;
END
