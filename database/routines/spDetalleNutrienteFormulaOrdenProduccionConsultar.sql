CREATE PROCEDURE `spDetalleNutrienteFormulaOrdenProduccionConsultar`(IN _FormulaOrdenProduccionId INT)
BEGIN
    SELECT d.NutrienteId, n.Codigo, n.Nombre, d.AnalisisIndustrial, d.AnalisisComercial, d.TipoAnalisisComercial
    FROM DetalleNutrienteFormulaOrdenProduccion d INNER JOIN Nutriente n ON n.NutrienteId = d.NutrienteId
    WHERE d.FormulaOrdenProduccionId = _FormulaOrdenProduccionId ORDER BY n.Nombre;
END
