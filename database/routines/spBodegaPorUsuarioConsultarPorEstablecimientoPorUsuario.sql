CREATE PROCEDURE `spBodegaPorUsuarioConsultarPorEstablecimientoPorUsuario`(IN _EstablecimientoId INT, IN _UsuarioId INT)
BEGIN
    SELECT bu.* FROM Bodega_Usuario bu
    INNER JOIN Bodega b ON b.BodegaId = bu.BodegaId
    WHERE b.EstablecimientoId = _EstablecimientoId AND bu.UsuarioId = _UsuarioId;
END
