CREATE PROCEDURE `spOrdenesProduccionModificarFormula`(IN _OrdenProduccionId INT, IN _CantidadFormula DECIMAL(18,8), IN _BatchesFormula DECIMAL(18,8))
BEGIN
    UPDATE OrdenProduccion SET CantidadFormula = _CantidadFormula, BatchesFormula = _BatchesFormula WHERE OrdenProduccionId = _OrdenProduccionId;
END
