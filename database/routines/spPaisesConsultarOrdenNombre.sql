CREATE PROCEDURE `spPaisesConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Pais ORDER BY Nombre;
END
