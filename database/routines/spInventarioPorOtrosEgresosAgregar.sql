CREATE PROCEDURE `spInventarioPorOtrosEgresosAgregar`(IN _InventarioId INT, IN _OtrosEgresosId INT)
BEGIN
    INSERT INTO Inventario_OtrosEgresos (InventarioId, OtrosEgresosId) VALUES (_InventarioId, _OtrosEgresosId);
END
