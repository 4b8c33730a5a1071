CREATE PROCEDURE `spValorToleranciaArrozPorTerceroEliminarPorTransformacion`(IN _ValorToleranciaArrozId INT)
BEGIN
    DELETE FROM ValorToleranciaArroz_Tercero WHERE ValorToleranciaArrozId = _ValorToleranciaArrozId;
END
