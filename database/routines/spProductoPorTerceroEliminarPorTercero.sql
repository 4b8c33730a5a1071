CREATE PROCEDURE `spProductoPorTerceroEliminarPorTercero`(IN _TerceroId INT)
BEGIN
    DELETE FROM Producto_Tercero WHERE TerceroId = _TerceroId;
END
