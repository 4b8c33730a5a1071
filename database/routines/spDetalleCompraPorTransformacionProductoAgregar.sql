CREATE PROCEDURE `spDetalleCompraPorTransformacionProductoAgregar`(IN _DetalleCompraId INT, IN _TransformacionProductoId INT)
BEGIN
    INSERT INTO DetalleCompra_TransformacionProducto (DetalleCompraId, TransformacionProductoId)
    VALUES (_DetalleCompraId, _TransformacionProductoId);
END
