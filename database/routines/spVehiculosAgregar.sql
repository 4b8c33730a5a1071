CREATE PROCEDURE `spVehiculosAgregar`(IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Tipo VARCHAR(250), IN _Placa VARCHAR(250), IN _Notas TEXT)
BEGIN
    INSERT INTO Vehiculo (Codigo, Nombre, Tipo, Placa, Notas) VALUES (_Codigo, _Nombre, _Tipo, _Placa, _Notas);
    SELECT LAST_INSERT_ID();
END
