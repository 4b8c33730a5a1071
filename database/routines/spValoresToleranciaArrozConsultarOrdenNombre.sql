CREATE PROCEDURE `spValoresToleranciaArrozConsultarOrdenNombre`()
BEGIN
    SELECT * FROM ValorToleranciaArroz ORDER BY Nombre;
END
