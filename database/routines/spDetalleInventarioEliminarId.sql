CREATE PROCEDURE `spDetalleInventarioEliminarId`(IN _DetalleInventarioId INT)
BEGIN
    DELETE FROM DetalleInventario WHERE DetalleInventarioId = _DetalleInventarioId;
END
