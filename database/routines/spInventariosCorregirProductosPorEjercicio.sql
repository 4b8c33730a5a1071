CREATE PROCEDURE `spInventariosCorregirProductosPorEjercicio`(IN _Ejercicio INT, IN _ProductoId INT)
BEGIN
    UPDATE DetalleInventario di JOIN Inventario i ON i.InventarioId = di.InventarioId SET di.Total = di.Cantidad * di.CostoUnitario
    WHERE YEAR(i.FechaEmision) = _Ejercicio AND (_ProductoId = 0 OR di.ProductoId = _ProductoId);
END
