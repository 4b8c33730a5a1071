CREATE PROCEDURE `spValoresToleranciaArrozConsultarCodigoSugerido`()
BEGIN
    SELECT IFNULL(MAX(CAST(Codigo AS UNSIGNED)), 0) + 1 FROM ValorToleranciaArroz;
END
