CREATE PROCEDURE `spDetalleNutrienteFormulaOrdenProduccionEliminar`(IN _FormulaOrdenProduccionId INT)
BEGIN
    DELETE FROM DetalleNutrienteFormulaOrdenProduccion WHERE FormulaOrdenProduccionId = _FormulaOrdenProduccionId;
END
