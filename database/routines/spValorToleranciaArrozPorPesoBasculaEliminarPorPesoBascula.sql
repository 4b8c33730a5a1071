CREATE PROCEDURE `spValorToleranciaArrozPorPesoBasculaEliminarPorPesoBascula`(IN _PesoBasculaId INT)
BEGIN
    DELETE FROM ValorToleranciaArroz_PesoBascula WHERE PesoBasculaId = _PesoBasculaId;
END
