CREATE PROCEDURE `spUsuariosConsultarOrdenNombre`()
BEGIN
    SELECT * FROM Usuario ORDER BY Nombre;
END
