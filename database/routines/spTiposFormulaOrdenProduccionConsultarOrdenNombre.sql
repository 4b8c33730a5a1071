CREATE PROCEDURE `spTiposFormulaOrdenProduccionConsultarOrdenNombre`()
BEGIN
    SELECT t.TipoFormulaOrdenProduccionId, t.Codigo, t.Nombre, t.Notas, t.Numero FROM TipoFormulaOrdenProduccion t ORDER BY t.Nombre;
END
