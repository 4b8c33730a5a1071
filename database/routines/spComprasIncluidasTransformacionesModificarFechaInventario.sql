CREATE PROCEDURE `spComprasIncluidasTransformacionesModificarFechaInventario`(IN _PeriodoDesde INT, IN _PeriodoHasta INT)
BEGIN
    UPDATE TransformacionProducto t JOIN DetalleCompra_TransformacionProducto x ON x.TransformacionProductoId = t.TransformacionProductoId
    JOIN DetalleCompra d ON d.DetalleCompraId = x.DetalleCompraId JOIN Compra c ON c.CompraId = d.CompraId
    SET t.FechaInventarioVenta = c.FechaEmision
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') BETWEEN _PeriodoDesde AND _PeriodoHasta;
END
