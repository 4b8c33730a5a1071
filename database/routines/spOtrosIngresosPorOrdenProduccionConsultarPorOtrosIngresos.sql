CREATE PROCEDURE `spOtrosIngresosPorOrdenProduccionConsultarPorOtrosIngresos`(IN _OtrosIngresosId INT)
BEGIN
    SELECT o.* FROM OrdenProduccion o
    INNER JOIN OtrosIngresos_OrdenProduccion l ON l.OrdenProduccionId = o.OrdenProduccionId
    WHERE l.OtrosIngresosId = _OtrosIngresosId;
END
