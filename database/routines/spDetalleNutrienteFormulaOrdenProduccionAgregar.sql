CREATE PROCEDURE `spDetalleNutrienteFormulaOrdenProduccionAgregar`(IN _FormulaOrdenProduccionId INT, IN _NutrienteId INT, IN _AnalisisIndustrial DECIMAL(20,8), IN _AnalisisComercial DECIMAL(20,8), IN _TipoAnalisisComercial VARCHAR(250))
BEGIN
    INSERT INTO DetalleNutrienteFormulaOrdenProduccion (FormulaOrdenProduccionId, NutrienteId, AnalisisIndustrial, AnalisisComercial, TipoAnalisisComercial)
    VALUES (_FormulaOrdenProduccionId, _NutrienteId, _AnalisisIndustrial, _AnalisisComercial, _TipoAnalisisComercial);
    SELECT _NutrienteId;
END
