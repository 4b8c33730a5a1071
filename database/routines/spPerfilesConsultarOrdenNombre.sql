CREATE PROCEDURE `spPerfilesConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Perfil ORDER BY Nombre;
END
