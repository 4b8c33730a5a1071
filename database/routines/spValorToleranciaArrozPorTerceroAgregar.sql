CREATE PROCEDURE `spValorToleranciaArrozPorTerceroAgregar`(IN _ValorToleranciaArrozId INT, IN _TerceroId INT)
BEGIN
    INSERT INTO ValorToleranciaArroz_Tercero (ValorToleranciaArrozId, TerceroId) VALUES (_ValorToleranciaArrozId, _TerceroId);
END
