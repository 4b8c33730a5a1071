CREATE PROCEDURE `spVehiculosConsultarPorCodigoVehiculo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM Vehiculo WHERE Codigo = _Codigo;
END
