CREATE PROCEDURE `spInventariosVerificarPorEjercicio`(IN _Ejercicio INT)
BEGIN
    UPDATE EjercicioContable e SET e.Advertencias = (SELECT COUNT(*) FROM Inventario i WHERE YEAR(i.FechaEmision) = _Ejercicio
    AND i.Total <> (SELECT COALESCE(SUM(di.Total), 0) FROM DetalleInventario di WHERE di.InventarioId = i.InventarioId))
    WHERE e.Ejercicio = _Ejercicio;
END
