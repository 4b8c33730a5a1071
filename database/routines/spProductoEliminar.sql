CREATE PROCEDURE `spProductoEliminar`(IN _ProductoId INT)
BEGIN
    DELETE FROM Producto WHERE ProductoId = _ProductoId;
END
