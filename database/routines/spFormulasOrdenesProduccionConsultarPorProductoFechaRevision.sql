CREATE PROCEDURE `spFormulasOrdenesProduccionConsultarPorProductoFechaRevision`(IN _ProductoId INT)
BEGIN
    SELECT f.FormulaOrdenProduccionId, f.TipoFormulaOrdenProduccionId, f.UnidadMedidaBasicaId, f.UnidadMedidaId, f.ProductoId, f.Codigo, f.Nombre, f.Activo, f.NombreExtendido, f.FechaCreacion, f.FechaRevision, f.Cantidad, f.Factor, f.Total FROM FormulaOrdenProduccion f WHERE f.ProductoId = _ProductoId ORDER BY f.FechaRevision;
END
