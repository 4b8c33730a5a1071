CREATE PROCEDURE `spDetalleFormulaOrdenProduccionModificarCantidadAcumulada`(IN _DetalleFormulaOrdenProduccionId INT, IN _CantidadAcumulada DECIMAL(20,8))
BEGIN
    UPDATE DetalleFormulaOrdenProduccion SET CantidadAcumulada = _CantidadAcumulada WHERE DetalleFormulaOrdenProduccionId = _DetalleFormulaOrdenProduccionId;
END
