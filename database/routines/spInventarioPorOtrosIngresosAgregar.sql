CREATE PROCEDURE `spInventarioPorOtrosIngresosAgregar`(IN _InventarioId INT, IN _OtrosIngresosId INT)
BEGIN
    INSERT INTO Inventario_OtrosIngresos (InventarioId, OtrosIngresosId) VALUES (_InventarioId, _OtrosIngresosId);
END
