CREATE PROCEDURE `spBaseDatosConsultar`()
BEGIN
    SELECT * FROM BaseDato ORDER BY Nombre;
END
