CREATE PROCEDURE `spDetalleInventarioFisicoModificarCostoUnitario`(IN _DetalleInventarioFisicoId INT, IN _CostoUnitario DECIMAL(18,8), IN _Total DECIMAL(18,8))
BEGIN
    UPDATE DetalleInventarioFisico SET CostoUnitario = _CostoUnitario, Total = _Total WHERE DetalleInventarioFisicoId = _DetalleInventarioFisicoId;
END
