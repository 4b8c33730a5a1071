CREATE PROCEDURE `spInventariosCorregirPorEjercicio`(IN _Ejercicio INT)
BEGIN
    UPDATE Inventario i SET i.Total = (SELECT COALESCE(SUM(di.Total), 0) FROM DetalleInventario di WHERE di.InventarioId = i.InventarioId)
    WHERE YEAR(i.FechaEmision) = _Ejercicio;
END
