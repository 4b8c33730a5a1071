CREATE PROCEDURE `spMenuPorUsuarioAgregar`(IN _EstablecimientoId INT, IN _MenuId INT, IN _UsuarioId INT)
BEGIN
    INSERT INTO Menu_Usuario (EstablecimientoId, MenuId, UsuarioId) VALUES (_EstablecimientoId, _MenuId, _UsuarioId);
    SELECT LAST_INSERT_ID();
END
