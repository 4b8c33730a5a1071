CREATE PROCEDURE `spDetalleVentaModificarBodega`(IN _DetalleVentaId INT, IN _BodegaId INT)
BEGIN
    UPDATE DetalleVenta SET BodegaId = _BodegaId WHERE DetalleVentaId = _DetalleVentaId;
END
