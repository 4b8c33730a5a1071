CREATE PROCEDURE `spInventarioPorOtrosIngresosConsultar`(IN _OtrosIngresosId INT)
BEGIN
    SELECT i.* FROM Inventario i
    INNER JOIN Inventario_OtrosIngresos l ON l.InventarioId = i.InventarioId
    WHERE l.OtrosIngresosId = _OtrosIngresosId;
END
