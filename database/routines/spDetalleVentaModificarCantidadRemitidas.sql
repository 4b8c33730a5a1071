CREATE PROCEDURE `spDetalleVentaModificarCantidadRemitidas`(IN _VentaId INT, IN _ProductoId INT, IN _Cantidad DECIMAL(18,8))
BEGIN
    UPDATE DetalleVenta SET CantidadRemitidas = _Cantidad WHERE VentaId = _VentaId AND ProductoId = _ProductoId;
END
