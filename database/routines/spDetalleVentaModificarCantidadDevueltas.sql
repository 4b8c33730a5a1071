CREATE PROCEDURE `spDetalleVentaModificarCantidadDevueltas`(IN _VentaId INT, IN _ProductoId INT, IN _Cantidad DECIMAL(18,8))
BEGIN
    UPDATE DetalleVenta SET CantidadDevueltas = _Cantidad WHERE VentaId = _VentaId AND ProductoId = _ProductoId;
END
