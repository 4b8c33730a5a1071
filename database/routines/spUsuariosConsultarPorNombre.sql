CREATE PROCEDURE `spUsuariosConsultarPorNombre`(IN _Usuario VARCHAR(250))
BEGIN
    SELECT * FROM Usuario WHERE Nombre = _Usuario;
END
