CREATE PROCEDURE `spDetalleRemisionModificarDetalleVenta`(IN _DetalleRemisionId INT, IN _DetalleVentaId INT)
BEGIN
    UPDATE DetalleRemision SET DetalleVentaId = _DetalleVentaId WHERE DetalleRemisionId = _DetalleRemisionId;
END
