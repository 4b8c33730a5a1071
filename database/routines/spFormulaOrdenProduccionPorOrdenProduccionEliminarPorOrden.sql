CREATE PROCEDURE `spFormulaOrdenProduccionPorOrdenProduccionEliminarPorOrden`(IN _OrdenProduccionId INT)
BEGIN
    DELETE FROM FormulaOrdenProduccion_OrdenProduccion WHERE OrdenProduccionId = _OrdenProduccionId;
END
