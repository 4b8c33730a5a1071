CREATE PROCEDURE `spVehiculosConsultarCodigoSugerido`()
BEGIN
    SELECT IFNULL(MAX(CAST(Codigo AS UNSIGNED)), 0) + 1 FROM Vehiculo;
END
