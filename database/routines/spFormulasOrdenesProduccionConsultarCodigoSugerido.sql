CREATE PROCEDURE `spFormulasOrdenesProduccionConsultarCodigoSugerido`()
BEGIN
    SELECT COUNT(*) + 1 FROM FormulaOrdenProduccion;
END
