CREATE PROCEDURE `spProductoPorTerceroEliminar`(IN _Producto_TerceroId INT)
BEGIN
    DELETE FROM Producto_Tercero WHERE Producto_TerceroId = _Producto_TerceroId;
END
