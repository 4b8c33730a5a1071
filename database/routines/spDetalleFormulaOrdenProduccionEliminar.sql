CREATE PROCEDURE `spDetalleFormulaOrdenProduccionEliminar`(IN _FormulaOrdenProduccionId INT)
BEGIN
    DELETE FROM DetalleFormulaOrdenProduccion WHERE FormulaOrdenProduccionId = _FormulaOrdenProduccionId;
END
