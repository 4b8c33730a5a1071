CREATE PROCEDURE `spDetalleVentaConsultarCantidadRemitidas`(IN _VentaId INT, IN _ProductoId INT)
BEGIN
    SELECT IFNULL(SUM(CantidadRemitidas), 0) FROM DetalleVenta WHERE VentaId = _VentaId AND ProductoId = _ProductoId;
END
