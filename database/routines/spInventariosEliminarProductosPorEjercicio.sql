CREATE PROCEDURE `spInventariosEliminarProductosPorEjercicio`(IN _Ejercicio INT, IN _ProductoId INT)
BEGIN
    DELETE di FROM DetalleInventario di JOIN Inventario i ON i.InventarioId = di.InventarioId
    WHERE YEAR(i.FechaEmision) = _Ejercicio AND di.ProductoId = _ProductoId;
END
