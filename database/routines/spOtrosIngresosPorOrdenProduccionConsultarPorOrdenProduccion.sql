CREATE PROCEDURE `spOtrosIngresosPorOrdenProduccionConsultarPorOrdenProduccion`(IN _OrdenProduccionId INT)
BEGIN
    SELECT d.* FROM OtrosIngresos d
    INNER JOIN OtrosIngresos_OrdenProduccion l ON l.OtrosIngresosId = d.OtrosIngresosId
    WHERE l.OrdenProduccionId = _OrdenProduccionId;
END
