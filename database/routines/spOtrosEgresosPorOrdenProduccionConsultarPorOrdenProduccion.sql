CREATE PROCEDURE `spOtrosEgresosPorOrdenProduccionConsultarPorOrdenProduccion`(IN _OrdenProduccionId INT)
BEGIN
    SELECT d.* FROM OtrosEgresos d
    INNER JOIN OtrosEgresos_OrdenProduccion l ON l.OtrosEgresosId = d.OtrosEgresosId
    WHERE l.OrdenProduccionId = _OrdenProduccionId;
END
