CREATE PROCEDURE `spDetalleVentaConsultarCantidad`(IN _VentaId INT, IN _ProductoId INT)
BEGIN
    SELECT IFNULL(SUM(Cantidad), 0) FROM DetalleVenta WHERE VentaId = _VentaId AND ProductoId = _ProductoId;
END
