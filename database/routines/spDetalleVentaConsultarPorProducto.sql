CREATE PROCEDURE `spDetalleVentaConsultarPorProducto`(IN _VentaId INT, IN _ProductoId INT)
BEGIN
    SELECT * FROM DetalleVenta WHERE VentaId = _VentaId AND ProductoId = _ProductoId;
END
