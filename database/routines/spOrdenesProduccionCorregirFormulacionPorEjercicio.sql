CREATE PROCEDURE `spOrdenesProduccionCorregirFormulacionPorEjercicio`(IN _Ejercicio INT)
BEGIN
    UPDATE OrdenProduccion o JOIN FormulaOrdenProduccion_OrdenProduccion x ON x.OrdenProduccionId = o.OrdenProduccionId JOIN FormulaOrdenProduccion f ON f.FormulaOrdenProduccionId = x.FormulaOrdenProduccionId
    SET o.CantidadFormula = f.Cantidad WHERE YEAR(o.FechaEmision) = _Ejercicio;
END
