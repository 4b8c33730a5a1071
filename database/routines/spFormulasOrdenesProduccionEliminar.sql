CREATE PROCEDURE `spFormulasOrdenesProduccionEliminar`(IN _FormulaOrdenProduccionId INT)
BEGIN
    DELETE FROM DetalleFormulaOrdenProduccion WHERE FormulaOrdenProduccionId = _FormulaOrdenProduccionId;
    DELETE FROM DetalleNutrienteFormulaOrdenProduccion WHERE FormulaOrdenProduccionId = _FormulaOrdenProduccionId;
    DELETE FROM FormulaOrdenProduccion WHERE FormulaOrdenProduccionId = _FormulaOrdenProduccionId;
END
