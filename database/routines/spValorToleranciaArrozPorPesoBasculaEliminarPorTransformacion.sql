CREATE PROCEDURE `spValorToleranciaArrozPorPesoBasculaEliminarPorTransformacion`(IN _ValorToleranciaArrozId INT)
BEGIN
    DELETE FROM ValorToleranciaArroz_PesoBascula WHERE ValorToleranciaArrozId = _ValorToleranciaArrozId;
END
