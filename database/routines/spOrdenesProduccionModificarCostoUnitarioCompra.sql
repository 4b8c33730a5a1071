CREATE PROCEDURE `spOrdenesProduccionModificarCostoUnitarioCompra`(IN _OrdenProduccionId INT, IN _CostoUnitarioCompra DECIMAL(20,8))
BEGIN
    UPDATE OrdenProduccion SET CostoUnitarioCompra = _CostoUnitarioCompra WHERE OrdenProduccionId = _OrdenProduccionId;
END
