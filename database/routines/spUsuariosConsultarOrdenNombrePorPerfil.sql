CREATE PROCEDURE `spUsuariosConsultarOrdenNombrePorPerfil`(IN _PerfilId INT)
BEGIN
    SELECT * FROM Usuario WHERE PerfilId = _PerfilId ORDER BY Nombre;
END
