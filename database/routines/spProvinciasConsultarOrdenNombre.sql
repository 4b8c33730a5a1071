CREATE PROCEDURE `spProvinciasConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Provincia ORDER BY Nombre;
END
