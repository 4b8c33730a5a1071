CREATE PROCEDURE `spFincasConsultarCodigoSugerido`()
BEGIN
    SELECT IFNULL(MAX(CAST(Codigo AS UNSIGNED)), 0) + 1 FROM Finca;
END
