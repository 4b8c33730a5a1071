CREATE PROCEDURE `spLicenciaConsultar`()
BEGIN
    SELECT * FROM Licencia;
END
