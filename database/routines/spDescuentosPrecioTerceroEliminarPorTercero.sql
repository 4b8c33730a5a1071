CREATE PROCEDURE `spDescuentosPrecioTerceroEliminarPorTercero`(IN _TerceroId INT)
BEGIN
    DELETE FROM DescuentoPrecioTercero WHERE TerceroId = _TerceroId;
END
