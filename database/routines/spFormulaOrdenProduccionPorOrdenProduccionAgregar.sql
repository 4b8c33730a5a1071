CREATE PROCEDURE `spFormulaOrdenProduccionPorOrdenProduccionAgregar`(IN _FormulaOrdenProduccionId INT, IN _OrdenProduccionId INT)
BEGIN
    INSERT INTO FormulaOrdenProduccion_OrdenProduccion (FormulaOrdenProduccionId, OrdenProduccionId) VALUES (_FormulaOrdenProduccionId, _OrdenProduccionId);
END
