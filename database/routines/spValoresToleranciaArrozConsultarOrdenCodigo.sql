CREATE PROCEDURE `spValoresToleranciaArrozConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM ValorToleranciaArroz ORDER BY Codigo;
END
