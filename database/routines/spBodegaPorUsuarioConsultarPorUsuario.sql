CREATE PROCEDURE `spBodegaPorUsuarioConsultarPorUsuario`(IN _UsuarioId INT)
BEGIN
    SELECT b.* FROM Bodega b
    INNER JOIN Bodega_Usuario bu ON bu.BodegaId = b.BodegaId
    WHERE bu.UsuarioId = _UsuarioId;
END
