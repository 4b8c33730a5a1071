CREATE PROCEDURE `spVehiculosConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Vehiculo ORDER BY Codigo;
END
