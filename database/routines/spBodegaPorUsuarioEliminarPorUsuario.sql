CREATE PROCEDURE `spBodegaPorUsuarioEliminarPorUsuario`(IN _UsuarioId INT)
BEGIN
    DELETE FROM Bodega_Usuario WHERE UsuarioId = _UsuarioId;
END
