CREATE PROCEDURE `spOrdenesProduccionModificarCostos`(IN _OrdenProduccionId INT, IN _TotalMaterialesDirectos DECIMAL(20,8), IN _TotalManoObraDirecta DECIMAL(20,8), IN _TotalCostosIndirectos DECIMAL(20,8), IN _Cantidad DECIMAL(20,8), IN _CantidadProducidas DECIMAL(20,8), IN _CostoUnitario DECIMAL(20,8), IN _Total DECIMAL(20,8))
BEGIN
    UPDATE OrdenProduccion SET TotalMaterialesDirectos = _TotalMaterialesDirectos, TotalManoObraDirecta = _TotalManoObraDirecta, TotalCostosIndirectos = _TotalCostosIndirectos,
        Cantidad = _Cantidad, CantidadProducidas = _CantidadProducidas, CostoUnitario = _CostoUnitario, Total = _Total
    WHERE OrdenProduccionId = _OrdenProduccionId;
END
