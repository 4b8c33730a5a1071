CREATE PROCEDURE `spCentrosCostoConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM CentroCosto ORDER BY Codigo;
END
