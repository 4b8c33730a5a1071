CREATE PROCEDURE `spAutorizacionPermisosConsultarPorUsuario`(IN _PermisoId INT, IN _UsuarioId INT)
BEGIN
    SELECT * FROM AutorizacionPermiso WHERE PermisoId = _PermisoId AND UsuarioId = _UsuarioId AND Estado < 2 ORDER BY AutorizacionPermisoId DESC;
END
