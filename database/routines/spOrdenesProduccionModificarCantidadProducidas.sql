CREATE PROCEDURE `spOrdenesProduccionModificarCantidadProducidas`(IN _OrdenProduccionId INT, IN _CantidadProducidas DECIMAL(18,8))
BEGIN
    UPDATE OrdenProduccion SET CantidadProducidas = _CantidadProducidas WHERE OrdenProduccionId = _OrdenProduccionId;
END
