CREATE PROCEDURE `spInventariosConsultar`(IN _InventarioId INT)
BEGIN
    SELECT * FROM Inventario WHERE InventarioId = _InventarioId;
END
