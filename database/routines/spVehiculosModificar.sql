CREATE PROCEDURE `spVehiculosModificar`(IN _VehiculoId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Tipo VARCHAR(250), IN _Placa VARCHAR(250), IN _Notas TEXT)
BEGIN
    UPDATE Vehiculo SET Codigo = _Codigo, Nombre = _Nombre, Tipo = _Tipo, Placa = _Placa, Notas = _Notas WHERE VehiculoId = _VehiculoId;
END
