CREATE PROCEDURE `spFormulasOrdenesProduccionConsultarImprimirPorGrupoProducto`(IN _FormulaOrdenProduccionId INT, IN _GrupoProductoId INT)
BEGIN
    -- The lines of the formula whose product is of the group, for its printout.
    SELECT f.Codigo, f.Nombre, f.FechaCreacion, f.FechaRevision, f.Cantidad AS CantidadFormula, f.Factor, f.Total,
        p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, d.Cantidad, d.CantidadAcumulada, d.Porcentaje
    FROM FormulaOrdenProduccion f
    INNER JOIN DetalleFormulaOrdenProduccion d ON d.FormulaOrdenProduccionId = f.FormulaOrdenProduccionId
    INNER JOIN Producto p ON p.ProductoId = d.ProductoId
    WHERE f.FormulaOrdenProduccionId = _FormulaOrdenProduccionId AND p.GrupoProductoId = _GrupoProductoId ORDER BY d.DetalleFormulaOrdenProduccionId;
END
