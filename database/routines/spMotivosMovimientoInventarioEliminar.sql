CREATE PROCEDURE `spMotivosMovimientoInventarioEliminar`(IN _MotivoMovimientoInventarioId INT)
BEGIN
    DELETE FROM MotivoMovimientoInventario WHERE MotivoMovimientoInventarioId = _MotivoMovimientoInventarioId;
END
