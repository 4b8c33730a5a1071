CREATE PROCEDURE `spDetalleInventarioEliminar`(IN _InventarioId INT)
BEGIN
    DELETE FROM DetalleInventario WHERE InventarioId = _InventarioId;
END
