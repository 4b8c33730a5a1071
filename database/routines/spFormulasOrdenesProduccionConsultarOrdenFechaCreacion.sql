CREATE PROCEDURE `spFormulasOrdenesProduccionConsultarOrdenFechaCreacion`()
BEGIN
    SELECT f.FormulaOrdenProduccionId, f.TipoFormulaOrdenProduccionId, f.UnidadMedidaBasicaId, f.UnidadMedidaId, f.ProductoId, f.Codigo, f.Nombre, f.Activo, f.NombreExtendido, f.FechaCreacion, f.FechaRevision, f.Cantidad, f.Factor, f.Total FROM FormulaOrdenProduccion f ORDER BY f.FechaCreacion;
END
