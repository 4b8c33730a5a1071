CREATE PROCEDURE `spLineasProductoEliminar`(IN _LineaProductoId INT)
BEGIN
    DELETE FROM LineaProducto WHERE LineaProductoId = _LineaProductoId;
END
