CREATE PROCEDURE `spOtrosIngresosPorOrdenProduccionEliminarPorOrdenProduccion`(IN _OrdenProduccionId INT)
BEGIN
    DELETE FROM OtrosIngresos_OrdenProduccion WHERE OrdenProduccionId = _OrdenProduccionId;
END
