CREATE PROCEDURE `spVehiculosEliminar`(IN _VehiculoId INT)
BEGIN
    DELETE FROM Vehiculo WHERE VehiculoId = _VehiculoId;
END
