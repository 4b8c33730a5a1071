CREATE PROCEDURE `spValorToleranciaArrozPorTerceroEliminar`(IN _ValorToleranciaArrozId INT, IN _TerceroId INT)
BEGIN
    DELETE FROM ValorToleranciaArroz_Tercero WHERE ValorToleranciaArrozId = _ValorToleranciaArrozId AND TerceroId = _TerceroId;
END
