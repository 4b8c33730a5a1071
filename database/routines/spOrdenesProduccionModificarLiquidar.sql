CREATE PROCEDURE `spOrdenesProduccionModificarLiquidar`(IN _OrdenProduccionId INT, IN _Liquidar VARCHAR(250))
BEGIN
    UPDATE OrdenProduccion SET Liquidar = _Liquidar WHERE OrdenProduccionId = _OrdenProduccionId;
END
