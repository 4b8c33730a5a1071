CREATE PROCEDURE `spOtrosEgresosPorOrdenProduccionAgregar`(IN _OtrosEgresosId INT, IN _OrdenProduccionId INT)
BEGIN
    INSERT INTO OtrosEgresos_OrdenProduccion (OtrosEgresosId, OrdenProduccionId) VALUES (_OtrosEgresosId, _OrdenProduccionId);
END
