CREATE PROCEDURE `spBodegaPorUsuarioEliminarPorEstablecimientoPorUsuario`(IN _EstablecimientoId INT, IN _UsuarioId INT)
BEGIN
    DELETE bu FROM Bodega_Usuario bu INNER JOIN Bodega b ON b.BodegaId = bu.BodegaId
    WHERE b.EstablecimientoId = _EstablecimientoId AND bu.UsuarioId = _UsuarioId;
END
