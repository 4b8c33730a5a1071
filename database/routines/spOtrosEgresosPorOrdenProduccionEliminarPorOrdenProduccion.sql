CREATE PROCEDURE `spOtrosEgresosPorOrdenProduccionEliminarPorOrdenProduccion`(IN _OrdenProduccionId INT)
BEGIN
    DELETE FROM OtrosEgresos_OrdenProduccion WHERE OrdenProduccionId = _OrdenProduccionId;
END
