CREATE PROCEDURE `spVehiculosConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM Vehiculo WHERE Codigo LIKE _Codigo;
END
