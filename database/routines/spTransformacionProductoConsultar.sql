CREATE PROCEDURE `spTransformacionProductoConsultar`(IN _TransformacionProductoId INT)
BEGIN
    SELECT * FROM TransformacionProducto WHERE TransformacionProductoId = _TransformacionProductoId;
END
