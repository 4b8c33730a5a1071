CREATE PROCEDURE `spOrdenesProduccionCorregirOtrosIngresos`()
BEGIN
    UPDATE OtrosIngresos i JOIN OtrosIngresos_OrdenProduccion x ON x.OtrosIngresosId = i.OtrosIngresosId JOIN OrdenProduccion o ON o.OrdenProduccionId = x.OrdenProduccionId
    SET i.FechaEmision = o.FechaCierre WHERE o.FechaCierre IS NOT NULL AND i.FechaEmision <> o.FechaCierre;
END
