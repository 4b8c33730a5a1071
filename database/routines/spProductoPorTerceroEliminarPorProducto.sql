CREATE PROCEDURE `spProductoPorTerceroEliminarPorProducto`(IN _ProductoId INT)
BEGIN
    DELETE FROM Producto_Tercero WHERE ProductoId = _ProductoId;
END
