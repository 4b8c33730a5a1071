CREATE PROCEDURE `spSesionAbrir`(IN _UsuarioId INT, IN _DireccionIP VARCHAR(250), IN _SistemaOperativo VARCHAR(250), IN _UsuarioSistemaOperativo VARCHAR(250))
BEGIN
    INSERT INTO Sesion (UsuarioId, DireccionIP, SistemaOperativo, UsuarioSistemaOperativo, FechaInicio, Estado)
    VALUES (_UsuarioId, _DireccionIP, _SistemaOperativo, _UsuarioSistemaOperativo, NOW(), 'A');
    SELECT LAST_INSERT_ID();
END
