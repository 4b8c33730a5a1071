CREATE PROCEDURE `spValorToleranciaArrozPorPesoBasculaEliminar`(IN _ValorToleranciaArrozId INT, IN _PesoBasculaId INT)
BEGIN
    DELETE FROM ValorToleranciaArroz_PesoBascula WHERE ValorToleranciaArrozId = _ValorToleranciaArrozId AND PesoBasculaId = _PesoBasculaId;
END
