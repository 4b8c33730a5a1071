CREATE PROCEDURE `spOtrosEgresosPorOrdenProduccionEliminarPorOtrosEgresos`(IN _OtrosEgresosId INT)
BEGIN
    DELETE FROM OtrosEgresos_OrdenProduccion WHERE OtrosEgresosId = _OtrosEgresosId;
END
