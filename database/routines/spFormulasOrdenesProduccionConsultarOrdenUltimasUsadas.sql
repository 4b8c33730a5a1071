CREATE PROCEDURE `spFormulasOrdenesProduccionConsultarOrdenUltimasUsadas`()
BEGIN
    -- The formulas last tied to a production order first.
    SELECT f.FormulaOrdenProduccionId, f.TipoFormulaOrdenProduccionId, f.UnidadMedidaBasicaId, f.UnidadMedidaId, f.ProductoId, f.Codigo, f.Nombre, f.Activo, f.NombreExtendido, f.FechaCreacion, f.FechaRevision, f.Cantidad, f.Factor, f.Total FROM FormulaOrdenProduccion f LEFT JOIN (SELECT FormulaOrdenProduccionId, MAX(FormulaOrdenProduccion_OrdenProduccionId) AS Ultima FROM FormulaOrdenProduccion_OrdenProduccion GROUP BY FormulaOrdenProduccionId) u ON u.FormulaOrdenProduccionId = f.FormulaOrdenProduccionId ORDER BY u.Ultima DESC, f.Codigo;
END
