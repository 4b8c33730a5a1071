CREATE PROCEDURE `spDetalleOtrosIngresosModificarCantidadCostoUnitario`(IN _DetalleOtrosEgresosId INT, IN _Cantidad DECIMAL(18,8), IN _CostoUnitario DECIMAL(18,8), IN _Total DECIMAL(18,8))
BEGIN
    UPDATE DetalleOtrosIngresos SET Cantidad = _Cantidad, CostoUnitario = _CostoUnitario, Total = _Total WHERE DetalleOtrosIngresosId = _DetalleOtrosEgresosId;
END
