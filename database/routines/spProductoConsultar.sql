CREATE PROCEDURE `spProductoConsultar`(IN _ProductoId INT)
BEGIN
    SELECT * FROM Producto WHERE ProductoId = _ProductoId;
END
