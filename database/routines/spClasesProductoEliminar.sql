CREATE PROCEDURE `spClasesProductoEliminar`(IN _ClaseProductoId INT)
BEGIN
    DELETE FROM ClaseProducto WHERE ClaseProductoId = _ClaseProductoId;
END
