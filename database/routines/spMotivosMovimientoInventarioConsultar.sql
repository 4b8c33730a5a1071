CREATE PROCEDURE `spMotivosMovimientoInventarioConsultar`(IN _MotivoMovimientoInventarioId INT)
BEGIN
    SELECT * FROM MotivoMovimientoInventario WHERE MotivoMovimientoInventarioId = _MotivoMovimientoInventarioId;
END
