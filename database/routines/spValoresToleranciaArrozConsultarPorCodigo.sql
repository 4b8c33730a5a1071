CREATE PROCEDURE `spValoresToleranciaArrozConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM ValorToleranciaArroz WHERE Codigo = _Codigo;
END
