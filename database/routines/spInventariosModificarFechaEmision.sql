CREATE PROCEDURE `spInventariosModificarFechaEmision`(IN _InventarioId INT, IN _FechaEmision DATETIME)
BEGIN
    UPDATE Inventario SET FechaEmision = _FechaEmision WHERE InventarioId = _InventarioId;
END
