CREATE PROCEDURE `spUsuariosConsultar`(IN _UsuarioId INT)
BEGIN
    SELECT * FROM Usuario WHERE UsuarioId = _UsuarioId;
END
