CREATE PROCEDURE `spProductoPorEstablecimientoEliminarPorProducto`(IN _ProductoId INT)
BEGIN
    DELETE FROM Producto_Establecimiento WHERE ProductoId = _ProductoId;
END
