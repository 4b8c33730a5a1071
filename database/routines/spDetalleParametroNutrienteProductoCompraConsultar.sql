CREATE PROCEDURE `spDetalleParametroNutrienteProductoCompraConsultar`(IN _DetalleCompraId INT)
BEGIN
    -- The nutrient parameters measured on a purchase line, with its product.
    SELECT n.ParametroNutriente_ProductoId, d.ProductoId, 0 AS ParametroNutrienteId, '' AS ParametroNutrienteCodigo, '' AS ParametroNutrienteNombre,
           0 AS Maximo, 0 AS Minimo, n.Valor
    FROM DetalleParametroNutrienteProductoCompra n
    INNER JOIN DetalleCompra d ON d.DetalleCompraId = n.DetalleCompraId
    WHERE n.DetalleCompraId = _DetalleCompraId
    ORDER BY n.DetalleParametroNutrienteProductoCompraId;
END
