CREATE PROCEDURE `spInventarioPorOtrosEgresosConsultar`(IN _OtrosEgresosId INT)
BEGIN
    SELECT i.* FROM Inventario i
    INNER JOIN Inventario_OtrosEgresos l ON l.InventarioId = i.InventarioId
    WHERE l.OtrosEgresosId = _OtrosEgresosId;
END
