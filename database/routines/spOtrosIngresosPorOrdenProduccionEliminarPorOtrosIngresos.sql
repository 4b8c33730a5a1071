CREATE PROCEDURE `spOtrosIngresosPorOrdenProduccionEliminarPorOtrosIngresos`(IN _OtrosIngresosId INT)
BEGIN
    DELETE FROM OtrosIngresos_OrdenProduccion WHERE OtrosIngresosId = _OtrosIngresosId;
END
