CREATE PROCEDURE `spDetalleCompraPorTransformacionConsultarPorDetalleCompra`(IN _DetalleCompraId INT)
BEGIN
    -- The transformations of products a purchase line is taken into, by their number.
    SELECT r.DetalleCompra_TransformacionProductoId, r.DetalleCompraId, tp.Numero AS NumeroTransformacion, dc.Cantidad, dc.CostoUnitario, r.TransformacionProductoId
    FROM DetalleCompra_TransformacionProducto r
    INNER JOIN DetalleCompra dc ON dc.DetalleCompraId = r.DetalleCompraId
    INNER JOIN TransformacionProducto tp ON tp.TransformacionProductoId = r.TransformacionProductoId
    WHERE r.DetalleCompraId = _DetalleCompraId
    ORDER BY r.DetalleCompra_TransformacionProductoId;
END
