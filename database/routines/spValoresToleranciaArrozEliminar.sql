CREATE PROCEDURE `spValoresToleranciaArrozEliminar`(IN _ValorToleranciaArrozId INT)
BEGIN
    DELETE FROM ValorToleranciaArroz WHERE ValorToleranciaArrozId = _ValorToleranciaArrozId;
END
