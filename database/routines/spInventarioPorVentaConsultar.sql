CREATE PROCEDURE `spInventarioPorVentaConsultar`(IN _VentaId INT)
BEGIN
    SELECT i.* FROM Inventario i
    INNER JOIN Inventario_Venta l ON l.InventarioId = i.InventarioId
    WHERE l.VentaId = _VentaId;
END
