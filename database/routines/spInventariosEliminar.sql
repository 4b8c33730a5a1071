CREATE PROCEDURE `spInventariosEliminar`(IN _InventarioId INT)
BEGIN
    DELETE FROM Inventario WHERE InventarioId = _InventarioId;
END
