CREATE PROCEDURE `spDetalleInventarioModificarCantidadCosto`(IN _DetalleInventarioId INT, IN _Cantidad DECIMAL(18,8), IN _CostoUnitario DECIMAL(18,8), IN _Total DECIMAL(18,8))
BEGIN
    UPDATE DetalleInventario SET Cantidad = _Cantidad, CostoUnitario = _CostoUnitario, Total = _Total WHERE DetalleInventarioId = _DetalleInventarioId;
END
