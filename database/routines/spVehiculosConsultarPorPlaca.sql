CREATE PROCEDURE `spVehiculosConsultarPorPlaca`(IN _Placa VARCHAR(250))
BEGIN
    SELECT * FROM Vehiculo WHERE Placa LIKE _Placa;
END
