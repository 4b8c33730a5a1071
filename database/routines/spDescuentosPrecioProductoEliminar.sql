CREATE PROCEDURE `spDescuentosPrecioProductoEliminar`(IN _DescuentoPrecioProductoId INT)
BEGIN
    DELETE FROM DescuentoPrecioProducto WHERE DescuentoPrecioProductoId = _DescuentoPrecioProductoId;
END
