CREATE PROCEDURE `spProductoKitEliminar`(IN _ProductoId INT)
BEGIN
    DELETE FROM ProductoKit WHERE ProductoId = _ProductoId;
END
