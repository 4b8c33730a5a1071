CREATE PROCEDURE `spFormulasOrdenesProduccionModificarProducto`(IN _FormulaOrdenProduccionId INT, IN _ProductoId INT)
BEGIN
    UPDATE FormulaOrdenProduccion SET ProductoId = _ProductoId WHERE FormulaOrdenProduccionId = _FormulaOrdenProduccionId;
END
