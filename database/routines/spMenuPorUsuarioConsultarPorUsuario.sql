CREATE PROCEDURE `spMenuPorUsuarioConsultarPorUsuario`(IN _EstablecimientoId INT, IN _UsuarioId INT)
BEGIN
    SELECT m.* FROM Menu_Usuario mu
    INNER JOIN Menu m ON m.MenuId = mu.MenuId
    WHERE mu.EstablecimientoId = _EstablecimientoId AND mu.UsuarioId = _UsuarioId
    ORDER BY mu.Menu_UsuarioId DESC
    LIMIT 10;
END
