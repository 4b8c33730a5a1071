CREATE PROCEDURE `spTransformacionesProductosProcesarDetallesCompra`(IN _Periodo INT)
BEGIN
    UPDATE TransformacionProducto t SET t.Total = (SELECT COALESCE(SUM(d.Total), 0) FROM DetalleCompra_TransformacionProducto x JOIN DetalleCompra d ON d.DetalleCompraId = x.DetalleCompraId
    WHERE x.TransformacionProductoId = t.TransformacionProductoId) WHERE DATE_FORMAT(t.FechaEmision, '%Y%m') = _Periodo;
END
