CREATE PROCEDURE `spInventarioPorOtrosIngresosEliminarPorOtrosIngresos`(IN _OtrosIngresosId INT)
BEGIN
    DELETE FROM Inventario_OtrosIngresos WHERE OtrosIngresosId = _OtrosIngresosId;
END
