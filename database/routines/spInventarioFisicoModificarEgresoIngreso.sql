CREATE PROCEDURE `spInventarioFisicoModificarEgresoIngreso`(IN _InventarioFisicoId INT, IN _MotivoMovimientoInventarioId INT, IN _BodegaId INT)
BEGIN
    UPDATE InventarioFisico SET MotivoMovimientoInventarioId = _MotivoMovimientoInventarioId, BodegaId = _BodegaId WHERE InventarioFisicoId = _InventarioFisicoId;
END
