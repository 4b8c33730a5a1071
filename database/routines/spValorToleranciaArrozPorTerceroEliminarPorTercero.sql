CREATE PROCEDURE `spValorToleranciaArrozPorTerceroEliminarPorTercero`(IN _TerceroId INT)
BEGIN
    DELETE FROM ValorToleranciaArroz_Tercero WHERE TerceroId = _TerceroId;
END
