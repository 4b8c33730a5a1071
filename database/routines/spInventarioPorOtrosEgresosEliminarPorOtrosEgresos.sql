CREATE PROCEDURE `spInventarioPorOtrosEgresosEliminarPorOtrosEgresos`(IN _OtrosEgresosId INT)
BEGIN
    DELETE FROM Inventario_OtrosEgresos WHERE OtrosEgresosId = _OtrosEgresosId;
END
