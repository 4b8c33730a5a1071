CREATE PROCEDURE `spFormulasOrdenesProduccionModificarActivo`(IN _FormulaOrdenProduccionId INT, IN _Activo VARCHAR(250))
BEGIN
    UPDATE FormulaOrdenProduccion SET Activo = _Activo WHERE FormulaOrdenProduccionId = _FormulaOrdenProduccionId;
END
