CREATE PROCEDURE `spDetalleOtrosEgresosModificarCostoUnitario`(IN _DetalleOtrosEgresosId INT, IN _CostoUnitario DECIMAL(18,8), IN _Total DECIMAL(18,8))
BEGIN
    UPDATE DetalleOtrosEgresos SET CostoUnitario = _CostoUnitario, Total = _Total WHERE DetalleOtrosEgresosId = _DetalleOtrosEgresosId;
END
