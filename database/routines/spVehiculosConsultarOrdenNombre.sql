CREATE PROCEDURE `spVehiculosConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Vehiculo ORDER BY Nombre;
END
