CREATE PROCEDURE `DetalleInventarioCorregir`(IN _Ejercicio INT)
BEGIN
    UPDATE DetalleInventario d JOIN Inventario i ON i.InventarioId = d.InventarioId SET d.FechaEmisionDetalle = i.FechaEmision
    WHERE YEAR(i.FechaEmision) = _Ejercicio;
END
