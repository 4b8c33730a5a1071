CREATE PROCEDURE `spProductoModificarMigracion`(IN _ProductoId INT, IN _MigracionId INT)
BEGIN
    UPDATE Producto SET Migracion = _MigracionId WHERE ProductoId = _ProductoId;
END
