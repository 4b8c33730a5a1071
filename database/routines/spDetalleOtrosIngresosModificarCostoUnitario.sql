CREATE PROCEDURE `spDetalleOtrosIngresosModificarCostoUnitario`(IN _DetalleOtrosIngresosId INT, IN _CostoUnitario DECIMAL(18,8), IN _Total DECIMAL(18,8))
BEGIN
    UPDATE DetalleOtrosIngresos SET CostoUnitario = _CostoUnitario, Total = _Total WHERE DetalleOtrosIngresosId = _DetalleOtrosIngresosId;
END
