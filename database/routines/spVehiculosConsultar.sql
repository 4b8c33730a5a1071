CREATE PROCEDURE `spVehiculosConsultar`(IN _VehiculoId INT)
BEGIN
    SELECT * FROM Vehiculo WHERE VehiculoId = _VehiculoId;
END
