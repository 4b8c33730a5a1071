CREATE PROCEDURE `spOtrosIngresosPorOrdenProduccionAgregar`(IN _OtrosIngresosId INT, IN _OrdenProduccionId INT)
BEGIN
    INSERT INTO OtrosIngresos_OrdenProduccion (OtrosIngresosId, OrdenProduccionId) VALUES (_OtrosIngresosId, _OrdenProduccionId);
END
