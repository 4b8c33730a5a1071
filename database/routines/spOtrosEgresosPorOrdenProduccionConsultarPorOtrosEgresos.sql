CREATE PROCEDURE `spOtrosEgresosPorOrdenProduccionConsultarPorOtrosEgresos`(IN _OtrosEgresosId INT)
BEGIN
    SELECT o.* FROM OrdenProduccion o
    INNER JOIN OtrosEgresos_OrdenProduccion l ON l.OrdenProduccionId = o.OrdenProduccionId
    WHERE l.OtrosEgresosId = _OtrosEgresosId;
END
