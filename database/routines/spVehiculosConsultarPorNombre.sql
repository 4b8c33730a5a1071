CREATE PROCEDURE `spVehiculosConsultarPorNombre`(IN _Nombre VARCHAR(250))
BEGIN
    SELECT * FROM Vehiculo WHERE Nombre LIKE CONCAT('%', _Nombre, '%') ORDER BY Nombre;
END
