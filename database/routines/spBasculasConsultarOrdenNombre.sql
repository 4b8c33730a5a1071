CREATE PROCEDURE `spBasculasConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Bascula ORDER BY Nombre;
END
