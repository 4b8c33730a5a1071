CREATE PROCEDURE `spOrdenesProduccionModificarFechaLiquidacion`(IN _OrdenProduccionId INT, IN _FechaLiquidacion DATETIME)
BEGIN
    UPDATE OrdenProduccion SET FechaLiquidacion = _FechaLiquidacion WHERE OrdenProduccionId = _OrdenProduccionId;
END
