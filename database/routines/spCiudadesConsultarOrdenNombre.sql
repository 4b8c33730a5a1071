CREATE PROCEDURE `spCiudadesConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Ciudad ORDER BY Nombre;
END
