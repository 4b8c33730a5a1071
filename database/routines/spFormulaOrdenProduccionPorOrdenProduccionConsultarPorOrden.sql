CREATE PROCEDURE `spFormulaOrdenProduccionPorOrdenProduccionConsultarPorOrden`(IN _OrdenProduccionId INT)
BEGIN
    SELECT f.* FROM FormulaOrdenProduccion f
    INNER JOIN FormulaOrdenProduccion_OrdenProduccion x ON x.FormulaOrdenProduccionId = f.FormulaOrdenProduccionId
    WHERE x.OrdenProduccionId = _OrdenProduccionId;
END
