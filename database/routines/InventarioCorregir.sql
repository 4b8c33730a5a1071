CREATE PROCEDURE `InventarioCorregir`(IN _Ejercicio INT)
BEGIN
    UPDATE Inventario i SET i.Total = (SELECT IFNULL(SUM(d.Total), 0) FROM DetalleInventario d WHERE d.InventarioId = i.InventarioId)
    WHERE YEAR(i.FechaEmision) = _Ejercicio;
END
