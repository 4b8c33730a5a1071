CREATE PROCEDURE `spInventariosModificarTotal`(IN _InventarioId INT, IN _Total DECIMAL(18,8))
BEGIN
    UPDATE Inventario SET Total = _Total WHERE InventarioId = _InventarioId;
END
