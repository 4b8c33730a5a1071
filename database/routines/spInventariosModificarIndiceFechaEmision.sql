CREATE PROCEDURE `spInventariosModificarIndiceFechaEmision`(IN _InventarioId INT, IN _FechaEmision DATETIME, IN _Indice INT)
BEGIN
    UPDATE Inventario SET FechaEmision = _FechaEmision, Indice = _Indice, FechaEmisionModificada = 'S' WHERE InventarioId = _InventarioId;
END
