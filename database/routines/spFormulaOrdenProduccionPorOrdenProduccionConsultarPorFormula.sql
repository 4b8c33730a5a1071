CREATE PROCEDURE `spFormulaOrdenProduccionPorOrdenProduccionConsultarPorFormula`(IN _FormulaOrdenProduccionId INT)
BEGIN
    SELECT o.* FROM OrdenProduccion o
    INNER JOIN FormulaOrdenProduccion_OrdenProduccion x ON x.OrdenProduccionId = o.OrdenProduccionId
    WHERE x.FormulaOrdenProduccionId = _FormulaOrdenProduccionId;
END
