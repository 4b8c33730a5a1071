CREATE PROCEDURE `spValoresToleranciaArrozConsultar`(IN _ValorToleranciaArrozId INT)
BEGIN
    SELECT * FROM ValorToleranciaArroz WHERE ValorToleranciaArrozId = _ValorToleranciaArrozId;
END
