CREATE PROCEDURE `spDetalleInventarioModificarCosto`(IN _DetalleInventarioId INT, IN _CostoUnitario DECIMAL(18,8), IN _Total DECIMAL(18,8))
BEGIN
    UPDATE DetalleInventario SET CostoUnitario = _CostoUnitario, Total = _Total WHERE DetalleInventarioId = _DetalleInventarioId;
END
