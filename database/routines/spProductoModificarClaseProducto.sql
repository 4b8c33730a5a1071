CREATE PROCEDURE `spProductoModificarClaseProducto`(IN _ProductoId INT, IN _ClaseProductoId INT)
BEGIN
    UPDATE Producto SET ClaseProductoId = _ClaseProductoId WHERE ProductoId = _ProductoId;
END
