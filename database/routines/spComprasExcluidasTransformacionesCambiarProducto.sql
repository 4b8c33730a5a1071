CREATE PROCEDURE `spComprasExcluidasTransformacionesCambiarProducto`(IN _PeriodoDesde INT, IN _PeriodoHasta INT, IN _CodigoProducto VARCHAR(100), IN _CodigoProductoNuevo VARCHAR(100))
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    SET d.ProductoId = (SELECT p.ProductoId FROM Producto p WHERE p.Codigo = _CodigoProductoNuevo LIMIT 1)
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') BETWEEN _PeriodoDesde AND _PeriodoHasta
    AND d.ProductoId = (SELECT p.ProductoId FROM Producto p WHERE p.Codigo = _CodigoProducto LIMIT 1)
    AND NOT EXISTS (SELECT 1 FROM DetalleCompra_TransformacionProducto t WHERE t.DetalleCompraId = d.DetalleCompraId)
    AND EXISTS (SELECT 1 FROM Producto p WHERE p.Codigo = _CodigoProductoNuevo);
END
